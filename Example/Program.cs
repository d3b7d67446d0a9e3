// The start: plays the engine's part.
using System;
using System.Linq;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Each name is a public field of the menu; Load fills each with a new GameObject, and Step
	/// prints, in this order, those whose activeSelf is true.
	/// </summary>
	static string[] fields = { "VolumeGO", "MuteVolumeGO", "MusicGO", "MusicMuteGo", "BackgroundMusic" };
	/// <summary>
	/// An input line equal to one of these is called as a parameterless public method on the menu.
	/// </summary>
	static string[] buttons = { "MuteVolume", "Volume", "MuteMusic", "Music", "ButtonClickPlay" };
	static VolumeManager menu;

	public static void Load (int level) {
		// In the stub this clears the scene list, so behaviours from an earlier load get no more
		// frames.
		Application.LoadLevel (level);
		menu = new GameObject ().AddComponent<VolumeManager> ();
		menu.gameObject.AddComponent<AudioSource> ();
		menu.ButtonSound = new AudioClip ();
		foreach (string field in fields)
			menu.GetType ().GetField (field).SetValue (menu, new GameObject ());
		new GameObject ().AddComponent<ShowCrossPromotion> ();
	}

	/// <summary>
	/// An empty line only advances one frame; any other line that is neither a button nor "played"
	/// returns early without a frame.
	/// </summary>
	public static string Step (string line) {
		if (line == "played") {
			PlayerPrefs.SetInt ("CameFromGamePlayJellyHeap", 1);
			Load (1);
		} else if (buttons.Contains (line))
			menu.GetType ().GetMethod (line).Invoke (menu, null);
		else if (line != "")
			return "unknown: " + line;
		Application.Frame ();
		// PlayOneShot set the sound to last until frame + 1 before this frame advanced, so a click
		// made in this step still counts as playing here.
		return string.Join (" ", fields.Where (field => ((GameObject) menu.GetType ().GetField (field).GetValue (menu)).activeSelf))
			+ (menu.GetComponent<AudioSource> ().isPlaying ? " + click sound" : "");
	}

	static void Main () {
		Load (1);
		// Starting with an empty line prints the menu's first state; a null line at end of input
		// stops the loop.
		for (string line = ""; line != null; line = Console.ReadLine ())
			Console.WriteLine (Step (line));
	}
}
