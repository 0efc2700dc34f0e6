using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The game-over panel's jobs: its offers, restart, ad, gift, prize machine, settings, leaderboard, store pages.</summary>
public class GameOverTests
{
	/// <summary>The menu of a player who has seen the tutorial, with coins and, if given, only these characters locked,
	/// saved by the game's own save methods before Scene1 loads them.</summary>
	public static void Menu(int coins, params int[] locked)
	{
		Game.Install("TutorialSeenAlready\t1");
		CoinStuff.coinCount = coins;
		CoinStuff.CoinStuffSave();
		if (locked.Length > 0)
		{
			for (int i = 0; i < 74; i++) ScrollRectSnapController_CharSelect.lockedArray[i] = locked.Contains(i) ? 0 : 1;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave();
		}
		Game.Play("wait 9");
	}

	public static void Die() { Game.Play("press StartButton.StartButtonPress", "wait 3", "hit Car1Collision", "wait 2.1"); }

	/// <summary>Restarts and dies until the game-over panel offers the option (at most 30 runs).</summary>
	public static void DieUntil(string option)
	{
		Die();
		for (int i = 0; i < 30 && !On(option); i++) { Game.Play("press RestartButton.RestartButtonPress", "wait 10"); Die(); }
		Assert.True(On(option), option);
	}

	public static bool On(string name) { return Game.Find(name).activeInHierarchy; }
	public static string Text(string name) { return Game.Find(name).GetComponent<Text>().text; }

	/// <summary>The options the game-over panel shows.</summary>
	static string Offer()
	{
		return string.Join(",", Game.Find("gameOverPanel").GetComponentsInChildren<Transform>().Select(t => t.name).Where(n => n.EndsWith("Option") && n != "gameOverPanel"));
	}

	public static object Saved(string file, string field)
	{
		using (FileStream f = File.OpenRead(Path.Combine(Game.Folder, file)))
		{
			object data = new BinaryFormatter().Deserialize(f);
			return data.GetType().GetField(field).GetValue(data);
		}
	}

	static int SavedCoins() { return (int)Saved("junk.smc", "coinCountSerialized"); }

	[Fact]
	public void WithOnlyTheLastSecretsLockedAnOfferShowsNeverThePrizeMachineNorOneOfTheLastTwo()
	{
		Menu(1000, 71, 72, 73);
		string[] shown = new string[5];
		for (int i = 0; i < shown.Length; i++)
		{
			if (i > 0) Game.Play("press RestartButton.RestartButtonPress", "wait 10");
			Die();
			shown[i] = Offer();
			Assert.NotEqual("", shown[i]);
			Assert.DoesNotContain("prizeMachineOption", shown[i]);
			Assert.DoesNotContain("coinsToGoOption", shown[i]);
			if (i > 0) Assert.NotEqual(shown[i - 1], shown[i]);
			if (i > 1) Assert.NotEqual(shown[i - 2], shown[i]);
		}
	}

	[Fact]
	public void RestartSavesTheCoinsAndReloadsScene1()
	{
		Menu(0);
		Game.Play("press StartButton.StartButtonPress", "wait 1", "hit Coin1", "wait 2", "hit Car1Collision", "wait 2.1");
		GameObject player = Game.Find("player");
		Game.Play("press RestartButton.RestartButtonPress");
		Assert.False(On("gameOverPanel"));
		Assert.Equal(1, SavedCoins());
		Game.Play("wait 1");
		Assert.NotSame(player, Game.Find("player"));
		Game.Play("wait 9");
		Assert.True(On("startButton"));
		Assert.Equal("1", Text("coinText"));
	}

	[Fact]
	public void AWatchedAdGives100CoinsThatCountForThePrizeMachine()
	{
		Menu(0);
		DieUntil("earnByWatchingAnAdOption");
		Game.Play("press GameOverPanelController.WatchVideoButtonPress");
		Assert.Contains("Ad: playing an incentivized ad", Engine.Output);
		Game.Play("wait 0.5");
		Assert.Equal("you earned 100 coins!", Text("watchedAdRewardText"));
		Assert.Equal("100", Text("coinText"));
		Assert.Equal(100, SavedCoins());
		Assert.Equal(100, Engine.Objects.Count(o => o.name == "coinForGiftPrefab(Clone)"));
		Game.Play("wait 4");
		Assert.Equal("400 coins to go", Text("coinsToGoText"));
	}

	[Fact]
	public void TheFreeGiftGivesCoinsSchedulesTheNextIn8HoursAndCountsDown()
	{
		Menu(0);
		Die();
		Assert.True(On("freeGiftOption"));
		Game.Play("press GameOverPanelController.FreeGiftButtonPress", "wait 0.5");
		Assert.Equal("you got 500 coins!", Text("youGotCoinsText"));
		Assert.Equal(500, SavedCoins());
		Assert.InRange(DateTime.Now - DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("lastGiftTime", "0"))), TimeSpan.Zero, TimeSpan.FromMinutes(1));
		Assert.Matches(@"^FREE GIFT! - .* in 28800 s$", Assert.Single(SA.Common.Pattern.Singleton<AndroidNotificationManager>.Instance.scheduled));
		Game.Play("wait 5");
		Assert.False(On("freeGiftOption"));
		Assert.Equal("07:59 to next gift", Text("countdownToGiftText"));
		Assert.True(On("countdownToGiftOption"));
		Assert.True(On("prizeMachineOption"));
	}

	[Fact]
	public void ThePrizeMachineTakes500CoinsForANewCharacterOrADuplicate()
	{
		Menu(499);
		Die();
		Assert.False(On("prizeMachineOption"));
		Assert.Equal("1 coin to go", Text("coinsToGoText"));

		// Every character locked: cash in until a draw is a duplicate (by the 51st of the 50 characters).
		Menu(500 * 51);
		Die();
		Assert.True(On("prizeMachineOption"));
		Game.Play("press PrizeMachineController.PrizeMachineButtonPress");
		Assert.False(On("gameOverPanel"));
		int draws = 0;
		do
		{
			if (draws > 0) Game.Play("press PrizeMachineController.ReloadPrizeMachineButtonPress");
			Game.Play("press PrizeMachineController.CashInCoinsButtonPress");
			draws++;
			Assert.Equal(500 * (51 - draws), SavedCoins());
		} while (Text("prizeMachineTryAgainOrNewText") == "New!");
		Assert.Equal("Try Again!", Text("prizeMachineTryAgainOrNewText"));
		ScrollRectSnapController_CharSelect.SerializeCharacterLoad();
		Assert.Equal(2 + draws - 1, ScrollRectSnapController_CharSelect.lockedArray.Count(l => l == 1));

		Game.Play("press PrizeMachineController.ClosePrizeMachineButtonPress", "wait 0.2");
		Assert.True(On("gameOverPanel"));
		Game.Play("press RestartButton.RestartButtonPress", "wait 10");
		Die();
		Assert.Equal(1, Saved("secretUnlockVariables.smc", "prizeMachineDuplicateCounterSerializable"));
	}
}
