using UnityEngine;

public class Menumanager : MonoBehaviour {


	public GameObject mainMenu;
	public GameObject infomenu;
	public GameObject vehicleSelection;
	public GameObject levelSelection;
	public GameObject exitmenu;

	/// <summary>
	/// Start leaves mainMenu as set in the scene and only hides the other panels, so the menu must
	/// be active in the scene for the player to see anything.
	/// </summary>
	void Start () {
		infomenu.SetActive (false);
		exitmenu.SetActive (false);
		vehicleSelection.SetActive (false);
		levelSelection.SetActive (false);
	}

	// Update is called once per frame
	void Update () {
	
	}
	public void Play()
	{
		mainMenu.SetActive (false);
		vehicleSelection.SetActive (true);
	}
	public void Info()
	{
		mainMenu.SetActive (false);
		infomenu.SetActive (true);
	}
	/// <summary>
	/// Back only returns from the info panel; vehicle and level selection are not hidden here.
	/// </summary>
	public void Back()
	{
		infomenu.SetActive (false);
		mainMenu.SetActive (true);
	}
	public void Rateus()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplestudio.trucksimulator&hl=en");
	}
	public void More()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}

	public void Exit()
	{
		mainMenu.SetActive (false);
		exitmenu.SetActive (true);
	}
	/// <summary>
	/// Quit takes effect only in a built player, not in the editor.
	/// </summary>
	public void Yes()
	{
		Application.Quit ();
	}
	public void No()
	{
		exitmenu.SetActive (false);
		mainMenu.SetActive (true);
	}




}
