// Stand-in for the rest of the Unity engine API that the scripts call: time, input, preferences,
// scene loading, logging, a ray test against sphere colliders, and the plain value and component
// types. A plain replacement written for this project; there is no renderer, audio device or
// store here, so those parts only keep what they are asked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public enum KeyCode {
		None,
		Escape
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static Vector3 forward {
			get { return new Vector3 (0, 0, 1); }
		}
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b) {
			this.r = r;
			this.g = g;
			this.b = b;
			a = 1;
		}
		public static Color red {
			get { return new Color (1, 0, 0); }
		}
		public static Color grey {
			get { return new Color (0.5f, 0.5f, 0.5f); }
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Input {
		/// <summary>True in the one frame after the host presses the key.</summary>
		public static bool GetKeyDown (KeyCode key) {
			return Host.keysDown.Contains (key);
		}
		public static float GetAxis (string axisName) {
			float value;
			return Host.axes.TryGetValue (axisName, out value) ? value : 0;
		}
	}

	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			return values.TryGetValue (key, out value) ? value : 0;
		}
		public static void SetInt (string key, int value) {
			values[key] = value;
		}
		public static bool HasKey (string key) {
			return values.ContainsKey (key);
		}
		/// <summary>Writes the values to the host's file, which the next run reads back.</summary>
		public static void Save () {
			if (Host.prefsFile == null)
				return;
			Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (Host.prefsFile)));
			File.WriteAllLines (Host.prefsFile, values.Select (v => v.Key + "=" + v.Value));
		}
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>The current scene ends at the end of the frame, and the new one is built.</summary>
		public static void LoadLevel (int index) {
			Host.pendingLevel = index;
		}
		public static void LoadLevelAsync (int index) {
			LoadLevel (index);
		}
		public static void Quit () {
			Debug.Log ("Application.Quit");
			Host.quitRequested = true;
		}
		/// <summary>No browser here: the address is logged.</summary>
		public static void OpenURL (string url) {
			Debug.Log ("OpenURL " + url);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Host.Log (Convert.ToString (message));
		}
		public static void LogError (object message) {
			Host.Log ("Error: " + message);
		}
		/// <summary>No renderer: nothing is drawn.</summary>
		public static void DrawRay (Vector3 start, Vector3 dir, Color color) {
		}
	}

	public struct RaycastHit {
		public Transform transform;
	}

	public class SphereCollider : Component {
		public float radius = 0.5f;
	}

	public static class Physics {
		/// <summary>The nearest sphere collider of an active object that the ray enters within maxDistance.</summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit ();
			double length = Math.Sqrt (direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
			double best = maxDistance;
			foreach (GameObject o in Host.objects)
				foreach (SphereCollider s in o.components.OfType<SphereCollider> ()) {
					if (!o.activeInHierarchy)
						continue;
					Vector3 c = o.transform.position;
					double mx = origin.x - c.x, my = origin.y - c.y, mz = origin.z - c.z;
					double b = (mx * direction.x + my * direction.y + mz * direction.z) / length;
					double disc = b * b - (mx * mx + my * my + mz * mz - s.radius * s.radius);
					if (disc < 0)
						continue;
					double distance = -b - Math.Sqrt (disc);
					if (distance >= 0 && distance <= best) {
						best = distance;
						hitInfo.transform = o.transform;
					}
				}
			return hitInfo.transform != null;
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class AudioClip : Object {
	}

	/// <summary>No audio device: a source keeps what it plays, so it can be read back.</summary>
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool mute;
		public readonly List<AudioClip> played = new List<AudioClip> ();
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}
		public void Stop () {
			isPlaying = false;
		}
		public void PlayOneShot (AudioClip clip) {
			if (!mute)
				played.Add (clip);
		}
	}

	public class Animator : Behaviour {
	}

	public class Camera : Behaviour {
	}

	public class Material : Object {
		public Color color;
	}

	public class SkinnedMeshRenderer : Component {
		public Material material = new Material ();
	}
}
