/*
 * Checks in-app purchases of characters, using MarkPaidForTest on the billing client's inventory
 * to decide which SKU is reported as paid before the matching buy or restore button is pressed.
 * Unlocks, coins and the selection are read back from the saved files, and screen state through
 * helpers imported statically from GameOverTests. The SKU is marked paid before the press in each
 * case, so the purchase is answered as paid.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static GameOverTests;

/// <summary>Buying characters through the billing stand-in, which answers unpaid unless a test marks a SKU paid.</summary>
public class StoreTests
{
	/// <summary>
	/// Re-reads the billing client's inventory on every access.
	/// </summary>
	static AndroidInventory Store { get { return AndroidInAppPurchaseManager.Client.Inventory; } }

	[Fact]
	public void AnUnpaidCharacterStaysLockedAndAPaidPigUnlocksWith5000Coins()
	{
		Menu(0);
		Game.Play("press ScrollRectSnapController_CharSelect.CharSelectOpenButtonPress", "wait 1");
		// Three left swipes from the random card reach the T-rex, card 3.
		for (int card = 1; card <= 3; card++) Game.Play("swipe left", "wait 1");
		Assert.True(On("buyButton"));
		Game.Play("press ScrollRectSnapController_CharSelect.BuyStandardCharacterButtonPress", "wait 0.3");
		Assert.Contains(Engine.Output, l => l.StartsWith("Dialog: Purchase Unsuccessful - "));
		Assert.True(On("buyButton"));
		// A failed purchase leaves both the buy button and the saved unlock flag untouched.
		Assert.Equal(0, Saved("unlockedDudes1.smc", "trexUnlocked"));

		// The pig's info panel, from the question mark on the card before.
		Game.Play("swipe right", "wait 1", "press ScrollRectSnapController_CharSelect.CharSelectQuestionMarkButtonPress");
		Assert.True(On("buyPigButton"));
		// Marked before the press, so this purchase comes back paid where the T-rex one above did
		// not.
		Store.MarkPaidForTest(GameBillingManagerExamplePelranix.Pig);
		Game.Play("press ScrollRectSnapController_CharSelect.BuyPigButtonnPress", "wait 1");
		Assert.True(On("pigUnlockedCloseButton"));
		Assert.False(On("buyPigButton"));
		Assert.Equal(1, Saved("unlockedDudes1.smc", "pigUnlocked"));
		// Unlocking the pig also writes 5000 to the saved coin count.
		Assert.Equal(5000, Saved("junk.smc", "coinCountSerialized"));
	}

	[Fact]
	public void RestoreReadsThePaidCharactersAndOneBoughtAtGameOverIsPlayedNext()
	{
		Menu(0, 3, 20);
		Die();
		Store.MarkPaidForTest(GameBillingManagerExamplePelranix.Alien);
		Game.Play("press SettingsButton.SettingsButtonPress", "press RestorePurchasesButton.RestorePurchasesButtonPress");
		Assert.Contains("Dialog: Restore Complete - Purchases restored successfully.", Engine.Output);
		Assert.Equal(1, Saved("unlockedDudes1.smc", "alienUnlocked"));

		Game.Play("press SettingsPanelController.CloseSettingsPanelButtonPress", "press RestartButton.RestartButtonPress", "wait 10");
		// Dies repeatedly until the game-over banner offers a character, expected here to be the
		// T-rex shown as Rex.
		DieUntil("bannerCharactersDisplayOption");
		Assert.Equal("Rex", Text("characterNameText"));
		Store.MarkPaidForTest(GameBillingManagerExamplePelranix.Trex);
		Game.Play("press GameOverPanelController.CharacterIAPButtonPress", "wait 1.1");
		Assert.Equal(1, Saved("unlockedDudes1.smc", "trexUnlocked"));
		// Buying at game over also selects the T-rex, value 3, the same as its card index, so the
		// next run starts with its street prefab.
		Assert.Equal(3, Saved("characterSelection1.smc", "characterSelectionValue"));
		Game.Play("wait 9", "press StartButton.StartButtonPress", "wait 1");
		Assert.NotNull(Game.Find("combinedWStreetWideTrexPrefab(Clone)"));
	}
}
