// Does the engine's part: builds one scene from src/ and runs a frame per argument:
// "x,y,z" moves the player, "Escape" presses that key, another word clicks that menu button.
using System;
using UnityEngine;

/// <summary>
/// Receivers of Send, in the order they get each message: height_controll, readout, arrow, menu.
/// </summary>
public class Scene {
	public GameObject player = new GameObject ();
	public PlayMenu menu = new GameObject ().AddComponent<PlayMenu> ();
	Component[] scripts;

	public Scene () {
		GameObject ground = new GameObject ();
		Terrain.activeTerrain = ground.AddComponent<Terrain> ();
		// Ground height depends on z only: z = 6 gives 2, while z = 5 gives 0.
		Terrain.activeTerrain.height = (x, z) => z > 5 ? 2 : 0;
		Distance_CalCulate readout = player.AddComponent<Distance_CalCulate> ();
		readout.terian = ground;
		readout.player = player;
		readout.guiSkin = new GUISkin { customStyles = new[] { new GUIStyle () } };
		direction arrow = player.AddComponent<direction> ();
		arrow.arrowObject = player.transform;
		arrow.waypoint = new GameObject ().transform;
		arrow.cam = new GameObject ().AddComponent<Camera> ();
		menu.MenuButtonsPanel = new GameObject ();
		menu.Title = new GameObject ();
		// Starts inactive, so the quit dialog is hidden at first.
		menu.QuitMockUp = new GameObject { activeSelf = false };
		scripts = new Component[] { player.AddComponent<height_controll> (), readout, arrow, menu };
		// Sent only once every field above is set.
		Send ("Start");
	}

	void Send (string methodName) => Array.ForEach (scripts, script => script.SendMessage (methodName));

	public void Frame (string arg) {
		// Reset each frame, so Escape counts as pressed only in the frame whose argument is
		// exactly "Escape".
		Input.keyDown = arg == "Escape" ? KeyCode.Escape : null;
		string[] xyz = arg.Split (',');
		// Exactly three comma parts set the position, e.g. "3,0,4" gives (3, 0, 4). "Escape" has
		// one part but sets a key down, so only other words reach the menu as method names.
		if (xyz.Length == 3)
			player.transform.position = new Vector3 (float.Parse (xyz[0]), float.Parse (xyz[1]), float.Parse (xyz[2]));
		else if (Input.keyDown == null)
			menu.SendMessage (arg);
		Send ("Update");
		Send ("OnGUI");
	}

	static void Main (string[] args) {
		Scene scene = new Scene ();
		foreach (string arg in args) {
			scene.Frame (arg);
			Transform player = scene.player.transform;
			Console.WriteLine ("player at " + player.position + " facing " + player.forward + ", quit dialog " + (scene.menu.QuitMockUp.activeSelf ? "shown" : "hidden"));
		}
	}
}
