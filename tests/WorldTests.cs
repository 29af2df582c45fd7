/*
 * Tests scene scripts one at a time: the mission timer counts down and ends in GameOver but stops
 * when time scale is zero, only "Player" finishes the mission at FinalCollider or opens the door,
 * an object circles its centre point, and the console tutorial logs one line per WriteMessage
 * overload.
 */
using UnityEngine;
using Xunit;

public class WorldTests : FreshScene {
	[Fact]
	public void TheMissionTimerCountsDownToGameOver () {
		timescript timer = Wired<timescript> ();
		timer.timeup.SetActive (false);
		// Traced: after 0.98 s, 5.02 is left and the text reads 5 with timeup hidden; 0.04 s later
		// 4.98 is left and timeup shows.
		timer.timeLeft = 6;
		Engine.Run (0.98f);
		Assert.Equal ("Time Left:5", timer.text.text);
		Assert.False (timer.timeup.activeSelf);
		Engine.Run (0.04f);
		Assert.True (timer.timeup.activeSelf);
		LoadsAt (5, "GameOver");
	}

	[Fact]
	public void TheMissionTimerStandsStillWhileTimeIsStopped () {
		timescript timer = Wired<timescript> ();
		// With time scale zero a full second passes and timeLeft keeps its default of 300.
		Time.timeScale = 0;
		Engine.Run (1);
		Assert.Equal (300, timer.timeLeft);
	}

	[Fact]
	public void OnlyThePlayerCompletesTheMission () {
		FinalCollider final = Make<FinalCollider> ();
		Enter (final, "bullet");
		// A bullet leaves the active scene at "test".
		Assert.Equal ("test", Active);
		Enter (final, "Player");
		Assert.Equal ("complete", Active);
	}

	[Fact]
	public void OnlyThePlayerOpensTheDoor () {
		dooranim door = Wired<dooranim> ();
		door.door.enabled = false;
		Enter (door, "bullet");
		Assert.False (door.door.enabled);
		Assert.True (door.lighteffect.activeSelf);
		Enter (door, "Player");
		Assert.True (door.door.enabled);
		Assert.False (door.lighteffect.activeSelf);
	}

	[Fact]
	public void AnObjectOrbitsItsCentrePoint () {
		roter3 orbit = Wired<roter3> ();
		// Starts 10 units along +x from the centre; after 0.6 s it sits 10 units along -z, a
		// quarter turn at the same radius.
		orbit.centerpoint.transform.position = new Vector3 (1, 0, 0);
		orbit.transform.position = new Vector3 (11, 0, 0);
		Engine.Run (0.6f);
		Vector3 p = orbit.transform.position;
		Assert.Equal (1, p.x, 3);
		Assert.Equal (-10, p.z, 3);
	}

	[Fact]
	public void ConsoleTutorialCommandsLogTheirLine () {
		GameObject console = Make<KGFConsoleTutorial> ().gameObject;
		console.SendMessage ("WriteMessage");
		console.SendMessage ("WriteMessage", 7);
		console.SendMessage ("WriteMessage", "hello");
		// Each parameter is appended straight after "Parameter" with no space.
		Assert.Equal ("This is a message from WriteMessage()\nThis is a message from WriteMessage(int) with the Parameter7\n"
			+ "This is a message from WriteMessage(string) with the Parameterhello\n", log.ToString ());
	}
}
