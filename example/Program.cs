// Plays the host's part for the menu side of the game: it holds the build list, builds scenes 0
// to 3 as their objects, runs frames, and turns typed lines into key presses, waits and button
// clicks, printing what each line changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	/// <summary>
	/// Host.buildList is this array, so Application.loadedLevelName reads from it; Build makes
	/// objects only for indexes 0 to 3.
	/// </summary>
	public static readonly string[] Scenes = {
		"Launch", "MainMenu", "Splash", "Cutscene1", "Mission1 Objective1", "Mission1Objective2",
		"Mission1 Objective3", "Mission1Objective4", "Mission5", "Mission6", "Mission7", "Mission8", "Mission10"
	};
	/// <summary>
	/// Set when a scene with no objects here is built; it stops the loop in Main and skips that
	/// line's report.
	/// </summary>
	public static bool ended;

	/// <summary>Usage: Example [preferences file]. Lines come from standard input.</summary>
	public static void Main (string[] args) {
		// The file is read before any scene is built, so values saved by an earlier run are
		// present when scripts first read PlayerPrefs.
		Host.UsePrefsFile (args.Length > 0 ? args[0] : Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "unity-standin", "PlayerPrefs.txt"));
		Install ();
		// Snapshotting before scene 0 exists makes Report list every object that scene creates
		// active as shown.
		Dictionary<GameObject, string> before = Snapshot ();
		Host.Open (0);
		Report (before);
		string line;
		while (!ended && !Host.quitRequested && (line = Console.ReadLine ()) != null) {
			// Echoing redirected input keeps each command beside the changes it caused.
			if (Console.IsInputRedirected)
				Console.WriteLine ("> " + line);
			before = Snapshot ();
			// A blank line gives no words, so Do returns without running a frame.
			Do (line.Split (' ', StringSplitOptions.RemoveEmptyEntries));
			if (!ended)
				Report (before);
		}
	}

	public static void Install () {
		Host.buildList = Scenes;
		Host.sceneBuilder = Build;
		ended = false;
	}

	static void Build (int level) {
		Console.WriteLine ("scene " + level + " " + (level < Scenes.Length ? Scenes[level] : "") + " loaded");
		if (level == 0) {
			new GameObject ("loadmenuStart").AddComponent<loadmenuStart> ();
		} else if (level == 1) {
			GameObject root = new GameObject ("mainmenu");
			AudioSource click = root.AddComponent<AudioSource> ();
			mainmenu menu = Wire (root.AddComponent<mainmenu> ());
			// The click source and clip are set before Wire, which fills only null fields; bgMusic
			// then gets a new object of its own, and the clip is the menu's wired buttonpress
			// field.
			PlaySoundMenu sound = new GameObject ("PlaySoundMenu").AddComponent<PlaySoundMenu> ();
			sound.soundEffects = click;
			sound.buttonClick = menu.buttonpress;
			Wire (sound);
			// Hide must follow Wire because it searches live objects by name; the ranges give
			// Objective1Selected to Objective10Selected and Obj2 to Obj10.
			Hide (new[] { "QuitScreen", "Screen2", "Screen2N", "settingpnl", "settinghover", "nextmission", "soundoffpng", "musicoffpng" }
				.Concat (Enumerable.Range (1, 10).Select (i => "Objective" + i + "Selected"))
				.Concat (Enumerable.Range (2, 9).Select (i => "Obj" + i)));
		} else if (level == 2) {
			new GameObject ("loadmenu").AddComponent<loadmenu> ();
		} else if (level == 3) {
			Wire (new GameObject ("cutscene1").AddComponent<cutscene1> ());
			Hide (new[] { "fade", "CameraCrash" });
		} else {
			Console.WriteLine ("scene " + level + " is not built here; the example ends");
			ended = true;
		}
	}

	/// <summary>Gives each empty public field of the script an object named after the field, as a scene does.</summary>
	public static T Wire<T> (T script) where T : MonoBehaviour {
		// Fields already set stay as they are, and fields of other types are left null.
		foreach (FieldInfo f in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			if (f.GetValue (script) != null)
				continue;
			if (f.FieldType == typeof (GameObject))
				f.SetValue (script, new GameObject (f.Name));
			else if (f.FieldType == typeof (AudioClip))
				f.SetValue (script, new AudioClip { name = f.Name });
			else if (typeof (Component).IsAssignableFrom (f.FieldType))
				f.SetValue (script, typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (f.FieldType).Invoke (new GameObject (f.Name), null));
		}
		return script;
	}

	static void Hide (IEnumerable<string> names) {
		foreach (GameObject o in Host.Objects)
			if (names.Contains (o.name))
				o.SetActive (false);
	}

	/// <summary>A key name presses the key, "wait N" runs N seconds, anything else clicks a button.</summary>
	public static void Do (params string[] words) {
		KeyCode key;
		if (words.Length == 0)
			return;
		// "wait 1.5" runs round(1.5 / 0.02) = 75 frames, and the Step below adds one more.
		if (words[0] == "wait")
			Host.Run (float.Parse (words[1], CultureInfo.InvariantCulture));
		else if (Enum.TryParse (words[0], out key))
			Host.PressKey (key);
		else if (!Click (words))
			Console.WriteLine ("no key or button here: " + words[0]);
		// Each non-empty line ends with a frame, so a pressed key reaches Update and a requested
		// load opens.
		Host.Step ();
	}

	/// <summary>Calls the public method of that name on the current scene's scripts.</summary>
	static bool Click (string[] words) {
		// Only the first live MonoBehaviour of each object is checked, and the first whose own
		// class declares a public method of that name handles the click; DeclaredOnly keeps
		// inherited members such as Invoke from matching.
		foreach (MonoBehaviour script in Host.Objects.Select (o => o.GetComponent<MonoBehaviour> ()).Where (s => s != null)) {
			MethodInfo m = script.GetType ().GetMethod (words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (m == null)
				continue;
			// Later words fill the parameters in order, so "music_Toggle False" passes false;
			// extra words are ignored.
			object[] arguments = m.GetParameters ().Select ((p, i) => Convert.ChangeType (words[i + 1], p.ParameterType, CultureInfo.InvariantCulture)).ToArray ();
			try {
				m.Invoke (script, arguments);
			} catch (TargetInvocationException e) {
				Debug.LogError (e.InnerException.GetType ().Name + ": " + e.InnerException.Message);
			}
			return true;
		}
		return false;
	}

	static Dictionary<GameObject, string> Snapshot () {
		return Host.Objects.ToDictionary (o => o, State);
	}

	static string State (GameObject o) {
		Text t = o.GetComponent<Text> ();
		// An active object whose Text reads "Play" gives "+Play"; one without Text gives only the
		// sign.
		return (o.activeSelf ? "+" : "-") + (t != null ? t.text : "");
	}

	static void Report (Dictionary<GameObject, string> before) {
		List<GameObject> now = Host.Objects.ToList ();
		string was;
		if (now.All (o => before.TryGetValue (o, out was) && was == State (o)))
			Console.WriteLine ("no change");
		// New objects count as shown only when active, so a new hidden object appears in neither
		// list.
		Print ("shown", now.Where (o => o.activeSelf && !(before.TryGetValue (o, out was) && was[0] == '+')));
		Print ("hidden", now.Where (o => !o.activeSelf && before.TryGetValue (o, out was) && was[0] == '+'));
		foreach (GameObject o in now)
			if (o.GetComponent<Text> () != null && State (o).Substring (1) != (before.TryGetValue (o, out was) ? was.Substring (1) : ""))
				Console.WriteLine ("text " + o.name + ": " + o.GetComponent<Text> ().text);
	}

	static void Print (string what, IEnumerable<GameObject> objects) {
		if (objects.Any ())
			Console.WriteLine (what + ": " + string.Join (", ", objects.Select (o => o.name)));
	}
}
