/*
 * Plays runs started from the menu with the host's swipe, tap, hit and wait commands. Checks the
 * player's lane and speed, the thrown pin, scoring, coins and the camera through transforms,
 * private fields and save files. Each test begins with Game.Run, so statics and the save folder
 * are fresh.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>A run from the menu: steering, throwing, jumping, coins and the camera.</summary>
public class RunTests
{
	static Vector3 Player() { return Game.Find("player").transform.position; }

	[Fact]
	public void SwipesChangeLaneWithinMinus2To3AndSpeedUpOrSlowDownFor1Point5s()
	{
		Game.Run("swipe right", "wait 1");
		Assert.Equal(1f, Player().x);
		Game.Play("swipe right", "swipe right", "swipe right", "wait 2");
		// The extra right swipes stop at 3.
		Assert.Equal(3f, Player().x);
		for (int i = 0; i < 6; i++) Game.Play("swipe left");
		Game.Play("wait 3");
		// Six left swipes from 3 would reach -3, but the player stops at -2.
		Assert.Equal(-2f, Player().x);

		// Measures distance over 1.45 s, then waits 0.2 s more so each 1.5 s speed change ends
		// before the next measurement.
		float Covered(string swipe) { float z = Player().z; Game.Play(swipe, "wait 1.45"); float d = Player().z - z; Game.Play("wait 0.2"); return d; }
		float normal = Covered("wait 0"), fast = Covered("swipe up"), slow = Covered("swipe down"), after = Covered("wait 0");
		Assert.InRange(fast / normal, 1.45f, 1.55f);
		Assert.InRange(slow / normal, 0.6f, 0.7f);
		Assert.InRange(after / normal, 0.99f, 1.01f);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ATapThrowsAPinAheadAndPinHitsCountPeopleTreesDoorsAndBreakWindows()
	{
		Game.Run("tap", "wait 0.2");
		Vector3 pin = Game.Find("Bullet0PH").transform.position, player = Player();
		Assert.True(pin.x < player.x - 1 && pin.z > player.z && pin.y > 0.5f, "pin " + pin);

		Game.Play("hit OldManNewspaper1 Bullet", "hit Tree1 Bullet", "hit Building1RedFrontDoor Bullet", "hit Building1RedLowerLeftWindow Bullet");
		// windowCrashArray is a private array on Loader; its first particle system must play at x
		// = -4.5 after the window hit.
		var crash = (ParticleSystem)((Array)Game.Field(Game.Get<Loader>(), "windowCrashArray")).GetValue(0);
		Assert.True(crash.isPlaying);
		Assert.Equal(-4.5f, crash.transform.position.x);

		Game.Play("hit Car1Collision", "wait 3");
		// Each pin hit counts once, read from the save written after the death.
		Assert.Equal(1, LoaderTests.Saved("secretUnlockVariables.smc", "shotPersonCounterSerializable"));
		Assert.Equal(1, LoaderTests.Saved("secretUnlockVariables.smc", "hitTreeAndBushCounterSerializable"));
		Assert.Equal(1, LoaderTests.Saved("secretUnlockVariables.smc", "frontDoorHitCounterSerializable"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AJumpScoresAndReachingTheBestScoreFlashesTheRamps()
	{
		// Texture name of the material on jumpRamp1PH's first child, or null when it has no
		// texture.
		string Ramp() { return Game.Find("jumpRamp1PH").transform.GetChild(0).GetComponent<MeshRenderer>().material.mainTexture?.name; }
		Game.Run("hit JumpTrigger", "wait 0.3");
		Assert.True(Player().y > 1, "jumped to " + Player().y);
		Assert.Equal(1, ScoreStuff.scoreCount);
		Assert.Equal(1, Game.Field(Game.Get<Loader>(), "scoreCounter"));
		Game.Play("hit JumpTrigger", "wait 1.2", "hit Car1Collision", "wait 3", "press RestartButton.RestartButtonPress", "wait 10");
		Assert.Equal(2, ScoreStuff.bestScoreCount);

		// The next run flashes on its second point, which equals the best.
		Game.Play("press StartButton.StartButtonPress", "wait 3", "hit JumpTrigger", "wait 1.2");
		Assert.Null(Ramp());
		Game.Play("hit JumpTrigger", "wait 0.3");
		// The second point equals the best of 2, so the ramp flashes, swapping materials back and
		// forth.
		Assert.Equal("jumpRampNewHighScoreMaterial", Ramp());
		Game.Play("wait 0.2");
		Assert.Equal("jumpRampOriginalMaterial", Ramp());
		Game.Play("wait 0.6");
		Assert.Equal("jumpRampNewHighScoreMaterial", Ramp());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ACoinCountsOneOrThreeWithThePigIsSavedAtDeathAndShownByTheCoinText()
	{
		Game.Run("hit Coin1");
		Assert.Equal(1, CoinStuff.coinCount);
		// The taken coin is the only one with its renderer off, which Single checks.
		Coin1 coin = Engine.Objects.Select(o => o.GetComponent<Coin1>()).Single(c => c != null && !c.GetComponent<MeshRenderer>().enabled);
		Assert.True(coin.star.activeInHierarchy);
		Game.Play("wait 0.3");
		Assert.False(coin.star.activeInHierarchy);
		// 0.3 s after the pickup, the coin is parked at y -15.
		Assert.Equal(new Vector3(-2, -15, 0), coin.transform.position);
		Game.Play("hit Car1Collision", "wait 3");
		Game.Play("press RestartButton.RestartButtonPress", "wait 10");
		Assert.Equal("1", Game.Find("coinText").GetComponent<Text>().text);

		// The pig, as the selector's Play saves it.
		ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave(2);
		Game.Play("press RestartButton.RestartButtonPress", "wait 10", "press StartButton.StartButtonPress", "wait 3", "hit Coin1", "wait 0.5", "hit Car1Collision", "wait 3");
		// 1 plain coin plus 3 with the pig gives 4.
		Assert.Equal(4, CoinStuff.coinCount);
		Assert.Equal("pig1Prefab(Clone)", Game.Find("charPlaceholder1").transform.GetChild(0).name);
		Game.Play("press RestartButton.RestartButtonPress", "wait 10");
		Assert.Equal("4", Game.Find("coinText").GetComponent<Text>().text);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheCameraFollowsThePlayerDuringARun()
	{
		Game.Run();
		for (int i = 0; i < 3; i++)
		{
			Game.Play("wait 2");
			Assert.InRange(Game.Get<CameraScript>().transform.position.z, Player().z - 1.5f, Player().z + 0.5f);
		}
	}
}
