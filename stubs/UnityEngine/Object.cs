// Stand-in for the Unity engine's object model: a plain replacement written for this project so
// that its scripts can run outside Unity. It is not the engine; see Host.cs for the frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		/// <summary>Takes effect at the end of the frame, as in Unity.</summary>
		public static void Destroy (Object obj) {
			if (obj != null)
				Host.destroyQueue.Add (obj);
		}

		// A destroyed object compares equal to null, as Unity's Object does.
		public static bool operator == (Object a, Object b) {
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}
		public override bool Equals (object other) {
			return other is Object o ? this == o : other == null && destroyed;
		}
		public override int GetHashCode () {
			return base.GetHashCode ();
		}
		public override string ToString () {
			return name;
		}
		internal void CheckAlive () {
			if (destroyed)
				throw new MissingReferenceException ("The object of type " + GetType ().Name + " has been destroyed but you are still trying to access it.");
		}
	}

	public class MissingReferenceException : Exception {
		public MissingReferenceException (string message) : base (message) {
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.objects.Add (this);
		}

		public bool activeSelf {
			get { return active; }
		}
		public bool activeInHierarchy {
			get { return active && !destroyed; }
		}

		public void SetActive (bool value) {
			CheckAlive ();
			active = value;
			if (value)
				foreach (Component c in components.ToArray ())
					Host.Awake (c);
		}

		public T GetComponent<T> () {
			CheckAlive ();
			return components.Where (c => !c.destroyed).OfType<T> ().FirstOrDefault ();
		}

		/// <summary>Awake runs at once when the object is active, else when it is first shown.</summary>
		public T AddComponent<T> () where T : Component, new() {
			CheckAlive ();
			T c = new T ();
			c.owner = this;
			c.name = name;
			components.Add (c);
			if (active)
				Host.Awake (c);
			return c;
		}
	}

	public class Component : Object {
		internal GameObject owner;

		public GameObject gameObject {
			get { CheckAlive (); return owner; }
		}
		public Transform transform {
			get { return gameObject.transform; }
		}
		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		public Vector3 position;

		/// <summary>The stand-in's transforms have no rotation, so directions are unchanged.</summary>
		public Vector3 TransformDirection (Vector3 direction) {
			return direction;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		public void Invoke (string methodName, float time) {
			Host.invokes.Add (new Host.Invocation (this, methodName, Host.time + time));
		}

		public void CancelInvoke (string methodName) {
			Host.invokes.RemoveAll (i => ReferenceEquals (i.owner, this) && i.method == methodName);
		}

		public Coroutine StartCoroutine (IEnumerator routine) {
			Coroutine c = new Coroutine (this, routine);
			Host.Advance (c);
			return c;
		}

		public Coroutine StartCoroutine (string methodName) {
			return StartCoroutine ((IEnumerator)Host.Call (this, methodName));
		}

		public static void print (object message) {
			Debug.Log (message);
		}
	}

	public sealed class Coroutine {
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal double resumeAt;
		internal long resumeAfterFrame;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			this.routine = routine;
		}
	}
}
