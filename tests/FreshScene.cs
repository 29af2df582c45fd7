using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts in a fresh scene with fresh PlayerPrefs, time scale, volume and ads, and reads the log.
/// </summary>
public abstract class FreshScene {
	protected readonly StringWriter log = new StringWriter ();

	protected FreshScene () {
		SceneManager.LoadScene ("test");
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Advertisement.isInitialized = false;
		Console.SetOut (log);
	}

	protected static string Active { get { return SceneManager.GetActiveScene ().name; } }

	// The scripts load that scene at that much game time, not a frame before.
	protected static void LoadsAt (float seconds, string scene) {
		Engine.Run (seconds - 0.02f);
		Assert.Equal ("test", Active);
		Engine.Run (0.02f);
		Assert.Equal (scene, Active);
	}

	protected int Ads { get { return log.ToString ().Split ("Advertisement.Show").Length - 1; } }

	protected static T Make<T> (string name = "object") where T : Component, new () {
		return new GameObject (name).AddComponent<T> ();
	}

	protected static Component Add (GameObject go, Type type) {
		return (Component)typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (type).Invoke (go, null);
	}

	// The scene's part: each unset public GameObject or component field gets an object of its own,
	// named after the field, and arrays start empty; buttons start locked.
	protected static T Wired<T> (string name = "object") where T : Component, new () {
		return (T)Wire (Make<T> (name));
	}

	protected static Component Wire (Component c) {
		foreach (FieldInfo f in c.GetType ().GetFields ()) {
			if (f.GetValue (c) != null) continue;
			if (f.FieldType == typeof (GameObject)) f.SetValue (c, new GameObject (f.Name));
			else if (f.FieldType == typeof (GameObject[])) f.SetValue (c, new GameObject[0]);
			else if (typeof (Component).IsAssignableFrom (f.FieldType)) f.SetValue (c, Add (new GameObject (f.Name), f.FieldType));
			if (f.GetValue (c) is Button) ((Button)f.GetValue (c)).interactable = false;
		}
		return c;
	}

	protected static GameObject Tagged (string tag) {
		GameObject go = new GameObject (tag);
		go.tag = tag;
		go.AddComponent<Collider> ();
		return go;
	}

	protected static void Hit (Component target, string tag) {
		target.gameObject.SendMessage ("OnCollisionEnter", new Collision (Tagged (tag)));
	}

	protected static void Enter (Component zone, string tag) {
		zone.gameObject.SendMessage ("OnTriggerEnter", Tagged (tag).GetComponent<Collider> ());
	}

	protected static GameObject[] Rigs (int count) {
		GameObject[] rigs = new GameObject[count];
		for (int i = 0; i < count; i++) {
			rigs [i] = new GameObject ("rig" + i);
			rigs [i].AddComponent<FPSInputControllerMobile> ();
		}
		return rigs;
	}
}
