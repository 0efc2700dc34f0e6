/*
 * Drives the character selector end to end through Game.Run and Game.Play command scripts,
 * checking which card button is active after each swipe. The single test first unlocks a character
 * by dying against the police car and restarting. It then opens the selector, browses left, opens
 * and closes info panels, closes the selector, reopens it and presses Play. Each assertion depends
 * on the card the previous steps left centred, so the steps cannot be reordered.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The character selector: open, browse, info panels, Play and close.</summary>
public class SelectorTests
{
	/// <summary>
	/// Prefix for press commands aimed at the selector's controller; appending a handler name such
	/// as CharSelectOpenButtonPress forms the full command.
	/// </summary>
	const string Selector = "press ScrollRectSnapController_CharSelect.";

	static string Shown()
	{
		// Joins, in the listed order, the names of whichever of the three buttons are active in
		// the hierarchy, so a result of just "playButton" also proves the other two are hidden,
		// and an empty string means none is shown.
		return string.Join(",", new[] { "playButton", "buyButton", "questionMarkButton" }.Where(b => Game.Find(b).activeInHierarchy));
	}

	[Fact]
	public void BrowsingShowsPlayBuyOrInfoByLockStateClosingBringsTheMenuBackAndPlayStartsTheCentredCharacterInItsTheme()
	{
		// The sheriff, unlocked by the police car, is selected and runs in the desert.
		Game.Run("hit CarPolice1Collision", "wait 3", "press RestartButton.RestartButtonPress", "wait 10");
		Assert.NotNull(Game.Find("combinedWStreetWideDesertPrefab(Clone)"));

		Game.Play(Selector + "CharSelectOpenButtonPress", "wait 1");
		Assert.True(Game.Find("charSelect").activeInHierarchy);
		// Checked with activeSelf: opening the selector switches the canvas itself off, and
		// closing it must switch it back on.
		Assert.False(Game.Find("canvas").activeSelf);
		Assert.Equal("2/73", Game.Find("charCountText").GetComponent<Text>().text);
		Assert.Equal("playButton", Shown());   // the random card
		Game.Play("swipe left", "wait 1");
		Assert.Equal("playButton", Shown());   // the cow
		Game.Play("swipe left", "wait 1");
		Assert.Equal("questionMarkButton", Shown());   // the pig
		Game.Play(Selector + "CharSelectQuestionMarkButtonPress");
		Assert.True(Game.Find("pigInfoPanel").activeInHierarchy);
		Assert.Equal("$2.99", Game.Find("buyPigPriceText").GetComponent<Text>().text);
		Game.Play(Selector + "PigInfoPanelCloseButtonPress", "swipe left", "wait 1");
		Assert.Equal("buyButton", Shown());   // the store's T-rex
		Assert.Equal("$0.99", Game.Find("charSelectBuyButtonPriceText").GetComponent<Text>().text);
		// Eight more left swipes take the selector from the T-rex card to the yeti card, so any
		// change in card order or count breaks this step.
		for (int i = 0; i < 8; i++) Game.Play("swipe left", "wait 0.5");
		Assert.Equal("questionMarkButton", Shown());   // the secret yeti
		Game.Play(Selector + "CharSelectQuestionMarkButtonPress");
		Assert.True(Game.Find("yetiInfoPanel").activeInHierarchy);
		Game.Play(Selector + "YetiInfoPanelCloseButtonPress", Selector + "CharSelectCloseButtonPress", "wait 1");
		Assert.False(Game.Find("charSelect").activeInHierarchy);
		foreach (string shown in new[] { "canvas", "startButton", "charSelectButton", "mainCamera" })
			Assert.True(Game.Find(shown).activeInHierarchy, shown);

		Game.Play(Selector + "CharSelectOpenButtonPress", "wait 1");
		// The count assumes the selector reopens on the yeti card at index 11 (random 0, cow 1,
		// pig 2, T-rex 3, plus eight), so ten right swipes end on the cow at index 1.
		for (int i = 0; i < 10; i++) Game.Play("swipe right", "wait 0.5");
		Assert.False(Game.Find("charSelectBuyButtonPriceText").activeInHierarchy);   // the cow's Play card, past the T-rex
		Game.Play(Selector + "CharSelectorPlayButtonPress", "wait 1");
		// The saved selection value 1 matches the cow's position in that trace.
		Assert.Equal(1, LoaderTests.Saved("characterSelection1.smc", "characterSelectionValue"));
		Assert.Equal("Scene1", Engine.SceneName);
		Assert.Equal("Cow1Prefab(Clone)", Game.Find("charPlaceholder1").transform.GetChild(0).name);
		Assert.NotNull(Game.Find("combinedWStreetWidePrefab(Clone)"));
		// The desert prefab's absence shows the street theme followed the new character, not the
		// one selected before.
		Assert.Null(Game.Find("combinedWStreetWideDesertPrefab(Clone)"));
		Assert.Empty(Engine.Errors);
	}
}
