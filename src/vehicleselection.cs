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
        // Hiding next at index 2 and prev at 0 is the only thing keeping vehicleSelected within 0
        // to 2, since nextbtn and prevbtn step it without bounds.
        if (vehicleSelected == 2)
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

    }

    public Button next;
    public Button prev;

    public void nextbtn()
    {
        vehicleSelected++;
    }

    public void prevbtn()
    {
        vehicleSelected--;
    }

    public void Next()
    {
        // The saved value is the list index, so it stays meaningful only while the order of
        // Vehicles is unchanged.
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
