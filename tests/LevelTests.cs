/*
 * Checks level selection and level start: on Start, saved lev keys unlock buttons; a tap stores
 * the chosen index under Levelnumber and loads GamePlay after a delay; in game, each playerlevel
 * script records the next level as reached. Wired buttons all start locked, so an interactable one
 * shows that Start unlocked it.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LevelTests : FreshScene {
	[Fact]
	public void LevelSelectionUnlocksSavedLevelsAndStartsTheChosenOne () {
		PlayerPrefs.SetInt ("lev2", 2);
		// Level3 stays locked though lev3 is set, because it holds 4 rather than 3.
		PlayerPrefs.SetInt ("lev3", 4);
		Level level = Wired<Level> ();
		level.loading.SetActive (false);
		level.two.SetActive (false);
		Engine.Run (0.02f);
		Assert.True (level.Level2.interactable);
		Assert.False (level.Level3.interactable);
		Assert.False (level.Level10.interactable);
		level.next ();
		Engine.Run (0.02f);
		Assert.False (level.one.activeSelf);
		Assert.True (level.two.activeSelf);
		level.level_start (3);
		Assert.Equal (3, PlayerPrefs.GetInt ("Levelnumber"));
		Assert.True (level.loading.activeSelf);
		LoadsAt (5, "GamePlay");
		// level_start2 stores its argument as well and also reaches GamePlay within five seconds.
		Wired<Level> ().level_start2 (5);
		Assert.Equal (5, PlayerPrefs.GetInt ("Levelnumber"));
		Engine.Run (5);
		Assert.Equal ("GamePlay", Active);
		SceneManager.LoadScene ("test");
		Wired<Level> ().back ();
		// back reaches mainmenu at 2.1 s here, while Level22222's back below takes 5.9 s to reach
		// PlayerSelection.
		LoadsAt (2.1f, "mainmenu");
	}

	[Fact]
	public void ThreePageLevelSelectionUnlocksStartsAndPages () {
		PlayerPrefs.SetInt ("lev11", 11);
		// lev2 holding 3 keeps Level2 locked, as lev3 did above.
		PlayerPrefs.SetInt ("lev2", 3);
		Level22222 level = Wired<Level22222> ();
		Engine.Run (0.02f);
		Assert.True (level.Level11.interactable);
		Assert.False (level.Level2.interactable);
		level.nxt2 ();
		Assert.True (level.phase2.activeSelf && !level.phase1.activeSelf && !level.phase3.activeSelf);
		level.nxt3 ();
		Assert.True (level.phase3.activeSelf && !level.phase1.activeSelf && !level.phase2.activeSelf);
		level.bck3 ();
		Assert.True (level.phase2.activeSelf && !level.phase1.activeSelf && !level.phase3.activeSelf);
		level.bck2 ();
		Assert.True (level.phase1.activeSelf && !level.phase2.activeSelf && !level.phase3.activeSelf);
		level.back ();
		LoadsAt (5.9f, "PlayerSelection");
		SceneManager.LoadScene ("test");
		Wired<Level22222> ().level_start (4);
		Assert.Equal (4, PlayerPrefs.GetInt ("Levelnumber"));
		LoadsAt (5.9f, "GamePlay");
	}

	[Fact]
	public void OnlyTheChosenLevelStaysActive () {
		// Both scripts keep only the entry at index Levelnumber active.
		PlayerPrefs.SetInt ("Levelnumber", 1);
		Ingamelevel ingame = Make<Ingamelevel> ();
		ingame.levels = new GameObject[] { new GameObject ("level0"), new GameObject ("level1"), new GameObject ("level2") };
		Ingamelevel2 ingame2 = Make<Ingamelevel2> ();
		ingame2.levels2 = new GameObject[] { new GameObject ("level0"), new GameObject ("level1") };
		Engine.Run (0.02f);
		Assert.Equal (new[] { false, true, false }, Array.ConvertAll (ingame.levels, l => l.activeSelf));
		Assert.Equal (new[] { false, true }, Array.ConvertAll (ingame2.levels2, l => l.activeSelf));
	}

	[Fact]
	public void AnUnsetLevelNumberLeavesLevelZeroActive () {
		// No Levelnumber saved reads as 0, so level0 stays active.
		Ingamelevel ingame = Make<Ingamelevel> ();
		ingame.levels = new GameObject[] { new GameObject ("level0"), new GameObject ("level1") };
		Engine.Run (0.02f);
		Assert.True (ingame.levels [0].activeSelf);
		Assert.False (ingame.levels [1].activeSelf);
	}

	[Theory]
	[InlineData (1)] [InlineData (2)] [InlineData (3)] [InlineData (4)] [InlineData (5)]
	[InlineData (6)] [InlineData (7)] [InlineData (8)] [InlineData (9)] [InlineData (10)]
	public void ReachingALevelUnlocksTheNextOnLevelSelection (int n) {
		// Finds playerlevel1 to playerlevel10 by name, so each class must keep exactly that name.
		Add (new GameObject ("level"), typeof (Level).Assembly.GetType ("playerlevel" + n));
		Engine.Run (0.02f);
		Assert.Equal (n + 1, PlayerPrefs.GetInt ("lev" + (n + 1)));
		// Loading the scene ends the playerlevel script; only PlayerPrefs carries the unlock over.
		SceneManager.LoadScene ("LevelSelection");
		Level22222 level = Wired<Level22222> ();
		Engine.Run (0.02f);
		// Reads field Level(n+1) by reflection, such as Level11 when n is 10.
		Assert.True (((Button)typeof (Level22222).GetField ("Level" + (n + 1)).GetValue (level)).interactable);
	}
}
