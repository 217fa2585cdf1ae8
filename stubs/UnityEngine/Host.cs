// Stand-in for the part of the Unity engine that hosts the scripts: the live objects, the player
// loop (Awake, Start, FixedUpdate, Update, Invoke, coroutines, end-of-frame destruction) and
// scene loading from a build list. It is driven by the program that plays the host's part.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Host {
		public const float frameTime = 0.02f;
		/// <summary>Scene names by build index.</summary>
		public static string[] buildList = new string[0];
		/// <summary>Creates the objects of the scene with the given build index when it loads.</summary>
		public static Action<int> sceneBuilder;
		public static bool quitRequested;
		public static readonly List<string> log = new List<string> ();

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Object> destroyQueue = new List<Object> ();
		internal static readonly List<Invocation> invokes = new List<Invocation> ();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		internal static readonly HashSet<KeyCode> keysPressed = new HashSet<KeyCode> (), keysDown = new HashSet<KeyCode> ();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();
		internal static double time;
		internal static long frame;
		internal static int pendingLevel = -1;
		internal static string prefsFile;

		internal sealed class Invocation {
			internal readonly MonoBehaviour owner;
			internal readonly string method;
			internal readonly double due;
			internal Invocation (MonoBehaviour owner, string method, double due) {
				this.owner = owner;
				this.method = method;
				this.due = due;
			}
		}

		/// <summary>Forgets every object, timer, key, preference and log line.</summary>
		public static void Reset () {
			objects.Clear ();
			destroyQueue.Clear ();
			invokes.Clear ();
			coroutines.Clear ();
			keysPressed.Clear ();
			keysDown.Clear ();
			axes.Clear ();
			log.Clear ();
			PlayerPrefs.values.Clear ();
			prefsFile = null;
			time = 0;
			frame = 0;
			pendingLevel = -1;
			quitRequested = false;
			Time.timeScale = 1;
			Application.loadedLevel = 0;
			Application.loadedLevelName = "";
		}

		/// <summary>PlayerPrefs.Save writes to this file, and its saved values are read now.</summary>
		public static void UsePrefsFile (string path) {
			prefsFile = path;
			if (File.Exists (path))
				foreach (string line in File.ReadAllLines (path)) {
					int split = line.LastIndexOf ('=');
					PlayerPrefs.values[line.Substring (0, split)] = int.Parse (line.Substring (split + 1));
				}
		}

		public static IEnumerable<GameObject> Objects {
			get { return objects.ToArray (); }
		}

		public static T Find<T> () where T : Component {
			return objects.SelectMany (o => o.components).OfType<T> ().FirstOrDefault (c => !c.destroyed);
		}

		public static void PressKey (KeyCode key) {
			keysPressed.Add (key);
		}

		public static void SetAxis (string axis, float value) {
			axes[axis] = value;
		}

		/// <summary>Ends the current scene at once and builds the one with the given index.</summary>
		public static void Open (int level) {
			foreach (GameObject o in objects)
				Kill (o);
			objects.Clear ();
			invokes.Clear ();
			coroutines.Clear ();
			pendingLevel = -1;
			Application.loadedLevel = level;
			Application.loadedLevelName = level < buildList.Length ? buildList[level] : "";
			if (sceneBuilder != null)
				sceneBuilder (level);
		}

		/// <summary>Runs frames for the given seconds of unscaled time.</summary>
		public static void Run (float seconds) {
			for (int i = (int)Math.Round (seconds / frameTime); i > 0; i--)
				Step ();
		}

		/// <summary>One frame of the player loop.</summary>
		public static void Step () {
			frame++;
			keysDown.UnionWith (keysPressed);
			keysPressed.Clear ();
			MonoBehaviour[] live = objects.SelectMany (o => o.components).OfType<MonoBehaviour> ().ToArray ();
			foreach (MonoBehaviour b in live)
				if (Running (b) && !b.started) {
					b.started = true;
					Send (b, "Start");
				}
			if (Time.timeScale != 0)
				foreach (MonoBehaviour b in live)
					if (Running (b) && b.started)
						Send (b, "FixedUpdate");
			foreach (MonoBehaviour b in live)
				if (Running (b) && b.started)
					Send (b, "Update");
			time += frameTime * Time.timeScale;
			foreach (Invocation i in invokes.Where (i => i.due <= time + 1e-6).OrderBy (i => i.due).ToArray ()) {
				invokes.Remove (i);
				if (Alive (i.owner))
					Send (i.owner, i.method, true);
			}
			foreach (Coroutine c in coroutines.ToArray ())
				if (c.resumeAfterFrame < frame && c.resumeAt <= time + 1e-6)
					Advance (c);
			foreach (Object o in destroyQueue.ToArray ()) {
				Kill (o);
				if (o is GameObject go)
					objects.Remove (go);
			}
			destroyQueue.Clear ();
			if (pendingLevel >= 0)
				Open (pendingLevel);
			keysDown.Clear ();
		}

		static void Kill (Object o) {
			o.destroyed = true;
			if (o is GameObject go)
				foreach (Component c in go.components)
					c.destroyed = true;
		}

		static bool Alive (MonoBehaviour b) {
			return !b.destroyed && !b.owner.destroyed;
		}

		static bool Running (MonoBehaviour b) {
			return Alive (b) && b.enabled && b.owner.activeSelf;
		}

		internal static void Awake (Component c) {
			if (c is MonoBehaviour b && !b.awoken) {
				b.awoken = true;
				Send (b, "Awake");
			}
		}

		static MethodInfo Method (MonoBehaviour b, string method) {
			return b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
		}

		internal static object Call (MonoBehaviour b, string method) {
			return Invoke (b, Method (b, method), method);
		}

		static object Invoke (MonoBehaviour b, MethodInfo m, string method) {
			if (m == null)
				throw new MissingMethodException (b.GetType ().Name, method);
			try {
				return m.Invoke (b, null);
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		/// <summary>Calls a message; an exception is logged and the loop goes on, as in Unity.</summary>
		static void Send (MonoBehaviour b, string method, bool required = false) {
			MethodInfo m = Method (b, method);
			if (m == null && !required)
				return;
			try {
				Invoke (b, m, method);
			} catch (Exception e) {
				Debug.LogError (e.GetType ().Name + ": " + e.Message);
			}
		}

		internal static void Advance (Coroutine c) {
			coroutines.Remove (c);
			if (!Alive (c.owner))
				return;
			try {
				if (!c.routine.MoveNext ())
					return;
			} catch (Exception e) {
				Debug.LogError (e.GetType ().Name + ": " + e.Message);
				return;
			}
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.resumeAfterFrame = frame;
			c.resumeAt = wait != null ? time + wait.seconds : 0;
			coroutines.Add (c);
		}

		internal static void Log (string line) {
			Console.WriteLine (line);
			log.Add (line);
		}
	}
}
