/*
 * Plays the game through Program's own text commands, writes the output to a StringWriter, and
 * then checks the scene, object positions, saved prefs and messages. Engine state is held in
 * statics shared by every Program, so the assembly attribute makes the tests run one at a time.
 * The constructor clears only the prefs and the tilt; the clock, the axes, the quit flag, the
 * sleep timeout and the loaded scene carry over, so tests begin with a load and reset anything
 * else they depend on.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job played through the start's own commands, scenes and frame loop, from an empty save.
/// </summary>
public class GameTests {
	/// <summary>
	/// The point a script moves a panel to when it brings that panel into view; hidden is the same
	/// parking spot that Program uses.
	/// </summary>
	static readonly Vector3 inView = new Vector3(0, 0, 1.3f);
	static readonly Vector3 hidden = new Vector3(0, 0, -10);
	readonly StringWriter output = new StringWriter();
	Program game;

	public GameTests() {
		PlayerPrefs.DeleteAll();
		Input.acceleration = Vector3.zero;
		game = new Program(output, false);
	}

	void Play(params string[] commands) {
		// All commands go in as one input, and a scene requested by the last command is still
		// loaded before Run returns.
		game.Run(new StringReader(string.Join("\n", commands)));
	}

	static GameObject Get(string name) {
		// Returns null for an object that is destroyed or inactive, because Find only matches
		// active objects in the scene.
		return GameObject.Find(name);
	}

	static Vector3 At(string name) {
		return Get(name).transform.position;
	}

	static float Speed() {
		return (float)Math.Sqrt(Get("Ball").transform.rigidbody.velocity.sqrMagnitude);
	}

	[Fact]
	public void LevelsUnlockOneByOne() {
		// On an empty save Level2 is locked, so the menu stays and Loading stays hidden; winning
		// level one unlocks it, and Extra also needs LevelNumber0 to be set.
		Play("load Menu", "click Level2");
		Assert.Equal("Menu", game.scene);
		Assert.Equal(hidden, At("Loading"));
		Play("click Level1");
		Assert.Equal("level1", game.scene);
		Play("enter Goal", "load Menu", "click Level2");
		Assert.Equal("Level2", game.scene);
		Play("load Menu", "click Extra");
		Assert.Equal("Menu", game.scene);
		PlayerPrefs.SetInt("LevelNumber0", 1);
		Play("click Extra");
		Assert.Equal("level1", game.scene);
	}

	[Fact]
	public void ButtonsShowTheSavedState() {
		// One fixed step lets the buttons' Update run, so their offsets reflect the saved state.
		Play("load Menu", "wait 0.02");
		Assert.Equal(0.2f, Get("Level1").transform.renderer.material.mainTextureOffset.x);
		Assert.Equal(0f, Get("Level2").transform.renderer.material.mainTextureOffset.x);
		float[] looks = { 0.2f, 0.4f, 0.6f, 0.8f };
		// Saved states 1 to 4 give offsets 0.2 to 0.8 in steps of 0.2; Level3 stays at zero
		// because LevelNumber2 is never set.
		for (int state = 1; state <= 4; state++) {
			PlayerPrefs.SetInt("LevelNumber1", state);
			Play("wait 0.02");
			Assert.Equal(looks[state - 1], Get("Level2").transform.renderer.material.mainTextureOffset.x);
		}
		Assert.Equal(new Vector2(0, 0), Get("Level3").transform.renderer.material.mainTextureOffset);
	}

	[Fact]
	public void TiltSteersTheBallNoHarderThanOne() {
		// A unit tilt of (0.6, -0.8) gives speed 1, and a tilt of (0.9, 0.9), whose length is
		// about 1.27, is still limited to 1; the keys (1, 1) in keyboard mode give √2.
		Play("load level1", "tilt 0.6 -0.8", "wait 1");
		Assert.True(At("Ball").z > 0);
		Assert.Equal(0.8 / 0.6, At("Ball").x / At("Ball").z, 3);
		Assert.Equal(1, Speed(), 3);
		Play("load level1", "tilt 0.9 0.9", "wait 1");
		Assert.Equal(1, Speed(), 3);
		game = new Program(output, true);
		Play("load level1", "tilt 0.6 -0.8", "keys 1 1", "wait 1");
		Assert.Equal(At("Ball").x, At("Ball").z);
		Assert.Equal(Math.Sqrt(2), Speed(), 3);
	}

	[Fact]
	public void CameraAndShadowFollowTheBall() {
		Play("load level1", "tilt 0.6 -0.8", "wait 1");
		Vector3 ball = At("Ball"), camera = At("Camera"), shadow = At("Shadow");
		// The camera holds a height of 10 and stays 10 behind the ball on z, while the shadow sits
		// under the ball at y 0.
		Assert.Equal((ball.x, 10f, ball.z - 10), (camera.x, camera.y, camera.z));
		Assert.Equal((ball.x, 0f, ball.z), (shadow.x, shadow.y, shadow.z));
	}

	[Fact]
	public void TimerCountsDownToTheLoss() {
		Play("load level1", "wait 1.5");
		Assert.Equal("00:58", ((TextMesh)Get("Timer").GetComponent(typeof(TextMesh))).text);
		Assert.Equal(hidden, At("Lost"));
		Play("wait 58");
		Assert.Equal(inView, At("Lost"));
		Assert.Null(Get("Ball"));
	}

	[Fact]
	public void TimerStopsWhenTheLevelEnds() {
		// After a win, waiting past the 60 second countdown must never show Lost, and no script
		// exception may appear in the output.
		Play("load level1", "enter Goal", "wait 70");
		Assert.Equal(inView, At("Won"));
		Assert.Equal(hidden, At("Lost"));
		Play("load level1", "enter Pit", "wait 1");
		Assert.Null(Get("Timer").GetComponent(typeof(TextMesh)));
		Play("load level1", "wait 61");
		Assert.Equal(inView, At("Lost"));
		Assert.DoesNotContain("Exception", output.ToString());
	}

	[Fact]
	public void GoalWinsForTheBallOnly() {
		Play("load level1", "enter Goal Shadow");
		Assert.Equal(0, PlayerPrefs.GetInt("LevelNumber1"));
		Assert.Equal(hidden, At("Won"));
		Play("enter Goal");
		Assert.Equal(1, PlayerPrefs.GetInt("LevelNumber1"));
		Assert.Equal(inView, At("Won"));
		Assert.Null(Get("Ball"));
		Assert.Null(Get("Pit"));
	}

	[Fact]
	public void PitLosesForTheBallOnly() {
		Play("load level1", "enter Pit Shadow");
		Assert.Equal(hidden, At("Lost"));
		Play("enter Pit");
		Assert.Equal(inView, At("Lost"));
		Assert.Null(Get("Ball"));
	}

	[Fact]
	public void DogSendsTheBallBackToSpawn() {
		Play("load level1", "tilt 0.6 -0.8", "wait 1");
		GameObject ball = Get("Ball"), shadow = Get("Shadow");
		// The ball and shadow stay inactive for 0.48 s and are active again at 0.5 s, with the
		// ball back at Spawn.
		Play("enter Dog", "wait 0.48");
		Assert.False(ball.active);
		Assert.False(shadow.active);
		Play("wait 0.02");
		Assert.True(ball.active && shadow.active);
		Assert.Equal(At("Spawn"), ball.transform.position);
	}

	[Fact]
	public void MenuButtonShowsLoadingAndOpensTheMenu() {
		Play("load level1");
		GameObject loading = Get("Loading");
		Play("click Menu");
		Assert.Equal(inView, loading.transform.position);
		Assert.Equal("Menu", game.scene);
	}

	[Fact]
	public void PagesMoveTheLayout() {
		Play("load Menu", "click Page2");
		Assert.Equal(10, At("Layout").y);
		Play("click Page1");
		Assert.Equal(0, At("Layout").y);
	}

	[Fact]
	public void OptionsMovesThePanelsAfterHalfASecond() {
		Play("load Menu", "click Options", "wait 0.48");
		Assert.Equal((0f, 10f), (At("MainPanel").y, At("OptionsPanel").y));
		Play("wait 0.02");
		Assert.Equal((10f, 0f), (At("MainPanel").y, At("OptionsPanel").y));
	}

	[Fact]
	public void DeleteRelocksTheLevels() {
		// Delete clears every pref, so Level2 is locked again and the click leaves the menu in
		// place.
		Play("load level1", "enter Goal", "load Menu", "click Delete", "click Level2");
		Assert.Empty(PlayerPrefs.keys);
		Assert.Equal("Menu", game.scene);
	}

	[Fact]
	public void QuitEndsTheProgram() {
		Play("load Menu", "click Quit", "load level1");
		// The quit flag is static, so it is cleared for later tests; the 'load level1' line after
		// the quit is never read, so the scene stays Menu.
		Application.quitRequested = false;
		Assert.EndsWith("quit" + Environment.NewLine, output.ToString());
		Assert.Equal("Menu", game.scene);
	}

	[Fact]
	public void LevelKeepsTheScreenOn() {
		// Earlier tests' levels may already have set the shared timeout, so it is put back to the
		// system value before the check.
		Screen.sleepTimeout = -2;
		Play("load level1", "wait 0.02");
		Assert.Equal(0, Screen.sleepTimeout);
	}

	[Fact]
	public void TestsSceneResetsLevelOne() {
		PlayerPrefs.SetInt("LevelNumber1", 1);
		// Loading the Tests scene and running one step must reset level one's saved state to 0.
		Play("load Tests", "wait 0.02");
		Assert.Equal(0, PlayerPrefs.GetInt("LevelNumber1"));
	}
}
