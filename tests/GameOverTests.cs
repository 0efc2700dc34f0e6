/*
 * Drives the game-over panel through the host's press, wait and hit commands, checking its
 * options, texts, prefs and the binary saves in the install's folder. Each test seeds coins and
 * locks through the game's own save methods, waits for Scene1's menu, then dies on a car. Options
 * vary between deaths, so some tests restart and die until the wanted one shows.
 */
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
		// Install resets every static and makes a new save folder, so coins and locks set before
		// it would be lost.
		Game.Install("TutorialSeenAlready\t1");
		CoinStuff.coinCount = coins;
		CoinStuff.CoinStuffSave();
		if (locked.Length > 0)
		{
			// Slots 0 to 73: listed indices are saved as 0 and all others as 1, so Menu(1000, 71,
			// 72, 73) leaves only 71, 72 and 73 at 0.
			for (int i = 0; i < 74; i++) ScrollRectSnapController_CharSelect.lockedArray[i] = locked.Contains(i) ? 0 : 1;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave();
		}
		Game.Play("wait 9");
	}

	/// <summary>
	/// The 2.1 s wait passes the 2 s delay between death and the panel; LoaderTests sees the panel
	/// still hidden at 1.9 s.
	/// </summary>
	public static void Die() { Game.Play("press StartButton.StartButtonPress", "wait 3", "hit Car1Collision", "wait 2.1"); }

	/// <summary>Restarts and dies until the game-over panel offers the option (at most 30 runs).</summary>
	public static void DieUntil(string option)
	{
		Die();
		// Each retry waits 10 s for Scene1 to reload and its menu to show. After 30 misses, the
		// assert fails and names the option.
		for (int i = 0; i < 30 && !On(option); i++) { Game.Play("press RestartButton.RestartButtonPress", "wait 10"); Die(); }
		Assert.True(On(option), option);
	}

	/// <summary>
	/// Find gives null for an unknown name, so a misspelt name throws here.
	/// </summary>
	public static bool On(string name) { return Game.Find(name).activeInHierarchy; }
	public static string Text(string name) { return Game.Find(name).GetComponent<Text>().text; }

	/// <summary>The options the game-over panel shows.</summary>
	static string Offer()
	{
		return string.Join(",", Game.Find("gameOverPanel").GetComponentsInChildren<Transform>().Select(t => t.name).Where(n => n.EndsWith("Option")));
	}

	static object Save(string file)
	{
		using (FileStream f = File.OpenRead(Path.Combine(Game.Folder, file))) return new BinaryFormatter().Deserialize(f);
	}

	/// <summary>
	/// GetField with only a name finds public fields, so a non-public one gives null and GetValue
	/// throws.
	/// </summary>
	public static object Saved(string file, string field) { object data = Save(file); return data.GetType().GetField(field).GetValue(data); }

	static int SavedCoins() { return (int)Saved("junk.smc", "coinCountSerialized"); }

	[Fact]
	public void WithOnlyTheLastSecretsLockedAnOfferShowsNeverThePrizeMachineNorOneOfTheLastTwo()
	{
		Menu(1000, 71, 72, 73); // coins enough for the prize machine, were it offered
		string[] shown = new string[5];
		for (int i = 0; i < shown.Length; i++)
		{
			if (i > 0) Game.Play("press RestartButton.RestartButtonPress", "wait 10");
			Die();
			shown[i] = Offer();
			Assert.NotEqual("", shown[i]);
			Assert.DoesNotContain("prizeMachineOption", shown[i]);
			Assert.DoesNotContain("coinsToGoOption", shown[i]);
			// Together with the check above, this means no option repeats within any three
			// consecutive deaths of these five.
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
		// After one coin hit, the save holds 1 as soon as Restart is pressed.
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
		// The machine costs 500 coins, so 500 − 100 = 400 to go.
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
		// lastGiftTime holds DateTime.ToBinary as text, which must decode to a time within the
		// last minute.
		Assert.InRange(DateTime.Now - DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("lastGiftTime", "0"))), TimeSpan.Zero, TimeSpan.FromMinutes(1));
		// Exactly one notification, 28800 s = 8 hours ahead.
		Assert.Matches(@"^FREE GIFT! - .* in 28800 s$", Assert.Single(SA.Common.Pattern.Singleton<AndroidNotificationManager>.Instance.scheduled));
		Game.Play("wait 5");
		Assert.False(On("freeGiftOption"));
		// 5.5 s after the gift, 28794.5 s remain, which is 7 h 59 min 54 s, shown as 07:59.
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
		// 25500 coins pay for 51 draws, more than the 50 characters, so a duplicate must come.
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
			// Each draw takes 500: the save holds 25000 after the first draw and 24000 after the
			// third.
			Assert.Equal(500 * (51 - draws), SavedCoins());
		} while (Text("prizeMachineTryAgainOrNewText") == "New!");
		Assert.Equal("Try Again!", Text("prizeMachineTryAgainOrNewText"));
		object unlocked = Save("unlockedDudes1.smc");
		// All fields of the unlocked save must be ints. Their sum is 2 plus one per New! draw, so
		// a duplicate on the 4th draw gives 2 + 3 = 5.
		Assert.Equal(2 + draws - 1, unlocked.GetType().GetFields().Sum(f => (int)f.GetValue(unlocked)));

		Game.Play("press PrizeMachineController.ClosePrizeMachineButtonPress", "wait 0.2");
		Assert.True(On("gameOverPanel"));
		Game.Play("press RestartButton.RestartButtonPress", "wait 10");
		Die();
		// The duplicate counter is read from the save after a further death.
		Assert.Equal(1, Saved("secretUnlockVariables.smc", "prizeMachineDuplicateCounterSerializable"));
	}

	[Fact]
	public void SettingsMuteSaveBatteryHideTheRecorderOpenTheTutorialAndCloseBackToThePanel()
	{
		Menu(0);
		Die();
		Game.Play("press SettingsButton.SettingsButtonPress");
		Assert.True(On("settingsPanel"));
		Assert.False(On("gameOverPanel"));

		Game.Play("press SettingsPanelController.MuteButtonPress");
		Assert.Equal(0f, AudioListener.volume);
		Assert.True(On("unmuteButton"));
		Game.Play("press SettingsPanelController.UnmuteButtonPress");
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal(1, PlayerPrefs.GetInt("Muted", -1));

		Game.Play("press SettingsPanelController.BatterySaver1ButtonPressDown", "press SettingsPanelController.BatterySaver2ButtonPressDown");
		Assert.Equal(30, Application.targetFrameRate);
		// The level index is named through the stub's names array, where index 3 is BatterySaver3.
		Assert.Equal("BatterySaver3", QualitySettings.names[QualitySettings.GetQualityLevel()]);
		Game.Play("press SettingsPanelController.BatterySaver1ButtonPressUp");
		Assert.Equal(60, Application.targetFrameRate);
		Assert.Equal("BatterySaver2", QualitySettings.names[QualitySettings.GetQualityLevel()]);
		Assert.Equal((1, 0), (PlayerPrefs.GetInt("BatterySaver1Button", -1), PlayerPrefs.GetInt("BatterySaver2Button", -1)));

		Game.Play("press SettingsPanelController.DisableRecordButtonPress");
		Assert.True(On("enableRecordButton"));
		// The -1 default tells a missing key apart from a stored 0.
		Assert.Equal(0, PlayerPrefs.GetInt("RecordButton", -1));

		Game.Play("press SettingsPanelController.CloseSettingsPanelButtonPress");
		Assert.False(On("settingsPanel"));
		Assert.True(On("gameOverPanel"));
		Game.Play("press RestartButton.RestartButtonPress", "wait 10");
		// After the restart reloads Scene1, the disabled recorder keeps the record button hidden.
		Assert.False(On("recordButton"));

		Die();
		Game.Play("press SettingsButton.SettingsButtonPress", "press SettingsPanelController.TutorialButtonPress", "wait 1");
		Assert.Equal("Tutorial", Engine.SceneName);
	}

	[Fact]
	public void TheLeaderboardShowsTheBestScoreSubmittedAtDeath()
	{
		Menu(0);
		Game.Play("press StartButton.StartButtonPress", "wait 3", "hit JumpTrigger", "wait 1", "hit JumpTrigger", "wait 1", "hit Car1Collision", "wait 2.1");
		Game.Play("press LeaderboardButton.LeaderboardButtonPress", "wait 0.3");
		// The two jumps score 2, which the leaderboard reports as the best.
		Assert.Contains("Google Play: leaderboard YOUR_LEADERBOARD_ID, best 2", Engine.Output);
	}

	[Fact]
	public void RateUsAndTheOtherGamesOpenTheirStorePages()
	{
		Menu(0);
		DieUntil("rateUsOption");
		Game.Play("press GameOverPanelController.RateUsButtonPress", "wait 1.5");
		Assert.Contains(Engine.Output, l => l.StartsWith("OpenURL market://details?id="));
		Assert.Equal(1, PlayerPrefs.GetInt("RatedUsYet", 0));
		Assert.True(On("rateUsAfterText"));

		Game.Play("press RestartButton.RestartButtonPress", "wait 10");
		DieUntil("otherGames3Option");
		Assert.Equal("The Sidewalk", Text("otherGames2Text"));
		Game.Play("press GameOverPanelController.TheSidewalkButtonPress");
		// Last only works if the store press printed the final output line.
		Assert.EndsWith("thesidewalk", Engine.Output.Last());
	}
}
