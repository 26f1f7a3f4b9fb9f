/*
 * Checks MenuScene by redirecting console output and comparing it with expected lines; the stubbed
 * engine prints each visibility change, opened URL and saved preference. xUnit builds a fresh test
 * object and scene for each test, and the scene constructor already sends Start and one Update, so
 * their output is in the writer before any press. Press clears the writer, sends each button line
 * in order and returns only what those lines printed.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
	StringWriter screen = new();
	MenuScene scene;

	public MenuTests()
	{
		Console.SetOut(screen);
		scene = new();
	}

	string Press(params string[] buttons)
	{
		screen.GetStringBuilder().Clear();
		foreach (var button in buttons) scene.Press(button);
		return screen.ToString();
	}

	[Fact]
	public void StartHidesAllButTheMainMenu()
	{
		// Reads the writer uncleared, so it sees what the constructor's Start printed.
		Assert.StartsWith("infomenu hidden\nexitmenu hidden\nvehicleSelection hidden\nlevelSelection hidden\nprev hidden\n", screen.ToString());
		// Hiding the main panel first lets a repeated Start show it again.
		scene.menu.mainMenu.SetActive(false);
		Assert.StartsWith("mainMenu shown\n", Press("Menumanager.Start"));
	}

	[Fact]
	public void PlayGoesToVehicleSelection() =>
		Assert.Equal("mainMenu hidden\nvehicleSelection shown\n", Press("Menumanager.Play"));

	[Fact]
	public void InfoAndBack()
	{
		Assert.Equal("mainMenu hidden\ninfomenu shown\ninfomenu hidden\nmainMenu shown\n", Press("Menumanager.Info", "Menumanager.Back"));
		Assert.EndsWith("levelSelection hidden\nmainMenu shown\n", Press("Menumanager.Play", "vehicleselection.Next", "Menumanager.Back"));
	}

	[Fact]
	public void RateusAndMoreOpenTheStorePages()
	{
		Assert.Contains("details?id=", Press("Menumanager.Rateus"));
		Assert.Contains("developer?id=", Press("Menumanager.More"));
	}

	[Fact]
	public void ExitThenNoReturnsAndYesQuits()
	{
		Assert.Equal("mainMenu hidden\nexitmenu shown\nexitmenu hidden\nmainMenu shown\n", Press("Menumanager.Exit", "Menumanager.No"));
		var quit = false;
		// The event is static, so this handler outlives the test.
		Application.quitting += () => quit = true;
		Press("Menumanager.Yes");
		Assert.True(quit);
	}

	[Fact]
	public void NextAndPrevStepThroughTheVehicles()
	{
		Assert.Equal("prev shown\nvehicle0 hidden\nvehicle1 shown\nnext hidden\nvehicle1 hidden\nvehicle2 shown\n",
			Press("vehicleselection.nextbtn", "vehicleselection.nextbtn"));
		Assert.Equal("next shown\nvehicle1 shown\nvehicle2 hidden\n", Press("vehicleselection.prevbtn"));
	}

	[Fact]
	public void NextAndPrevStayWithinTheVehicles()
	{
		// With only two vehicles, prevbtn starts at the first vehicle and the second nextbtn
		// reaches the last.
		scene.selection.Vehicles = scene.selection.Vehicles[..2];
		Assert.Equal("next hidden\nprev shown\nvehicle0 hidden\nvehicle1 shown\n",
			Press("vehicleselection.prevbtn", "vehicleselection.nextbtn", "vehicleselection.nextbtn"));
	}

	[Fact]
	public void NextSavesTheVehicleAndShowsLevelSelection()
	{
		Assert.EndsWith("levelSelection shown\n", Press("Menumanager.Play", "vehicleselection.nextbtn", "vehicleselection.Next"));
		// The stored value lives in a static dictionary, so it persists into later tests.
		Assert.Equal(1, PlayerPrefs.GetInt("vehicle"));
	}

	[Fact]
	public void VehicleSelectionBackReturnsToTheMainMenu() =>
		Assert.EndsWith("vehicleSelection hidden\nmainMenu shown\n", Press("Menumanager.Play", "vehicleselection.Back"));
}
