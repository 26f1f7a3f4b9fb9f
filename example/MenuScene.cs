// Does the Unity engine's part: builds the scene, wires the scripts, sends Start, buttons and frames.
using System;
using UnityEngine;
using UnityEngine.UI;

public class MenuScene
{
	public Menumanager menu = new();
	public vehicleselection selection = new();

	public MenuScene()
	{
		// Chained assignments give both scripts the same GameObject instances, so a panel hidden
		// through one is hidden for the other too.
		menu.mainMenu = selection.mainMenu = new("mainMenu");
		menu.infomenu = new("infomenu");
		menu.vehicleSelection = selection.vehicleSelection = new("vehicleSelection");
		menu.levelSelection = selection.levelSelection = new("levelSelection");
		menu.exitmenu = new("exitmenu");
		selection.Vehicles = [new("vehicle0"), new("vehicle1"), new("vehicle2")];
		selection.next = new Button { gameObject = new("next") };
		selection.prev = new Button { gameObject = new("prev") };
		menu.SendMessage("Start");
		selection.SendMessage("Start");
		// An empty line matches no script name, so this only sends Update to both scripts.
		Press("");
	}

	public void Press(string line)
	{
		var parts = line.Split('.');
		// "Menumanager.Play" sends Play to menu; the type name must match exactly, and an
		// unmatched line still runs Update.
		Array.Find<Component>([menu, selection], s => s.GetType().Name == parts[0])?.SendMessage(parts[^1]);
		menu.SendMessage("Update");
		selection.SendMessage("Update");
	}

	static void Main()
	{
		var quit = false;
		Application.quitting += () => quit = true;
		var scene = new MenuScene();
		string line;
		// Stops at end of input or once Application.Quit raises quitting.
		while (!quit && (line = Console.ReadLine()) != null)
			scene.Press(line);
	}
}
