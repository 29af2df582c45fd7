/*
 * Tests which soldiers of a SoldierActive zone wake when a tagged object enters it. Squad builds a
 * zone of silent soldiers, each with an Animation, a disabled LookAt and a hidden gun. "Player"
 * wakes the first two of "SoldierActive2" and shows hide, and a "bullet" then wakes the third and
 * hides it. A bullet wakes all three of "SoldierActive3 10" at once, but none in "SoldierActive9",
 * whose audio and hide stay as they were.
 */
using UnityEngine;
using Xunit;

public class SquadTests : FreshScene {
	static SoldierActive Squad (string name, int soldiers) {
		SoldierActive zone = Wired<SoldierActive> (name);
		zone.audios.SetActive (false);
		zone.allactive = new GameObject[soldiers];
		zone.gunactive = new GameObject[soldiers];
		zone.lookat = new GameObject[soldiers];
		for (int i = 0; i < soldiers; i++) {
			// The same object fills allactive and lookat, so the LookAt added here is the one
			// Awake checks through lookat.
			zone.allactive [i] = zone.lookat [i] = new GameObject ("soldier" + i);
			zone.allactive [i].AddComponent<Animation> ();
			zone.allactive [i].AddComponent<LookAt> ().enabled = false;
			zone.gunactive [i] = new GameObject ("gun" + i);
			zone.gunactive [i].SetActive (false);
		}
		return zone;
	}

	/// <summary>
	/// A soldier counts as awake only when all three hold: "Fire_standing" is playing, its gun is
	/// active and its LookAt is enabled.
	/// </summary>
	static bool Awake (SoldierActive zone, int i) {
		return zone.allactive [i].GetComponent<Animation> ().IsPlaying ("Fire_standing") && zone.gunactive [i].activeSelf
			&& zone.lookat [i].GetComponent<LookAt> ().enabled;
	}

	[Fact]
	public void PlayerWakesTwoSoldiersAndABulletWakesTheNamedSquad () {
		SoldierActive zone = Squad ("SoldierActive2", 3);
		Enter (zone, "Player");
		Assert.True (Awake (zone, 0) && Awake (zone, 1));
		Assert.False (Awake (zone, 2));
		Assert.True (zone.audios.activeSelf);
		Assert.True (zone.hide.activeSelf);
		Enter (zone, "bullet");
		Assert.True (Awake (zone, 2));
		Assert.False (zone.hide.activeSelf);
	}

	[Fact]
	public void ABulletTurnsAllThreeSoldiersOfSquadThreeTen () {
		SoldierActive zone = Squad ("SoldierActive3 10", 3);
		Enter (zone, "bullet");
		Assert.True (Awake (zone, 0) && Awake (zone, 1) && Awake (zone, 2));
	}

	[Fact]
	public void ABulletInAnUnnamedZoneWakesNoOne () {
		SoldierActive zone = Squad ("SoldierActive9", 2);
		Enter (zone, "bullet");
		Assert.False (Awake (zone, 0) || Awake (zone, 1) || zone.audios.activeSelf);
		Assert.True (zone.hide.activeSelf);
	}
}
