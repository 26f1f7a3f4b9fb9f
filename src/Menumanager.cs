/*
 * Shows one menu panel at a time by switching the five assigned GameObjects on and off. Start sets
 * the opening state, and each public method, callable from UI buttons, hides the current panel and
 * shows the next one.
 */
using UnityEngine;

public class Menumanager : MonoBehaviour {


	public GameObject mainMenu;
	public GameObject infomenu;
	public GameObject vehicleSelection;
	public GameObject levelSelection;
	public GameObject exitmenu;

	/// <summary>
	/// Only the main menu is left active, whatever state each panel had in the scene.
	/// </summary>
	void Start () {
		mainMenu.SetActive (true);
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
	/// Hides the info, vehicle and level panels together, so one Back serves all three; the exit
	/// panel is not touched.
	/// </summary>
	public void Back()
	{
		infomenu.SetActive (false);
		vehicleSelection.SetActive (false);
		levelSelection.SetActive (false);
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
	public void Yes()
	{
		Application.Quit ();
	}
	/// <summary>
	/// This undoes Exit, returning to the main menu without quitting.
	/// </summary>
	public void No()
	{
		exitmenu.SetActive (false);
		mainMenu.SetActive (true);
	}




}
