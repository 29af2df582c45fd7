// Stand-in for Unity's UnityEngine (the host, not on this machine): only the members the scripts call, and
// Engine.Run, the frame loop that plays them. No physics, rendering, input or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
		public float magnitude { get { return (float)Math.Sqrt (Dot (this, this)); } }
		public Vector3 normalized { get { float m = magnitude; return m > 0 ? this * (1 / m) : this; } }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static float Dot (Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static Vector3 Cross (Vector3 a, Vector3 b) { return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z); }
	}

	public class GameObject {
		readonly List<Component> components = new List<Component> ();
		public string name;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; internal set; }
		public GameObject gameObject { get { return this; } }

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
		}
		/// <summary>
		/// Only the flag changes here; Unity also calls OnEnable or OnDisable and, on deactivation,
		/// stops the object's coroutines.
		/// </summary>
		public void SetActive (bool value) { activeSelf = value; }
		public T GetComponent<T> () {
			foreach (Component c in components)
				if (c is T) return (T)(object)c;
			return default (T);
		}
		public T AddComponent<T> () where T : Component, new () {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			if (c is MonoBehaviour) Engine.behaviours.Add (c as MonoBehaviour);
			return c;
		}
		public void SendMessage (string methodName) { Send (methodName, Type.EmptyTypes, null); }
		/// <summary>
		/// This reaches behaviours of inactive objects and skips a missing receiver silently; Unity
		/// sends no messages to inactive objects and by default logs an error when nothing receives
		/// one.
		/// </summary>
		public void SendMessage (string methodName, object value) { Send (methodName, new Type[] { value.GetType () }, new object[] { value }); }
		void Send (string methodName, Type[] types, object[] args) {
			foreach (Component c in components.ToArray ())
				if (c is MonoBehaviour) Engine.Call (c as MonoBehaviour, methodName, types, args);
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string name { get { return gameObject.name; } }
		public string tag { get { return gameObject.tag; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started, ended;
		public void Invoke (string methodName, float time) { Engine.invokes.Add (new Engine.Pending (this, methodName, Engine.time + time)); }
		public Coroutine StartCoroutine (IEnumerator routine) {
			Coroutine c = new Coroutine (this, routine);
			Engine.coroutines.Add (c);
			Engine.Step (c);
			return c;
		}
		public void StopAllCoroutines () { Engine.coroutines.RemoveAll (c => c.owner == this); }
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 forward = new Vector3 (0, 0, 1);
		/// <summary>
		/// Only the stored forward vector changes here; in Unity forward follows from the rotation
		/// that LookAt sets.
		/// </summary>
		public void LookAt (Transform target) { forward = (target.position - position).normalized; }
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			position = point + Rotate (position - point, axis.normalized, angle);
			forward = Rotate (forward, axis.normalized, angle);
		}
		// Rodrigues' rotation; a positive angle turns clockwise seen from the axis' tip, as in Unity.
		static Vector3 Rotate (Vector3 v, Vector3 k, float angle) {
			double a = angle * Math.PI / 180;
			float c = (float)Math.Cos (a), s = (float)Math.Sin (a);
			return v * c + Vector3.Cross (k, v) * s + k * (Vector3.Dot (k, v) * (1 - c));
		}
	}

	public class RectTransform : Transform {
	}

	public class Collider : Component {
	}

	public class Collision {
		public GameObject gameObject { get; private set; }
		public Collision (GameObject gameObject) { this.gameObject = gameObject; }
	}

	public class Animation : Behaviour {
		string playing;
		/// <summary>
		/// Always true here, and any name then counts as playing; Unity returns false when it can't
		/// play the clip.
		/// </summary>
		public bool Play (string animation) { playing = animation; return true; }
		public bool IsPlaying (string name) { return playing == name; }
	}

	public class Animator : Behaviour {
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Behaviour {
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { Debug.Log ("PlayClipAtPoint " + clip.name + " at " + position); }
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Held in memory only, unlike Unity, which saves them between runs.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();
		public static int GetInt (string key) { int v; return ints.TryGetValue (key, out v) ? v : 0; }
		public static void SetInt (string key, int value) { ints[key] = value; }
		public static void DeleteAll () { ints.Clear (); }
	}

	public static class Application {
		/// <summary>
		/// Both only log here; Unity opens the link or quits the app.
		/// </summary>
		public static void OpenURL (string url) { Debug.Log ("OpenURL " + url); }
		public static void Quit () { Debug.Log ("Quit"); }
		public static void LoadLevel (string name) { SceneManagement.SceneManager.LoadScene (name); }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public static class Mathf {
		public static float Round (float f) { return (float)Math.Round (f); }
	}

	public class WaitForSeconds {
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double wakeAt;
		internal int frame;
		internal Coroutine (MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
	}

	/// <summary>
	/// The host's frame loop: Start, Update, Invoke and coroutines of the scene's behaviours, in frames of 0.02 s.
	/// </summary>
	public static class Engine {
		internal struct Pending {
			public MonoBehaviour owner; public string method; public double due;
			public Pending (MonoBehaviour owner, string method, double due) { this.owner = owner; this.method = method; this.due = due; }
		}
		/// <summary>
		/// Each frame lasts a fixed 0.02 s here; Unity's frame time varies.
		/// </summary>
		const float step = 0.02f;
		const double late = 1e-4;
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		internal static List<Pending> invokes = new List<Pending> ();
		internal static List<Coroutine> coroutines = new List<Coroutine> ();
		internal static double time;
		static int frame;

		public static void Run (float seconds) {
			int frames = (int)Math.Round (seconds / step);
			for (int i = 0; i < frames; i++) Frame ();
		}
		static void Frame () {
			frame++;
			foreach (MonoBehaviour b in behaviours.ToArray ())
				if (Live (b) && !b.started) {
					b.started = true;
					Call (b, "Start", Type.EmptyTypes, null);
				}
			Time.deltaTime = step * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour b in behaviours.ToArray ())
				if (Live (b) && b.started) Call (b, "Update", Type.EmptyTypes, null);
			foreach (Pending p in invokes.ToArray ())
				if (p.due <= time + late) {
					invokes.Remove (p);
					if (!p.owner.ended) Call (p.owner, p.method, Type.EmptyTypes, null);
				}
			foreach (Coroutine c in coroutines.ToArray ())
				if (c.frame < frame && c.wakeAt <= time + late) Step (c);
		}
		static bool Live (MonoBehaviour b) { return !b.ended && b.enabled && b.gameObject.activeSelf; }

		internal static void Step (Coroutine c) {
			if (!c.owner.ended && c.routine.MoveNext ()) {
				WaitForSeconds wait = c.routine.Current as WaitForSeconds;
				c.wakeAt = wait == null ? 0 : time + wait.seconds;
				c.frame = frame;
			} else {
				coroutines.Remove (c);
			}
		}
		internal static void Call (MonoBehaviour b, string methodName, Type[] types, object[] args) {
			MethodInfo m = b.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
			if (m != null) m.Invoke (b, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
		internal static void EndScene () {
			foreach (MonoBehaviour b in behaviours) b.ended = true;
			behaviours.Clear ();
			invokes.Clear ();
			coroutines.Clear ();
		}
	}
}
