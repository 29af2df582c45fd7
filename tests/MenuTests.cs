/*
 * Checks the menu, character selection and completion screens: each test wires a script, usually
 * runs a frame for Start, calls button handlers directly, then checks panels, PlayerPrefs, volume,
 * ads or which scene loads when. Ads counts the lines the stub's Advertisement.Show writes to the
 * log.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : FreshScene {
	[Fact]
	public void SplashLoadsMainMenuAtFiveSeconds () {
		Make<Splash> ();
		LoadsAt (5, "mainmenu");
	}

	[Fact]
	public void MainMenuInitialisesAdsAndPlayLoadsCharacterSelectionAtFiveSeconds () {
		Mainmenu menu = Wired<Mainmenu> ();
		menu.loading.SetActive (false);
		Engine.Run (0.02f);
		Assert.True (Advertisement.isInitialized);
		Assert.True (Advertisement.testMode);
		menu.play ();
		Assert.True (menu.loading.activeSelf);
		LoadsAt (5, "CharacterSelection");
	}

	[Fact]
	public void MainMenuTapsSwapPanelsSoundAndOpenTheStore () {
		Mainmenu menu = Wired<Mainmenu> ();
		menu.sound.SetActive (false);
		menu.settings ();
		Assert.True (menu.sound.activeSelf);
		menu.back ();
		Assert.False (menu.sound.activeSelf);
		menu.soundOff ();
		Assert.Equal (0, AudioListener.volume);
		Assert.False (menu.soundon.activeSelf);
		Assert.True (menu.soundoff.activeSelf);
		menu.soundOn ();
		Assert.Equal (1, AudioListener.volume);
		Assert.True (menu.soundon.activeSelf);
		Assert.False (menu.soundoff.activeSelf);
		menu.moregames ();
		menu.quit ();
		Assert.Contains ("OpenURL https://play.google.com/store/search?q=lorrazo&hl=en", log.ToString ());
		Assert.Contains ("Quit", log.ToString ());
	}

	[Fact]
	public void MainMenuAdShowsWhenReadyAndNoneForStateNone () {
		Make<Mainmenu> ();
		Make<admob> ();
		Engine.Run (0.02f);
		// After both Starts one ad has shown; state NONE adds none.
		Assert.Equal (1, Ads);
		AdsManager.ShowGameStateAd (eGameStates.NONE);
		Assert.Equal (1, Ads);
	}

	[Fact]
	public void CharacterSelectionTaps () {
		characterselect select = Wired<characterselect> ();
		select.loading.SetActive (false);
		select.back ();
		Assert.True (select.loading.activeSelf);
		Assert.False (select.soldier.activeSelf);
		LoadsAt (5, "mainmenu");
		select = Wired<characterselect> ();
		select.missions ();
		Engine.Run (5);
		Assert.Equal ("LevelSelection", Active);
		select.moreaction ();
		Assert.Contains ("OpenURL https://play.google.com/store/search?q=examplestudio&hl=en", log.ToString ());
	}

	[Fact]
	public void CompletionShowsAnAdAndTapsLoadScenes () {
		// Ads are ready before Start, so the screen shows its ad on the first frame and raises
		// unityAd from 0 to 1.
		Advertisement.Initialize ("test", true);
		gamecomplete complete = Wired<gamecomplete> ();
		complete.loading.SetActive (false);
		Engine.Run (0.02f);
		Assert.Equal (1, Ads);
		Assert.Equal (1, PlayerPrefs.GetInt ("unityAd"));
		complete.home ();
		Assert.True (complete.loading.activeSelf);
		LoadsAt (5, "mainmenu");
		Wired<gamecomplete> ().replay ();
		Engine.Run (5);
		Assert.Equal ("CharacterSelection", Active);
		Wired<gamecomplete> ().missions ();
		Engine.Run (5);
		Assert.Equal ("LevelSelection", Active);
		Wired<gamecomplete> ().likeus ();
		Assert.Contains ("OpenURL https://www.facebook.com/examplestudio/", log.ToString ());
	}

	[Fact]
	public void CompletionWaitsForAUnityAdOnlyOffEveryThirdCount () {
		PlayerPrefs.SetInt ("unityAd", 1);
		Wired<gamecomplete> ();
		// With unityAd at 1 and ads not ready, five frames show nothing, yet the count already
		// rises to 2.
		Engine.Run (0.1f);
		Assert.Equal (0, Ads);
		Assert.Equal (2, PlayerPrefs.GetInt ("unityAd"));
		Advertisement.Initialize ("test", true);
		// Once ads are ready, the waiting screen shows the ad on the next frame.
		Engine.Run (0.02f);
		Assert.Equal (1, Ads);
		SceneManager.LoadScene ("complete");
		// Advertisement state is static and survives the scene load, so readiness is reset by
		// hand.
		Advertisement.isInitialized = false;
		// From 3 the count rises to 4 and no ad shows even after ads become ready, unlike the wait
		// from 1 to 2.
		PlayerPrefs.SetInt ("unityAd", 3);
		Wired<gamecomplete> ();
		Engine.Run (0.02f);
		Advertisement.Initialize ("test", true);
		Engine.Run (0.1f);
		Assert.Equal (1, Ads);
		Assert.Equal (4, PlayerPrefs.GetInt ("unityAd"));
	}
}
