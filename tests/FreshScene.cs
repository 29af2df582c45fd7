using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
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

	protected static T Make<T> (string name = "object") where T : Component, new () {
		return new GameObject (name).AddComponent<T> ();
	}
}
