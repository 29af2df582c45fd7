/*
 * Plays the game's scenes in order on the Engine frame loop: each step builds a scene's objects,
 * wires them into the scripts' public fields, runs frames with Play and taps buttons by calling
 * their handlers. Play logs the active scene whenever the scripts switch it, keeping the last name
 * seen in the static scene field. Objects must be built after their scene loads, because loading
 * ends every behaviour registered before, and one frame is often played first so Start runs before
 * a tap or message. GamePlay drives combat through SendMessage instead of physics.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Does the host's part: builds each scene's objects, plays frames, taps buttons and sends collisions,
/// from the splash screen to the completion screen and back to the main menu.
/// </summary>
public static class Program {
	/// <summary>
	/// Last active scene name Play saw; it is null at first, so the first Play always logs.
	/// </summary>
	static string scene;

	public static void Main () {
		SceneManager.LoadScene ("Splash");
		Obj ("splash").AddComponent<Splash> ();
		// Zero seconds rounds to zero frames, so this only logs Splash; the next 250 frames let
		// Splash load mainmenu at five seconds, as MenuTests checks.
		Play (0);
		Play (5);

		Mainmenu menu = Obj ("mainmenu").AddComponent<Mainmenu> ();
		// Panels that start hidden are made inactive; Engine runs no Start or Update on behaviours
		// of inactive objects.
		menu.sound = Obj ("sound", false);
		menu.soundon = Obj ("soundon");
		menu.soundoff = Obj ("soundoff", false);
		menu.loading = Obj ("loading", false);
		Obj ("admob").AddComponent<admob> ();
		Play (0.02f);
		menu.play ();
		// 5.1 s rounds to 255 frames, a margin past the five seconds after which play loads
		// CharacterSelection.
		Play (5.1f);

		characterselect select = Obj ("characterselect").AddComponent<characterselect> ();
		select.loading = Obj ("loading", false);
		select.soldier = Obj ("soldier");
		select.missions ();
		Play (5.1f);

		Level level = Obj ("Level").AddComponent<Level> ();
		level.one = Obj ("one");
		level.two = Obj ("two", false);
		level.loading = Obj ("loading", false);
		level.Level2 = Locked ("Level2"); level.Level3 = Locked ("Level3"); level.Level4 = Locked ("Level4");
		level.Level5 = Locked ("Level5"); level.Level6 = Locked ("Level6"); level.Level7 = Locked ("Level7");
		level.Level8 = Locked ("Level8"); level.Level9 = Locked ("Level9"); level.Level10 = Locked ("Level10");
		Play (0.02f);
		// level_start stores 0 under Levelnumber, which Ingamelevel reads in GamePlay to keep
		// level0 active.
		level.level_start (0);
		Play (5.1f);

		GamePlay ();

		gamecomplete complete = Obj ("gamecomplete").AddComponent<gamecomplete> ();
		complete.loading = Obj ("loading", false);
		Play (0.02f);
		complete.home ();
		Play (5.1f);
	}

	static void GamePlay () {
		Ingamelevel ingame = Obj ("Ingamelevel").AddComponent<Ingamelevel> ();
		GameObject level0 = Obj ("level0");
		level0.AddComponent<playerlevel1> ();
		ingame.levels = new GameObject[] { level0, Obj ("level1") };

		GameObject player = Obj ("Player");
		player.tag = "Player";
		// Needed: the trigger messages pass player.GetComponent<Collider>(), and SendMessage calls
		// GetType on its argument, so a missing collider would throw.
		player.AddComponent<Collider> ();
		PlayerHealth health = player.AddComponent<PlayerHealth> ();
		health.fire = new AudioClip { name = "fire" };
		health.blood = Obj ("blood", false);
		health.currentHealthbar = Obj ("healthbar").AddComponent<Image> ();
		health.Showhealth = Obj ("showhealth").AddComponent<Text> ();

		GameObject audios = Obj ("audios", false);
		SoldierActive zone = Obj ("SoldierActive").AddComponent<SoldierActive> ();
		zone.audios = audios;
		zone.hide = Obj ("hide");
		zone.allactive = new GameObject[2];
		zone.gunactive = new GameObject[2];
		zone.lookat = new GameObject[2];
		for (int i = 0; i < 2; i++) {
			zone.allactive [i] = Obj ("soldier" + i);
			zone.allactive [i].transform.position = new Vector3 (5 * i, 0, 20);
			zone.allactive [i].AddComponent<Animation> ();
			zone.gunactive [i] = Obj ("gun" + i, false);
			zone.lookat [i] = zone.allactive [i];
			LookAt look = zone.lookat [i].AddComponent<LookAt> ();
			look.target = player.transform;
			look.enabled = false;
		}

		Text killText = Obj ("killText").AddComponent<Text> ();
		GameObject done = Obj ("done", false);
		Soldierdie[] soldiers = new Soldierdie[5];
		for (int i = 0; i < 5; i++) {
			Soldierdie s = soldiers [i] = Obj ("enemy" + i).AddComponent<Soldierdie> ();
			s.audios = audios;
			s.killText = killText;
			s.done = done;
			s.healthDisapper = Obj ("healthbar" + i);
			s.currentHealthbar = s.healthDisapper.AddComponent<Image> ();
			s.CompleteSoldier = s.gameObject;
			s.Soldier = Obj ("body" + i);
			s.Soldier.AddComponent<Animation> ();
			s.Blood = Obj ("blood" + i, false);
			s.Fire = Obj ("fire" + i);
		}

		timescript timer = Obj ("timer").AddComponent<timescript> ();
		timer.timeup = Obj ("timeup", false);
		timer.text = Obj ("timeText").AddComponent<Text> ();

		pause2 pause = Obj ("pause").AddComponent<pause2> ();
		pause.popup = Obj ("popup", false);
		pause.player = new GameObject[4];
		for (int i = 0; i < 4; i++) {
			pause.player [i] = Obj ("rig" + i);
			pause.player [i].AddComponent<FPSInputControllerMobile> ();
		}
		GameObject final = Obj ("FinalCollider");
		final.AddComponent<FinalCollider> ();

		// One frame runs every Start before any message, as CombatTests also does before each
		// first hit.
		Play (0.02f);
		Debug.Log ("level0 active: " + level0.activeSelf + ", lev2 = " + PlayerPrefs.GetInt ("lev2"));
		zone.gameObject.SendMessage ("OnTriggerEnter", player.GetComponent<Collider> ());
		Play (0.02f);
		// If LookAt ran, soldier0 faces the player at the origin: (0, 0, -20) normalized gives
		// (0.0, 0.0, -1.0).
		Debug.Log ("soldier0 faces " + zone.allactive [0].transform.forward);

		GameObject bullet = Obj ("bullet");
		bullet.tag = "bullet";
		foreach (Soldierdie s in soldiers) {
			s.gameObject.SendMessage ("OnCollisionEnter", new Collision (bullet));
			Debug.Log (killText.text);
		}
		Debug.Log ("done shown: " + done.activeSelf);

		GameObject emebullet = Obj ("emebullet");
		emebullet.tag = "emebullet";
		player.SendMessage ("OnCollisionEnter", new Collision (emebullet));
		Debug.Log (health.Showhealth.text);

		pause.pauses ();
		// Engine's clock adds scaled deltaTime, so at a time scale of 0 this second moves no
		// Invoke or WaitForSeconds deadline.
		Play (1);
		Debug.Log ("paused: " + timer.text.text + ", rig0 on: " + pause.player [0].GetComponent<FPSInputControllerMobile> ().enabled);
		pause.continues ();
		// A dead Soldierdie hides 4 s of game time after its hit, so these frames reach that point
		// whether or not the pause stopped the clock.
		Play (4);
		Debug.Log (timer.text.text + ", enemy0 shown: " + soldiers [0].gameObject.activeSelf);

		final.SendMessage ("OnTriggerEnter", player.GetComponent<Collider> ());
		Play (0.02f);
	}

	static GameObject Obj (string name, bool active = true) {
		GameObject go = new GameObject (name);
		go.SetActive (active);
		return go;
	}

	static Button Locked (string name) {
		Button button = Obj (name).AddComponent<Button> ();
		button.interactable = false;
		return button;
	}

	// Plays frames, then names the scene the scripts loaded, if they loaded one.
	static void Play (float seconds) {
		Engine.Run (seconds);
		string active = SceneManager.GetActiveScene ().name;
		if (active != scene) Debug.Log ("== scene " + active);
		scene = active;
	}
}
