/*
 * Tests that the two pause menus freeze play: pausing shows the popup, sets audio volume and time
 * scale to zero and disables each rig's FPSInputControllerMobile, and continuing, missions or home
 * all restore them. Missions and home also switch the active scene to "LevelSelection" and
 * "mainmenu". PauseAndResume is shared by pause and pause2 through dynamic. The six-rig test also
 * checks the ad count stays zero until Advertisement is initialized in test mode.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class PauseTests : FreshScene {
	/// <summary>
	/// Passes only when volume and time scale are back to 1 and every rig's controller is enabled
	/// again.
	/// </summary>
	static void Resumed (GameObject[] rigs) {
		Assert.Equal (1, AudioListener.volume);
		Assert.Equal (1, Time.timeScale);
		Assert.All (rigs, r => Assert.True (r.GetComponent<FPSInputControllerMobile> ().enabled));
	}

	// pauses, then continues, missions and home each undo it.
	static void PauseAndResume (dynamic p) {
		// Hidden first so the next assert proves pauses turned it on.
		p.popup.SetActive (false);
		p.pauses ();
		Assert.True (p.popup.activeSelf);
		Assert.Equal (0, AudioListener.volume);
		Assert.Equal (0, Time.timeScale);
		Assert.All ((GameObject[])p.player, r => Assert.False (r.GetComponent<FPSInputControllerMobile> ().enabled));
		p.continues ();
		Assert.False (p.popup.activeSelf);
		Resumed (p.player);
		// Pauses again before each exit, since the previous call already resumed.
		p.pauses ();
		p.missions ();
		Assert.Equal ("LevelSelection", Active);
		Resumed (p.player);
		p.pauses ();
		p.home ();
		Assert.Equal ("mainmenu", Active);
		Resumed (p.player);
	}

	[Fact]
	public void PauseFreezesSixRigsAndShowsAnAdOnceOneIsReady () {
		pause p = Wired<pause> ();
		p.player = Rigs (6);
		p.pauses ();
		// Advertisement is not yet initialized here, so a tenth of a second passes with no ad
		// shown.
		Engine.Run (0.1f);
		Assert.Equal (0, Ads);
		Advertisement.Initialize ("test", true);
		Engine.Run (0.02f);
		Assert.Equal (1, Ads);
		PauseAndResume (p);
	}

	[Fact]
	public void TheMapSwapsItsButtonsAndBackTurnsTheSunOn () {
		pause p = Wired<pause> ();
		p.map.SetActive (false);
		p.mapbuttonoff.SetActive (false);
		p.sun.SetActive (false);
		p.mapview ();
		Assert.True (p.map.activeSelf && p.mapbuttonoff.activeSelf && !p.mapbuttonon.activeSelf);
		p.back ();
		Assert.True (!p.map.activeSelf && !p.mapbuttonoff.activeSelf && p.mapbuttonon.activeSelf && p.sun.activeSelf);
	}

	[Fact]
	public void PauseFreezesFourRigs () {
		Advertisement.Initialize ("test", true);
		pause2 p = Wired<pause2> ();
		p.player = Rigs (4);
		PauseAndResume (p);
		Assert.True (Ads > 0);
	}
}
