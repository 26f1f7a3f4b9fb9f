/*
 * Drives a vehicle picker menu: the arrow buttons step an index through Vehicles, each frame shows
 * only the chosen vehicle and hides any arrow that can't move further, and confirming saves the
 * index in PlayerPrefs before switching to level selection.
 */
using EasyRoads3D;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class vehicleselection : MonoBehaviour
{
    [Header("Menus")]
    public GameObject mainMenu;
    public GameObject vehicleSelection;
    public GameObject levelSelection;

    [SerializeField] public GameObject[] Vehicles;
    [SerializeField] public int vehicleSelected;

    private void Start()
    {
        levelSelection.SetActive(false);
    }

    void Update()
    {
        // Runs every frame, so the arrows follow vehicleSelected however it changes.
        if (vehicleSelected == Vehicles.Length - 1)
        {
            next.gameObject.SetActive(false);
        }
        else
        {
            next.gameObject.SetActive(true);
        }

        if (vehicleSelected == 0)
        {
            prev.gameObject.SetActive(false);
        }
        else
        {
            prev.gameObject.SetActive(true);
        }

        for (int i = 0; i < Vehicles.Length; i++)
        {
            // Leaves at most one vehicle active; with three vehicles and index 1, only Vehicles[1]
            // shows.
            Vehicles[i].SetActive(i == vehicleSelected);
        }
    }

    public Button next;
    public Button prev;

    public void nextbtn()
    {
        // The guard keeps the index within 0 to Length-1.
        if (vehicleSelected < Vehicles.Length - 1)
            vehicleSelected++;
    }

    public void prevbtn()
    {
        if (vehicleSelected > 0)
            vehicleSelected--;
    }

    public void Next()
    {
        // Saves the index, not the object, so reordering Vehicles changes which vehicle a saved
        // value means.
        PlayerPrefs.SetInt("vehicle", vehicleSelected);
        vehicleSelection.SetActive(false);
        levelSelection.SetActive(true);
    }

    public void Back()
    {
        vehicleSelection.SetActive(false);
        mainMenu.SetActive(true);
    }

}
