// Does Unity's part for src/: builds the scene, then runs a frame a line of standard input.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class Example
{
	/// <summary>
	/// vrHead carries no component of its own; it is handed to Globals and VrBut, and the status
	/// line reports only its active flag.
	/// </summary>
	GameObject player = new(), camera = new(), vrHead = new(), globals = new(), touchControls = new(), button = new(), label = new();
	List<GameObject> objects;

	public Example()
	{
		player.AddComponent<movie>();
		camera.AddComponent<HeadMov>();
		globals.AddComponent<Globals>().VrHead = vrHead;
		touchControls.AddComponent<Canvas>();
		label.AddComponent<Text>().text = "VR";
		button.AddComponent<Button>();
		var vrBut = button.AddComponent<VrBut>();
		vrBut.VrHead = vrHead;
		vrBut.VrButText = label;
		vrBut.DualTouchControls = touchControls;
		// The order of this list is the order in which Awake, Start and each frame's Update reach
		// the objects.
		objects = new() { player, camera, vrHead, globals, touchControls, button, label };
		// Every object gets Awake before any gets Start, because the stub's AddComponent runs
		// neither.
		objects.ForEach(o => o.SendMessage("Awake"));
		objects.ForEach(o => o.SendMessage("Start"));
	}

	public string Frame(string line)
	{
		// Clearing these first means an axis or key lasts only for the line it appears on, so a
		// held key must be repeated on each line.
		CrossPlatformInputManager.axes.Clear();
		Input.keys.Clear();
		foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
		{
			// A word with one '=' sets an axis ("Vertical=1" gives Vertical 1), "click" clicks the
			// button before this frame's Update, and any other word must name a KeyCode or
			// Enum.Parse throws.
			var axis = word.Split('=');
			if (axis.Length == 2)
				CrossPlatformInputManager.axes[axis[0]] = float.Parse(axis[1]);
			else if (word == "click")
				button.GetComponent<Button>().onClick.Invoke();
			else
				Input.keys.Add(Enum.Parse<KeyCode>(word));
		}
		// Activity is checked before any Update runs, so an object switched on during this frame
		// first updates on the next line.
		objects.FindAll(o => o.activeSelf).ForEach(o => o.SendMessage("Update"));
		// The zero section prints a component that rounds to nothing as "0", so -0.001 shows as 0,
		// not -0.
		return string.Format("player {0:0.##;-0.##;0} facing {1:0.##;-0.##;0}, camera {2:0.##;-0.##;0}, VR head on {3}, label {4}, touch on {5}",
			player.transform.position, player.transform.forward, camera.transform.forward, vrHead.activeSelf,
			label.GetComponent<Text>().text, touchControls.GetComponent<Canvas>().enabled);
	}

	static void Main()
	{
		var example = new Example();
		for (string line; (line = Console.ReadLine()) != null;)
			Console.WriteLine(example.Frame(line));
	}
}
