/*
 * Checks the combat scripts by wiring each one with FreshScene's helpers, running one frame so
 * Start runs, then sending OnCollisionEnter with a tagged object through Hit. Soldier adds the
 * Animation the death plays on and hides Blood and done, so later asserts that they show mean
 * something.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CombatTests : FreshScene {
	static dynamic Soldier (Type type) {
		dynamic s = Wire (Add (new GameObject (type.Name), type));
		s.Soldier.AddComponent<Animation> ();
		s.Blood.SetActive (false);
		s.done.SetActive (false);
		return s;
	}

	[Fact]
	public void SoldiersFaceTheirTargetEveryFrame () {
		LookAt look = Make<LookAt> ();
		look.target = new GameObject ("target").transform;
		look.target.position = new Vector3 (0, 0, -5);
		// The object sits at the origin, so one frame toward (0, 0, -5) normalizes to (0, 0, -1).
		Engine.Run (0.02f);
		Assert.Equal (new Vector3 (0, 0, -1), look.transform.forward);
		look.target.position = new Vector3 (3, 0, 0);
		Engine.Run (0.02f);
		Assert.Equal (new Vector3 (1, 0, 0), look.transform.forward);
	}

	[Fact]
	public void ABulletKillsASoldierWhoIsCountedAndHiddenFourSecondsLater () {
		Soldierdie s = Soldier (typeof (Soldierdie));
		Engine.Run (0.02f);
		Hit (s, "bullet");
		Assert.False (s.healthDisapper.activeSelf);
		Assert.True (s.Soldier.GetComponent<Animation> ().IsPlaying ("Daying_on_belt"));
		Assert.True (s.Blood.activeSelf);
		Assert.False (s.Fire.activeSelf);
		Assert.Equal (1, kills.killcount);
		Assert.Equal ("Kills: 1", s.killText.text);
		Assert.Equal (0, s.currentHealthbar.rectTransform.localScale.x);
		// 3.98 s is 199 frames, one short of the 4 s hide delay, so the next frame hides the
		// soldier.
		Engine.Run (3.98f);
		Assert.True (s.CompleteSoldier.activeSelf);
		Engine.Run (0.02f);
		Assert.False (s.CompleteSoldier.activeSelf);
	}

	/// <summary>
	/// Each row gives the bullets a soldier of that class needs and the kill count that shows done;
	/// Soldierdie6 needs two bullets each and shows done at the eighth kill.
	/// </summary>
	[Theory]
	[InlineData (typeof (Soldierdie), 1, 5)]
	[InlineData (typeof (Soldierdie2), 2, 6)]
	[InlineData (typeof (Soldierdie3), 2, 5)]
	[InlineData (typeof (Soldierdie4), 2, 5)]
	[InlineData (typeof (Soldierdie5), 2, 6)]
	[InlineData (typeof (Soldierdie6), 2, 8)]
	[InlineData (typeof (Soldierdie7), 2, 7)]
	[InlineData (typeof (Soldierdie8), 2, 7)]
	[InlineData (typeof (Soldierdie9), 2, 5)]
	[InlineData (typeof (Soldierdie10), 2, 10)]
	public void EachSoldierClassShowsDoneAtItsOwnKillTarget (Type type, int hits, int target) {
		Text killText = Make<Text> ();
		GameObject done = new GameObject ("done");
		done.SetActive (false);
		GameObject audios = new GameObject ("audios");
		dynamic[] soldiers = new dynamic[target];
		for (int i = 0; i < target; i++) {
			soldiers [i] = Soldier (type);
			soldiers [i].killText = killText;
			soldiers [i].done = done;
			soldiers [i].audios = audios;
		}
		Engine.Run (0.02f);
		Hit (soldiers [0], "bullet");
		// Two hits to kill means one bullet halves the bar to 0.5; one hit to kill empties it.
		Assert.Equal (hits == 2 ? 0.5f : 0f, (float)soldiers [0].currentHealthbar.rectTransform.localScale.x);
		for (int i = 0; i < target; i++) {
			Assert.False (done.activeSelf);
			// Soldier 0 already took its first bullet, so it gets hits - 1 more; done stays hidden
			// until the last soldier dies.
			for (int h = i == 0 ? 1 : 0; h < hits; h++) Hit (soldiers [i], "bullet");
		}
		Assert.True (done.activeSelf);
		Assert.False (audios.activeSelf);
		// EndsWith accepts both the "Kills:" and "kills:" texts the classes write.
		Assert.EndsWith ("ills: " + target, killText.text);
	}

	[Fact]
	public void ASoldierIsCountedOnceAndOnlyBulletsHurt () {
		Soldierdie2 s = Soldier (typeof (Soldierdie2));
		Engine.Run (0.02f);
		Hit (s, "emebullet");
		// Neither an enemy bullet nor a capitalised "Bullet" lowers Enemy from 100; the tag must
		// match exactly.
		Hit (s, "Bullet");
		Assert.Equal (100, s.Enemy);
		Hit (s, "bullet");
		Hit (s, "bullet");
		Hit (s, "bullet");
		// The third bullet hits a dead soldier and must not count it again.
		Assert.Equal (1, kills.killcount);
		Assert.Equal ("kills: 1", s.killText.text);
	}

	[Fact]
	public void TheRifleEnemyDiesOnTheFourthBullet () {
		Soldierhealth s = (Soldierhealth)Wire (Make<Soldierhealth> ());
		s.Soldier.AddComponent<Animation> ();
		s.Blood.SetActive (false);
		Engine.Run (0.02f);
		Hit (s, "Bullet");
		Hit (s, "Bullet");
		Hit (s, "Bullet");
		Assert.True (s.healthDisapper.activeSelf);
		Assert.Equal (0.25f, s.crrentHealthbar.rectTransform.localScale.x);
		Hit (s, "Bullet");
		Assert.False (s.healthDisapper.activeSelf);
		Assert.True (s.Soldier.GetComponent<Animation> ().IsPlaying ("Daying_on_belt"));
		Assert.True (s.Blood.activeSelf);
		Assert.False (s.Fire.activeSelf);
		Engine.Run (4);
		Assert.False (s.CompleteSoldier.activeSelf);
	}

	static PlayerHealth Player () {
		PlayerHealth p = Wired<PlayerHealth> ("Player");
		p.fire = new AudioClip { name = "fire" };
		p.blood.SetActive (false);
		return p;
	}

	[Fact]
	public void EnemyBulletsHurtThePlayerUntilTheGameIsOver () {
		PlayerHealth p = Player ();
		p.transform.position = new Vector3 (1, 2, 3);
		Engine.Run (0.02f);
		Hit (p, "emebullet");
		Assert.Equal ("Health90", p.Showhealth.text);
		Assert.Equal (0.9f, p.currentHealthbar.rectTransform.localScale.x);
		Assert.Contains ("PlayClipAtPoint fire at (1.0, 2.0, 3.0)", log.ToString ());
		for (int i = 0; i < 9; i++) Hit (p, "emebullet");
		// Ten hits of 10 take health from 100 to 0; GameOver loads 0.52 s after the last, not a
		// frame earlier.
		LoadsAt (0.52f, "GameOver");
	}

	[Fact]
	public void OnlyEnemyBulletsHurtAndBloodShowsAtThirty () {
		PlayerHealth p = Player ();
		Engine.Run (0.02f);
		Hit (p, "bullet");
		Assert.Equal (100, p.Playerhealth);
		for (int i = 0; i < 6; i++) Hit (p, "emebullet");
		// Six hits leave 40 health and no blood; the seventh leaves 30, and blood shows on the
		// next frame.
		Engine.Run (0.02f);
		Assert.False (p.blood.activeSelf);
		Hit (p, "emebullet");
		Engine.Run (0.02f);
		Assert.True (p.blood.activeSelf);
	}
}
