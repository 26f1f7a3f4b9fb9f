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
	public void StartHidesAllButTheMainMenu() =>
		Assert.Equal("infomenu hidden\nexitmenu hidden\nvehicleSelection hidden\nlevelSelection hidden\nprev hidden\n", screen.ToString());

	[Fact]
	public void PlayGoesToVehicleSelection() =>
		Assert.Equal("mainMenu hidden\nvehicleSelection shown\n", Press("Menumanager.Play"));

	[Fact]
	public void InfoAndBack()
	{
		Assert.Equal("mainMenu hidden\ninfomenu shown\n", Press("Menumanager.Info"));
		Assert.Equal("infomenu hidden\nmainMenu shown\n", Press("Menumanager.Back"));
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
		Assert.Equal("mainMenu hidden\nexitmenu shown\n", Press("Menumanager.Exit"));
		Assert.Equal("exitmenu hidden\nmainMenu shown\n", Press("Menumanager.No"));
		var quit = false;
		Application.quitting += () => quit = true;
		Press("Menumanager.Exit", "Menumanager.Yes");
		Assert.True(quit);
	}

	[Fact]
	public void NextAndPrevStepThroughTheVehicles()
	{
		Assert.Equal("prev shown\nnext hidden\n", Press("vehicleselection.nextbtn", "vehicleselection.nextbtn"));
		Assert.Equal("next shown\n", Press("vehicleselection.prevbtn"));
	}

	[Fact]
	public void NextSavesTheVehicleAndShowsLevelSelection()
	{
		Assert.EndsWith("levelSelection shown\n", Press("Menumanager.Play", "vehicleselection.nextbtn", "vehicleselection.Next"));
		Assert.Equal(1, PlayerPrefs.GetInt("vehicle"));
	}

	[Fact]
	public void VehicleSelectionBackReturnsToTheMainMenu() =>
		Assert.EndsWith("vehicleSelection hidden\nmainMenu shown\n", Press("Menumanager.Play", "vehicleselection.Back"));
}
