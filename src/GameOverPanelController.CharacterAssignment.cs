/*
 * Maps an integer selection to one character set and lays it out on the game-over panel. A single
 * switch copies one pin prefab, one audio clip and eight character prefabs into the controller's
 * selection fields, resets the eight unicycle selections to uniPrefab1–8, writes the name text and
 * sets the visibility of the question mark, the not-available text, the coin-multiplier text and
 * the purchase button. Purchasable entries also read a localized price from
 * AndroidInAppPurchaseManager and fall back to a fixed string when that price is null. After the
 * switch, the selection fields are instantiated into placeholder objects, a recursive layer change
 * runs over playerPHObject, and PlayAudio is scheduled by name 0.3 seconds later. The switch has
 * to finish before the instantiation block, because that block reads only the selection fields.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameOverPanelController : MonoBehaviour
	{


	/// <summary>
	/// Expects selection in the range 2 to 73. The switch has no case for 0, 1 or anything above
	/// 73, and it has no default. Such a value skips every assignment, and the code after the
	/// switch then instantiates whatever the selection fields already hold at that moment. Example:
	/// selection 14 picks eggPrefab as the pin and chickenPrefab1–8 as the characters, shows the
	/// buy button and fetches that entry's price. It then creates three egg pins, eight unicycles
	/// and eight chicken variants under their placeholders.
	/// </summary>
	private void AssignCharacterAndFetchLocalPrice (int selection)
	{
		// Every case writes the same group of fields in the same order: pinSelection, the clip,
		// charSelection1–8, uniSelection1–8, the name text and four visibility toggles. A
		// purchasable case then also writes localPrice and IAPButtonPriceText. A new case has to
		// write the full group. Any field it leaves out keeps the value from the previously
		// selected character, and that stale prefab is what gets instantiated after the switch.
		switch (selection)
		{

		// Selection 2 is the lowest value handled and the only case that turns
		// coinMultiplierAndBonusCoinsText on. Every later case switches that text off, so choosing
		// another entry after this one hides it again.
		case 2:
			// The pin prefab is instanced three times after the switch, once under each of
			// pin1Placeholder, pin2Placeholder and pin3Placeholder, so all three pins come from
			// this one assignment.
			pinSelection = coinForJugglingPrefab;
			// The clip is only stored on the AudioSource here, and nothing in this method starts
			// it. The method ends by scheduling PlayAudio, which runs after this assignment has
			// taken effect.
			unlockedPlayerAudioSource.clip = pigClip;
			// After the switch, charSelectionN is instanced and parented to charPlaceholderN. The
			// order of these eight prefabs therefore decides which placeholder shows each variant,
			// e.g. pig3Prefab ends up under charPlaceholder3.
			charSelection1 = pig1Prefab;
			charSelection2 = pig2Prefab;
			charSelection3 = pig3Prefab;
			charSelection4 = pig4Prefab;
			charSelection5 = pig5Prefab;
			charSelection6 = pig6Prefab;
			charSelection7 = pig7Prefab;
			charSelection8 = pig8Prefab;
			// The unicycle selections are uniPrefab1–8 in every case, so unlike the pin and the
			// characters they do not change with selection. They are still reassigned inside each
			// case rather than once outside the switch.
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			// The display name is a fixed literal written straight to the Text component. It is
			// not taken from the prefabs, so renaming a character means editing this string.
			characterNameText.text = "Greedy Pig";
			// For a purchasable entry the question mark and the not-available text are hidden and
			// the buy button is shown. Non-purchase cases reverse all three of these toggles.
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			// Only this case passes true here; it is the one place the coin-multiplier text is
			// made visible.
			coinMultiplierAndBonusCoinsText.SetActive (true);
			// The button is activated before its price text is written. Both steps happen within
			// this call, so the label is updated in the same call that shows the button.
			IAPButton.SetActive (true);


			// This literal is replaced on the next line by the store result, which may be null.
			// The fallback the player actually sees comes from the else branch below, not from
			// this assignment.
			localPrice = "2.99$";
			// Reads the store details for this entry by its product id string and stores
			// LocalizedPrice in the shared localPrice field, which the test below and the button
			// label both use. The id string is the only link between this case and its store
			// entry.
			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.pig").LocalizedPrice;
			// Only a null price triggers the fallback. An empty string passes the test and shows
			// as an empty label. Here the fallback is "2.99$", with the symbol after the number,
			// unlike the "$0.99" that every other purchasable case uses.
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "2.99$";

			break;
		// Purchasable entry: axePrefab is the pin and trex1Prefab–trex8Prefab are the characters.
		// From here on, every purchasable case uses the same toggles and a "$0.99" fallback. These
		// cases differ only in prefabs, clip, name text and product id.
		case 3:
			pinSelection = axePrefab;
			unlockedPlayerAudioSource.clip = trexClip;
			charSelection1 = trex1Prefab;
			charSelection2 = trex2Prefab;
			charSelection3 = trex3Prefab;
			charSelection4 = trex4Prefab;
			charSelection5 = trex5Prefab;
			charSelection6 = trex6Prefab;
			charSelection7 = trex7Prefab;
			charSelection8 = trex8Prefab;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Rex";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			// This case, like every case after selection 2, hides the coin-multiplier text, so
			// moving here from selection 2 removes it from the panel.
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			// No literal is preset before the lookup, so localPrice holds either the store value
			// or null at this point. A null value makes the label read "$0.99".
			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.rex").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: scissorsPrefab as the pin and kylethellama1Prefab–8Prefab as
		// characters. The same scissorsPrefab field is not reused elsewhere; case 40 uses the
		// separate scissorsSheepPrefab.
		case 4:
			pinSelection = scissorsPrefab;
			unlockedPlayerAudioSource.clip = kylethellamaClip;
			charSelection1 = kylethellama1Prefab;
			charSelection2 = kylethellama2Prefab;
			charSelection3 = kylethellama3Prefab;
			charSelection4 = kylethellama4Prefab;
			charSelection5 = kylethellama5Prefab;
			charSelection6 = kylethellama6Prefab;
			charSelection7 = kylethellama7Prefab;
			charSelection8 = kylethellama8Prefab;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Kyle the llama";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			// The result overwrites localPrice even when it is null, so after this line localPrice
			// never still holds the previous character's price.
			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.kylethellama").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: acornPrefab becomes all three pins and squirrel1Prefab–8Prefab fill
		// the eight character placeholders. The price falls back to "$0.99" when the store returns
		// a null localized price.
		case 5:
			pinSelection = acornPrefab;
			unlockedPlayerAudioSource.clip = squirrelClip;
			charSelection1 = squirrel1Prefab;
			charSelection2 = squirrel2Prefab;
			charSelection3 = squirrel3Prefab;
			charSelection4 = squirrel4Prefab;
			charSelection5 = squirrel5Prefab;
			charSelection6 = squirrel6Prefab;
			charSelection7 = squirrel7Prefab;
			charSelection8 = squirrel8Prefab;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Nut job";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.squirrel").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: moneybagPrefab as the pin and robber1Prefab–8Prefab as characters.
		// The clip robberClip is stored on unlockedPlayerAudioSource before the delayed PlayAudio
		// call is scheduled.
		case 6:
			pinSelection = moneybagPrefab;
			unlockedPlayerAudioSource.clip = robberClip;
			charSelection1 = robber1Prefab;
			charSelection2 = robber2Prefab;
			charSelection3 = robber3Prefab;
			charSelection4 = robber4Prefab;
			charSelection5 = robber5Prefab;
			charSelection6 = robber6Prefab;
			charSelection7 = robber7Prefab;
			charSelection8 = robber8Prefab;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Robbert";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.robbert").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: armyGunPrefab as the pin and armyDude1Prefab–8Prefab as characters.
		// The product id is read inside this case only, so the lookup runs each time this
		// selection is assigned.
		case 7:
			pinSelection = armyGunPrefab;
			unlockedPlayerAudioSource.clip = armyDudeClip;
			charSelection1 = armyDude1Prefab;
			charSelection2 = armyDude2Prefab;
			charSelection3 = armyDude3Prefab;
			charSelection4 = armyDude4Prefab;
			charSelection5 = armyDude5Prefab;
			charSelection6 = armyDude6Prefab;
			charSelection7 = armyDude7Prefab;
			charSelection8 = armyDude8Prefab;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "The Sergeant";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.armydude1").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: cavemanClubPrefab as the pin and caveman1Prefab–8Prefab as
		// characters. It uses the standard purchasable toggles: question mark and not-available
		// text off, coin text off, button on.
		case 8:
			pinSelection = cavemanClubPrefab;
			unlockedPlayerAudioSource.clip = cavemanClip;
			charSelection1 = caveman1Prefab;
			charSelection2 = caveman2Prefab;
			charSelection3 = caveman3Prefab;
			charSelection4 = caveman4Prefab;
			charSelection5 = caveman5Prefab;
			charSelection6 = caveman6Prefab;
			charSelection7 = caveman7Prefab;
			charSelection8 = caveman8Prefab;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Caveman";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.caveman").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: mimeJugglingObjectPrefab as the pin and mimePrefab1–8 as characters.
		// From this case on, the character prefab fields put the number after "Prefab" instead of
		// before it, e.g. mimePrefab3 rather than mime3Prefab.
		case 9:
			pinSelection = mimeJugglingObjectPrefab;
			unlockedPlayerAudioSource.clip = mimeClip;
			charSelection1 = mimePrefab1;
			charSelection2 = mimePrefab2;
			charSelection3 = mimePrefab3;
			charSelection4 = mimePrefab4;
			charSelection5 = mimePrefab5;
			charSelection6 = mimePrefab6;
			charSelection7 = mimePrefab7;
			charSelection8 = mimePrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Mime";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.mime").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: beaverHatPrefab as the pin and mountainManPrefab1–8 as characters,
		// paired with mountainManClip. A null store price shows "$0.99".
		case 10:
			pinSelection = beaverHatPrefab;
			unlockedPlayerAudioSource.clip = mountainManClip;
			charSelection1 = mountainManPrefab1;
			charSelection2 = mountainManPrefab2;
			charSelection3 = mountainManPrefab3;
			charSelection4 = mountainManPrefab4;
			charSelection5 = mountainManPrefab5;
			charSelection6 = mountainManPrefab6;
			charSelection7 = mountainManPrefab7;
			charSelection8 = mountainManPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Mountain Man";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.mountainman").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// First non-purchase entry: the question mark and notAvailableFromPrizeMachineText are
		// shown and IAPButton is hidden. No store lookup happens, so localPrice and
		// IAPButtonPriceText keep whatever the last purchasable selection wrote into them.
		case 11:
			pinSelection = snowConePrefab;
			unlockedPlayerAudioSource.clip = yetiClip;
			charSelection1 = yetiPrefab1;
			charSelection2 = yetiPrefab2;
			charSelection3 = yetiPrefab3;
			charSelection4 = yetiPrefab4;
			charSelection5 = yetiPrefab5;
			charSelection6 = yetiPrefab6;
			charSelection7 = yetiPrefab7;
			charSelection8 = yetiPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Snowcones";
			// These three toggles are the reverse of a purchasable case. The coin-multiplier text
			// stays off as in every case but selection 2.
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			// The button is only deactivated. Its price label is not cleared, so it would show the
			// earlier price if the button were enabled again without a later lookup.
			IAPButton.SetActive (false);
			break;
		// Purchasable entry: saiSwordPrefab as the pin and ninjaPrefab1–8 as characters. It
		// resumes the lookup-and-fallback pattern after the non-purchase selection 11.
		case 12:
			pinSelection = saiSwordPrefab;
			unlockedPlayerAudioSource.clip = ninjaClip;
			charSelection1 = ninjaPrefab1;
			charSelection2 = ninjaPrefab2;
			charSelection3 = ninjaPrefab3;
			charSelection4 = ninjaPrefab4;
			charSelection5 = ninjaPrefab5;
			charSelection6 = ninjaPrefab6;
			charSelection7 = ninjaPrefab7;
			charSelection8 = ninjaPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Ninja";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.ninja").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: golfClubPrefab as the pin and golferPrefab1–8 as characters. The
		// fallback "$0.99" is used only when LocalizedPrice is null.
		case 13:
			pinSelection = golfClubPrefab;
			unlockedPlayerAudioSource.clip = golferClip;
			charSelection1 = golferPrefab1;
			charSelection2 = golferPrefab2;
			charSelection3 = golferPrefab3;
			charSelection4 = golferPrefab4;
			charSelection5 = golferPrefab5;
			charSelection6 = golferPrefab6;
			charSelection7 = golferPrefab7;
			charSelection8 = golferPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Golfer";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.golfer").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry, and the example traced above: eggPrefab becomes all three pins and
		// chickenPrefab1–8 the eight characters. The chicken product id drives the price label.
		case 14:
			pinSelection = eggPrefab;
			unlockedPlayerAudioSource.clip = chickenClip;
			charSelection1 = chickenPrefab1;
			charSelection2 = chickenPrefab2;
			charSelection3 = chickenPrefab3;
			charSelection4 = chickenPrefab4;
			charSelection5 = chickenPrefab5;
			charSelection6 = chickenPrefab6;
			charSelection7 = chickenPrefab7;
			charSelection8 = chickenPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Chicken";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.chicken").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";


			break;
		// Purchasable entry: panPrefab as the pin and cookPrefab1–8 as characters. The clip
		// cookClip is assigned before the method schedules PlayAudio.
		case 15:
			pinSelection = panPrefab;
			unlockedPlayerAudioSource.clip = cookClip;
			charSelection1 = cookPrefab1;
			charSelection2 = cookPrefab2;
			charSelection3 = cookPrefab3;
			charSelection4 = cookPrefab4;
			charSelection5 = cookPrefab5;
			charSelection6 = cookPrefab6;
			charSelection7 = cookPrefab7;
			charSelection8 = cookPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Le Chef";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);



			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.cook").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: baseballBatPrefab as the pin and genghisPrefab1–8 as characters. It
		// uses the standard purchasable toggles and the "$0.99" fallback.
		case 16:
			pinSelection = baseballBatPrefab;
			unlockedPlayerAudioSource.clip = genghisClip;
			charSelection1 = genghisPrefab1;
			charSelection2 = genghisPrefab2;
			charSelection3 = genghisPrefab3;
			charSelection4 = genghisPrefab4;
			charSelection5 = genghisPrefab5;
			charSelection6 = genghisPrefab6;
			charSelection7 = genghisPrefab7;
			charSelection8 = genghisPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Genghis Khan";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.genghis").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: bottlePrefab as the pin and babyPrefab1–8 as characters. The price
		// comes from the baby product id.
		case 17:
			pinSelection = bottlePrefab;
			unlockedPlayerAudioSource.clip = babyClip;
			charSelection1 = babyPrefab1;
			charSelection2 = babyPrefab2;
			charSelection3 = babyPrefab3;
			charSelection4 = babyPrefab4;
			charSelection5 = babyPrefab5;
			charSelection6 = babyPrefab6;
			charSelection7 = babyPrefab7;
			charSelection8 = babyPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Destructive Baby";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.baby").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: footballPrefab as the pin and footballerPrefab1–8 as characters. The
		// pin field and the character fields are separate prefab references with different names.
		case 18:
			pinSelection = footballPrefab;
			unlockedPlayerAudioSource.clip = footballerClip;
			charSelection1 = footballerPrefab1;
			charSelection2 = footballerPrefab2;
			charSelection3 = footballerPrefab3;
			charSelection4 = footballerPrefab4;
			charSelection5 = footballerPrefab5;
			charSelection6 = footballerPrefab6;
			charSelection7 = footballerPrefab7;
			charSelection8 = footballerPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Footballer";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.footballer").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: rainbowPrefab as the pin and unicornPrefab1–8 as characters. These
		// character prefabs are separate from the uniPrefab1–8 unicycle prefabs, which every case
		// assigns.
		case 19:
			pinSelection = rainbowPrefab;
			unlockedPlayerAudioSource.clip = unicornClip;
			charSelection1 = unicornPrefab1;
			charSelection2 = unicornPrefab2;
			charSelection3 = unicornPrefab3;
			charSelection4 = unicornPrefab4;
			charSelection5 = unicornPrefab5;
			charSelection6 = unicornPrefab6;
			charSelection7 = unicornPrefab7;
			charSelection8 = unicornPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Mr. Rainbow";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.unicorn").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: alienGunPrefab as the pin and alienPrefab1–8 as characters. Selection
		// 20 therefore produces three alienGun instances and eight alien variants after the
		// switch.
		case 20:
			pinSelection = alienGunPrefab;
			unlockedPlayerAudioSource.clip = alienClip;
			charSelection1 = alienPrefab1;
			charSelection2 = alienPrefab2;
			charSelection3 = alienPrefab3;
			charSelection4 = alienPrefab4;
			charSelection5 = alienPrefab5;
			charSelection6 = alienPrefab6;
			charSelection7 = alienPrefab7;
			charSelection8 = alienPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Zax";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.alien").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: bonePrefab as the pin and dogPrefab1–8 as characters. A null
		// localized price falls back to "$0.99".
		case 21:
			pinSelection = bonePrefab;
			unlockedPlayerAudioSource.clip = dogClip;
			charSelection1 = dogPrefab1;
			charSelection2 = dogPrefab2;
			charSelection3 = dogPrefab3;
			charSelection4 = dogPrefab4;
			charSelection5 = dogPrefab5;
			charSelection6 = dogPrefab6;
			charSelection7 = dogPrefab7;
			charSelection8 = dogPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Mutt";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.dog").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: tacoPrefab as the pin and luchadorPrefab1–8 as characters, paired
		// with luchadorClip.
		case 22:
			pinSelection = tacoPrefab;
			unlockedPlayerAudioSource.clip = luchadorClip;
			charSelection1 = luchadorPrefab1;
			charSelection2 = luchadorPrefab2;
			charSelection3 = luchadorPrefab3;
			charSelection4 = luchadorPrefab4;
			charSelection5 = luchadorPrefab5;
			charSelection6 = luchadorPrefab6;
			charSelection7 = luchadorPrefab7;
			charSelection8 = luchadorPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Luchador";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.luchador").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: rabbitPrefab as the pin and magicianPrefab1–8 as characters. The
		// price lookup uses the magician product id.
		case 23:
			pinSelection = rabbitPrefab;
			unlockedPlayerAudioSource.clip = magicianClip;
			charSelection1 = magicianPrefab1;
			charSelection2 = magicianPrefab2;
			charSelection3 = magicianPrefab3;
			charSelection4 = magicianPrefab4;
			charSelection5 = magicianPrefab5;
			charSelection6 = magicianPrefab6;
			charSelection7 = magicianPrefab7;
			charSelection8 = magicianPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Nervous Magician";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.magician").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: redBallPrefab as the pin and clownPrefab1–8 as characters. It is
		// distinct from selection 25, which uses the creepyClown prefab family.
		case 24:
			pinSelection = redBallPrefab;
			unlockedPlayerAudioSource.clip = clownClip;
			charSelection1 = clownPrefab1;
			charSelection2 = clownPrefab2;
			charSelection3 = clownPrefab3;
			charSelection4 = clownPrefab4;
			charSelection5 = clownPrefab5;
			charSelection6 = clownPrefab6;
			charSelection7 = clownPrefab7;
			charSelection8 = clownPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Clown";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.clown").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: sawPrefab as the pin and creepyClownPrefab1–8 as characters, with its
		// own product id separate from selection 24.
		case 25:
			pinSelection = sawPrefab;
			unlockedPlayerAudioSource.clip = creepyClownClip;
			charSelection1 = creepyClownPrefab1;
			charSelection2 = creepyClownPrefab2;
			charSelection3 = creepyClownPrefab3;
			charSelection4 = creepyClownPrefab4;
			charSelection5 = creepyClownPrefab5;
			charSelection6 = creepyClownPrefab6;
			charSelection7 = creepyClownPrefab7;
			charSelection8 = creepyClownPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Creepy Clown";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.creepyclown").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";


			break;
		// Purchasable entry: lightSwordPrefab as the pin and botPrefab1–8 as characters. It uses
		// the standard toggles and the "$0.99" fallback.
		case 26:
			pinSelection = lightSwordPrefab;
			unlockedPlayerAudioSource.clip = botClip;
			charSelection1 = botPrefab1;
			charSelection2 = botPrefab2;
			charSelection3 = botPrefab3;
			charSelection4 = botPrefab4;
			charSelection5 = botPrefab5;
			charSelection6 = botPrefab6;
			charSelection7 = botPrefab7;
			charSelection8 = botPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "MILALIX Bot";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.bot").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: cheesePrefab as the pin and ratPrefab1–8 as characters. The price
		// comes from the rat product id.
		case 27:
			pinSelection = cheesePrefab;
			unlockedPlayerAudioSource.clip = ratClip;
			charSelection1 = ratPrefab1;
			charSelection2 = ratPrefab2;
			charSelection3 = ratPrefab3;
			charSelection4 = ratPrefab4;
			charSelection5 = ratPrefab5;
			charSelection6 = ratPrefab6;
			charSelection7 = ratPrefab7;
			charSelection8 = ratPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Rat";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);



			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.rat").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";


			break;
		// Non-purchase entry: pistolPrefab as the pin and sheriffPrefab1–8 as characters. The
		// question mark and not-available text are shown, the button is hidden, and the price
		// fields are left as they were.
		case 28:
			pinSelection = pistolPrefab;
			unlockedPlayerAudioSource.clip = sheriffClip;
			charSelection1 = sheriffPrefab1;
			charSelection2 = sheriffPrefab2;
			charSelection3 = sheriffPrefab3;
			charSelection4 = sheriffPrefab4;
			charSelection5 = sheriffPrefab5;
			charSelection6 = sheriffPrefab6;
			charSelection7 = sheriffPrefab7;
			charSelection8 = sheriffPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Sheriff Joe";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Purchasable entry: hammerPrefab as the pin and constructionPrefab1–8 as characters. The
		// lookup and fallback match the other purchasable cases.
		case 29:
			pinSelection = hammerPrefab;
			unlockedPlayerAudioSource.clip = constructionClip;
			charSelection1 = constructionPrefab1;
			charSelection2 = constructionPrefab2;
			charSelection3 = constructionPrefab3;
			charSelection4 = constructionPrefab4;
			charSelection5 = constructionPrefab5;
			charSelection6 = constructionPrefab6;
			charSelection7 = constructionPrefab7;
			charSelection8 = constructionPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Bill Ding";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.construction").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: magnifyingGlassPrefab as the pin and detectivePrefab1–8 as
		// characters.
		case 30:
			pinSelection = magnifyingGlassPrefab;
			unlockedPlayerAudioSource.clip = detectiveClip;
			charSelection1 = detectivePrefab1;
			charSelection2 = detectivePrefab2;
			charSelection3 = detectivePrefab3;
			charSelection4 = detectivePrefab4;
			charSelection5 = detectivePrefab5;
			charSelection6 = detectivePrefab6;
			charSelection7 = detectivePrefab7;
			charSelection8 = detectivePrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Detective";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.detective").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";


			break;
		// Purchasable entry: fishPrefab as the pin and penguinPrefab1–8 as characters, paired with
		// penguinClip.
		case 31:
			pinSelection = fishPrefab;
			unlockedPlayerAudioSource.clip = penguinClip;
			charSelection1 = penguinPrefab1;
			charSelection2 = penguinPrefab2;
			charSelection3 = penguinPrefab3;
			charSelection4 = penguinPrefab4;
			charSelection5 = penguinPrefab5;
			charSelection6 = penguinPrefab6;
			charSelection7 = penguinPrefab7;
			charSelection8 = penguinPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Penguin";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.penguin").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: discoBallPrefab as the pin and discoPrefab1–8 as characters. The
		// price is read from the disco product id.
		case 32:
			pinSelection = discoBallPrefab;
			unlockedPlayerAudioSource.clip = discoClip;
			charSelection1 = discoPrefab1;
			charSelection2 = discoPrefab2;
			charSelection3 = discoPrefab3;
			charSelection4 = discoPrefab4;
			charSelection5 = discoPrefab5;
			charSelection6 = discoPrefab6;
			charSelection7 = discoPrefab7;
			charSelection8 = discoPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Disco Jack";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.disco").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: drumstickPrefab as the pin and wolfPrefab1–8 as characters. The pin
		// and character families carry unrelated names, so each must be checked on its own when
		// assets change.
		case 33:
			pinSelection = drumstickPrefab;
			unlockedPlayerAudioSource.clip = wolfClip;
			charSelection1 = wolfPrefab1;
			charSelection2 = wolfPrefab2;
			charSelection3 = wolfPrefab3;
			charSelection4 = wolfPrefab4;
			charSelection5 = wolfPrefab5;
			charSelection6 = wolfPrefab6;
			charSelection7 = wolfPrefab7;
			charSelection8 = wolfPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Big Bad Wolf";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.wolf").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: tabletPrefab as the pin and yesmanPrefab1–8 as characters. The clip
		// field is spelled yesManClip, with a capital M unlike the prefab fields.
		case 34:
			pinSelection = tabletPrefab;
			unlockedPlayerAudioSource.clip = yesManClip;
			charSelection1 = yesmanPrefab1;
			charSelection2 = yesmanPrefab2;
			charSelection3 = yesmanPrefab3;
			charSelection4 = yesmanPrefab4;
			charSelection5 = yesmanPrefab5;
			charSelection6 = yesmanPrefab6;
			charSelection7 = yesmanPrefab7;
			charSelection8 = yesmanPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Yes Man";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.yesman").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: wandPrefab as the pin and wizardPrefab1–8 as characters.
		case 35:
			pinSelection = wandPrefab;
			unlockedPlayerAudioSource.clip = wizardClip;
			charSelection1 = wizardPrefab1;
			charSelection2 = wizardPrefab2;
			charSelection3 = wizardPrefab3;
			charSelection4 = wizardPrefab4;
			charSelection5 = wizardPrefab5;
			charSelection6 = wizardPrefab6;
			charSelection7 = wizardPrefab7;
			charSelection8 = wizardPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Wizard";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.wizard").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: samuraiSwordPrefab as the pin and samuraiPrefab1–8 as characters. It
		// uses the standard purchasable toggles.
		case 36:
			pinSelection = samuraiSwordPrefab;
			unlockedPlayerAudioSource.clip = samuraiClip;
			charSelection1 = samuraiPrefab1;
			charSelection2 = samuraiPrefab2;
			charSelection3 = samuraiPrefab3;
			charSelection4 = samuraiPrefab4;
			charSelection5 = samuraiPrefab5;
			charSelection6 = samuraiPrefab6;
			charSelection7 = samuraiPrefab7;
			charSelection8 = samuraiPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Samurai";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.samurai").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: pingpongPaddlePrefab as the pin and pingpongPrefab1–8 as characters,
		// priced from the pingpong product id.
		case 37:
			pinSelection = pingpongPaddlePrefab;
			unlockedPlayerAudioSource.clip = pingpongClip;
			charSelection1 = pingpongPrefab1;
			charSelection2 = pingpongPrefab2;
			charSelection3 = pingpongPrefab3;
			charSelection4 = pingpongPrefab4;
			charSelection5 = pingpongPrefab5;
			charSelection6 = pingpongPrefab6;
			charSelection7 = pingpongPrefab7;
			charSelection8 = pingpongPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Ping Pong Hero";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.pingpong").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: microphonePrefab as the pin and elvisPrefab1–8 as characters. Its
		// product id string uses a different word from its prefab and clip fields, so search by id
		// rather than by field name when matching store entries.
		case 38:
			pinSelection = microphonePrefab;
			unlockedPlayerAudioSource.clip = elvisClip;
			charSelection1 = elvisPrefab1;
			charSelection2 = elvisPrefab2;
			charSelection3 = elvisPrefab3;
			charSelection4 = elvisPrefab4;
			charSelection5 = elvisPrefab5;
			charSelection6 = elvisPrefab6;
			charSelection7 = elvisPrefab7;
			charSelection8 = elvisPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Superstar";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.superstar").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: hockeyStickPrefab as the pin and hockeyPrefab1–8 as characters. A
		// null price shows "$0.99".
		case 39:
			pinSelection = hockeyStickPrefab;
			unlockedPlayerAudioSource.clip = hockeyClip;
			charSelection1 = hockeyPrefab1;
			charSelection2 = hockeyPrefab2;
			charSelection3 = hockeyPrefab3;
			charSelection4 = hockeyPrefab4;
			charSelection5 = hockeyPrefab5;
			charSelection6 = hockeyPrefab6;
			charSelection7 = hockeyPrefab7;
			charSelection8 = hockeyPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Toothless";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.hockey").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: scissorsSheepPrefab as the pin, a separate field from scissorsPrefab
		// in selection 4. sheepPrefab1–8 are the characters.
		case 40:
			pinSelection = scissorsSheepPrefab;
			unlockedPlayerAudioSource.clip = sheepClip;
			charSelection1 = sheepPrefab1;
			charSelection2 = sheepPrefab2;
			charSelection3 = sheepPrefab3;
			charSelection4 = sheepPrefab4;
			charSelection5 = sheepPrefab5;
			charSelection6 = sheepPrefab6;
			charSelection7 = sheepPrefab7;
			charSelection8 = sheepPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Big Mad Sheep";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.sheep").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";


			break;
		// Purchasable entry: arrowPrefab as the pin and robinhoodPrefab1–8 as characters.
		case 41:
			pinSelection = arrowPrefab;
			unlockedPlayerAudioSource.clip = robinhoodClip;
			charSelection1 = robinhoodPrefab1;
			charSelection2 = robinhoodPrefab2;
			charSelection3 = robinhoodPrefab3;
			charSelection4 = robinhoodPrefab4;
			charSelection5 = robinhoodPrefab5;
			charSelection6 = robinhoodPrefab6;
			charSelection7 = robinhoodPrefab7;
			charSelection8 = robinhoodPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Robin Hood";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.robinhood").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";


			break;
		// Purchasable entry: soccerBallPrefab as the pin and soccerPrefab1–8 as characters. The
		// price lookup uses the soccer product id.
		case 42:
			pinSelection = soccerBallPrefab;
			unlockedPlayerAudioSource.clip = soccerClip;
			charSelection1 = soccerPrefab1;
			charSelection2 = soccerPrefab2;
			charSelection3 = soccerPrefab3;
			charSelection4 = soccerPrefab4;
			charSelection5 = soccerPrefab5;
			charSelection6 = soccerPrefab6;
			charSelection7 = soccerPrefab7;
			charSelection8 = soccerPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Kicks";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.soccer").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: catPrefab as the pin and coyotePrefab1–8 as characters, paired with
		// coyoteClip.
		case 43:
			pinSelection = catPrefab;
			unlockedPlayerAudioSource.clip = coyoteClip;
			charSelection1 = coyotePrefab1;
			charSelection2 = coyotePrefab2;
			charSelection3 = coyotePrefab3;
			charSelection4 = coyotePrefab4;
			charSelection5 = coyotePrefab5;
			charSelection6 = coyotePrefab6;
			charSelection7 = coyotePrefab7;
			charSelection8 = coyotePrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Coyote";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.coyote").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: gavelPrefab as the pin and judgePrefab1–8 as characters, using the
		// judge product id.
		case 44:
			pinSelection = gavelPrefab;
			unlockedPlayerAudioSource.clip = judgeClip;
			charSelection1 = judgePrefab1;
			charSelection2 = judgePrefab2;
			charSelection3 = judgePrefab3;
			charSelection4 = judgePrefab4;
			charSelection5 = judgePrefab5;
			charSelection6 = judgePrefab6;
			charSelection7 = judgePrefab7;
			charSelection8 = judgePrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "The Law";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.judge").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: toothbrushPrefab as the pin and dentistPrefab1–8 as characters.
		case 45:
			pinSelection = toothbrushPrefab;
			unlockedPlayerAudioSource.clip = dentistClip;
			charSelection1 = dentistPrefab1;
			charSelection2 = dentistPrefab2;
			charSelection3 = dentistPrefab3;
			charSelection4 = dentistPrefab4;
			charSelection5 = dentistPrefab5;
			charSelection6 = dentistPrefab6;
			charSelection7 = dentistPrefab7;
			charSelection8 = dentistPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Violent Dentist";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.dentist").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry. basketballPrefab (the pin) and basketballPrefab1–8 (the characters)
		// are different fields that differ only by the trailing digit, so a missing digit here
		// would put the pin prefab in a character slot.
		case 46:
			pinSelection = basketballPrefab;
			unlockedPlayerAudioSource.clip = basketballClip;
			charSelection1 = basketballPrefab1;
			charSelection2 = basketballPrefab2;
			charSelection3 = basketballPrefab3;
			charSelection4 = basketballPrefab4;
			charSelection5 = basketballPrefab5;
			charSelection6 = basketballPrefab6;
			charSelection7 = basketballPrefab7;
			charSelection8 = basketballPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Hoops";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.basketball").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: snowBallPrefab as the pin and eskimoPrefab1–8 as characters. It is
		// not the same field as snowConePrefab in selection 11.
		case 47:
			pinSelection = snowBallPrefab;
			unlockedPlayerAudioSource.clip = eskimoClip;
			charSelection1 = eskimoPrefab1;
			charSelection2 = eskimoPrefab2;
			charSelection3 = eskimoPrefab3;
			charSelection4 = eskimoPrefab4;
			charSelection5 = eskimoPrefab5;
			charSelection6 = eskimoPrefab6;
			charSelection7 = eskimoPrefab7;
			charSelection8 = eskimoPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Eskimo";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.eskimo").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: hipsterCoffeePrefab as the pin and hipsterPrefab1–8 as characters.
		case 48:
			pinSelection = hipsterCoffeePrefab;
			unlockedPlayerAudioSource.clip = hipsterClip;
			charSelection1 = hipsterPrefab1;
			charSelection2 = hipsterPrefab2;
			charSelection3 = hipsterPrefab3;
			charSelection4 = hipsterPrefab4;
			charSelection5 = hipsterPrefab5;
			charSelection6 = hipsterPrefab6;
			charSelection7 = hipsterPrefab7;
			charSelection8 = hipsterPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Hipster";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.hipster").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: tennisRacketPrefab as the pin and tennisPrefab1–8 as characters,
		// priced from the tennis product id.
		case 49:
			pinSelection = tennisRacketPrefab;
			unlockedPlayerAudioSource.clip = tennisClip;
			charSelection1 = tennisPrefab1;
			charSelection2 = tennisPrefab2;
			charSelection3 = tennisPrefab3;
			charSelection4 = tennisPrefab4;
			charSelection5 = tennisPrefab5;
			charSelection6 = tennisPrefab6;
			charSelection7 = tennisPrefab7;
			charSelection8 = tennisPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Tennis Dennis";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.tennis").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Last purchasable case before the long non-purchase run: plungerPrefab as the pin and
		// plumberPrefab1–8 as characters.
		case 50:
			pinSelection = plungerPrefab;
			unlockedPlayerAudioSource.clip = plumberClip;
			charSelection1 = plumberPrefab1;
			charSelection2 = plumberPrefab2;
			charSelection3 = plumberPrefab3;
			charSelection4 = plumberPrefab4;
			charSelection5 = plumberPrefab5;
			charSelection6 = plumberPrefab6;
			charSelection7 = plumberPrefab7;
			charSelection8 = plumberPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Plumber";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.plumber").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Starts a run of non-purchase cases that lasts through selection 65. None of them touch
		// localPrice or IAPButtonPriceText, so moving between them leaves the last fetched price
		// in both fields.
		case 51:
			pinSelection = godfatherGunPrefab;
			unlockedPlayerAudioSource.clip = godfatherClip;
			charSelection1 = godfatherPrefab1;
			charSelection2 = godfatherPrefab2;
			charSelection3 = godfatherPrefab3;
			charSelection4 = godfatherPrefab4;
			charSelection5 = godfatherPrefab5;
			charSelection6 = godfatherPrefab6;
			charSelection7 = godfatherPrefab7;
			charSelection8 = godfatherPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Godfather";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: chainsawPrefab as the pin and lumberjackPrefab1–8 as characters. The
		// button is hidden and the not-available text is shown.
		case 52:
			pinSelection = chainsawPrefab;
			unlockedPlayerAudioSource.clip = lumberjackClip;
			charSelection1 = lumberjackPrefab1;
			charSelection2 = lumberjackPrefab2;
			charSelection3 = lumberjackPrefab3;
			charSelection4 = lumberjackPrefab4;
			charSelection5 = lumberjackPrefab5;
			charSelection6 = lumberjackPrefab6;
			charSelection7 = lumberjackPrefab7;
			charSelection8 = lumberjackPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Lumberjack";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: guitarPrefab as the pin and rockstarPrefab1–8 as characters. There
		// is no store lookup.
		case 53:
			pinSelection = guitarPrefab;
			unlockedPlayerAudioSource.clip = rockstarClip;
			charSelection1 = rockstarPrefab1;
			charSelection2 = rockstarPrefab2;
			charSelection3 = rockstarPrefab3;
			charSelection4 = rockstarPrefab4;
			charSelection5 = rockstarPrefab5;
			charSelection6 = rockstarPrefab6;
			charSelection7 = rockstarPrefab7;
			charSelection8 = rockstarPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Rockstar";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: airplanePrefab as the pin and pilotPrefab1–8 as characters.
		case 54:
			pinSelection = airplanePrefab;
			unlockedPlayerAudioSource.clip = pilotClip;
			charSelection1 = pilotPrefab1;
			charSelection2 = pilotPrefab2;
			charSelection3 = pilotPrefab3;
			charSelection4 = pilotPrefab4;
			charSelection5 = pilotPrefab5;
			charSelection6 = pilotPrefab6;
			charSelection7 = pilotPrefab7;
			charSelection8 = pilotPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Pilot";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: wineGlassPrefab as the pin and stewartPrefab1–8 as characters. The
		// clip field stewartClip follows the prefab naming.
		case 55:
			pinSelection = wineGlassPrefab;
			unlockedPlayerAudioSource.clip = stewartClip;
			charSelection1 = stewartPrefab1;
			charSelection2 = stewartPrefab2;
			charSelection3 = stewartPrefab3;
			charSelection4 = stewartPrefab4;
			charSelection5 = stewartPrefab5;
			charSelection6 = stewartPrefab6;
			charSelection7 = stewartPrefab7;
			charSelection8 = stewartPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Flight Attendant";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: nightstickPrefab as the pin and policePrefab1–8 as characters.
		case 56:
			pinSelection = nightstickPrefab;
			unlockedPlayerAudioSource.clip = policeClip;
			charSelection1 = policePrefab1;
			charSelection2 = policePrefab2;
			charSelection3 = policePrefab3;
			charSelection4 = policePrefab4;
			charSelection5 = policePrefab5;
			charSelection6 = policePrefab6;
			charSelection7 = policePrefab7;
			charSelection8 = policePrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Captain Traffic";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: fireExtinguisherPrefab as the pin and firePrefab1–8 as characters,
		// paired with fireClip.
		case 57:
			pinSelection = fireExtinguisherPrefab;
			unlockedPlayerAudioSource.clip = fireClip;
			charSelection1 = firePrefab1;
			charSelection2 = firePrefab2;
			charSelection3 = firePrefab3;
			charSelection4 = firePrefab4;
			charSelection5 = firePrefab5;
			charSelection6 = firePrefab6;
			charSelection7 = firePrefab7;
			charSelection8 = firePrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Wheezy";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: vikingAxePrefab as the pin, a different field from axePrefab in
		// selection 3. vikingPrefab1–8 are the characters.
		case 58:
			pinSelection = vikingAxePrefab;
			unlockedPlayerAudioSource.clip = vikingClip;
			charSelection1 = vikingPrefab1;
			charSelection2 = vikingPrefab2;
			charSelection3 = vikingPrefab3;
			charSelection4 = vikingPrefab4;
			charSelection5 = vikingPrefab5;
			charSelection6 = vikingPrefab6;
			charSelection7 = vikingPrefab7;
			charSelection8 = vikingPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Leif";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: bluebookPrefab as the pin and mormonPrefab1–8 as characters.
		case 59:
			pinSelection = bluebookPrefab;
			unlockedPlayerAudioSource.clip = mormonClip;
			charSelection1 = mormonPrefab1;
			charSelection2 = mormonPrefab2;
			charSelection3 = mormonPrefab3;
			charSelection4 = mormonPrefab4;
			charSelection5 = mormonPrefab5;
			charSelection6 = mormonPrefab6;
			charSelection7 = mormonPrefab7;
			charSelection8 = mormonPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Salesman";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: hunterGunPrefab as the pin and hunterPrefab1–8 as characters.
		case 60:
			pinSelection = hunterGunPrefab;
			unlockedPlayerAudioSource.clip = hunterClip;
			charSelection1 = hunterPrefab1;
			charSelection2 = hunterPrefab2;
			charSelection3 = hunterPrefab3;
			charSelection4 = hunterPrefab4;
			charSelection5 = hunterPrefab5;
			charSelection6 = hunterPrefab6;
			charSelection7 = hunterPrefab7;
			charSelection8 = hunterPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Hunter";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: cameraPrefab as the pin and sasqPrefab1–8 as characters, paired with
		// sasqClip.
		case 61:
			pinSelection = cameraPrefab;
			unlockedPlayerAudioSource.clip = sasqClip;
			charSelection1 = sasqPrefab1;
			charSelection2 = sasqPrefab2;
			charSelection3 = sasqPrefab3;
			charSelection4 = sasqPrefab4;
			charSelection5 = sasqPrefab5;
			charSelection6 = sasqPrefab6;
			charSelection7 = sasqPrefab7;
			charSelection8 = sasqPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Sasquatch";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: scythePrefab as the pin and grimPrefab1–8 as characters.
		case 62:
			pinSelection = scythePrefab;
			unlockedPlayerAudioSource.clip = grimClip;
			charSelection1 = grimPrefab1;
			charSelection2 = grimPrefab2;
			charSelection3 = grimPrefab3;
			charSelection4 = grimPrefab4;
			charSelection5 = grimPrefab5;
			charSelection6 = grimPrefab6;
			charSelection7 = grimPrefab7;
			charSelection8 = grimPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Grim Reaper";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: scepterPrefab as the pin and jackPrefab1–8 as characters. Selection
		// 64 uses the separate scepterQueenPrefab.
		case 63:
			pinSelection = scepterPrefab;
			unlockedPlayerAudioSource.clip = jackClip;
			charSelection1 = jackPrefab1;
			charSelection2 = jackPrefab2;
			charSelection3 = jackPrefab3;
			charSelection4 = jackPrefab4;
			charSelection5 = jackPrefab5;
			charSelection6 = jackPrefab6;
			charSelection7 = jackPrefab7;
			charSelection8 = jackPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Jack";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: scepterQueenPrefab as the pin and queenPrefab1–8 as characters.
		case 64:
			pinSelection = scepterQueenPrefab;
			unlockedPlayerAudioSource.clip = queenClip;
			charSelection1 = queenPrefab1;
			charSelection2 = queenPrefab2;
			charSelection3 = queenPrefab3;
			charSelection4 = queenPrefab4;
			charSelection5 = queenPrefab5;
			charSelection6 = queenPrefab6;
			charSelection7 = queenPrefab7;
			charSelection8 = queenPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Queen";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry and last of the run that began at selection 51: kingSwordPrefab as
		// the pin and kingPrefab1–8 as characters.
		case 65:
			pinSelection = kingSwordPrefab;
			unlockedPlayerAudioSource.clip = kingClip;
			charSelection1 = kingPrefab1;
			charSelection2 = kingPrefab2;
			charSelection3 = kingPrefab3;
			charSelection4 = kingPrefab4;
			charSelection5 = kingPrefab5;
			charSelection6 = kingPrefab6;
			charSelection7 = kingPrefab7;
			charSelection8 = kingPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "King";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Back to a purchasable entry: lifeguardFloatPrefab as the pin and lifeguardPrefab1–8 as
		// characters. The toggles flip back to button on, question mark and not-available text
		// off.
		case 66:
			pinSelection = lifeguardFloatPrefab;
			unlockedPlayerAudioSource.clip = lifeguardClip;
			charSelection1 = lifeguardPrefab1;
			charSelection2 = lifeguardPrefab2;
			charSelection3 = lifeguardPrefab3;
			charSelection4 = lifeguardPrefab4;
			charSelection5 = lifeguardPrefab5;
			charSelection6 = lifeguardPrefab6;
			charSelection7 = lifeguardPrefab7;
			charSelection8 = lifeguardPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "The Hoff";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			// The first store lookup after the non-purchase run. It replaces the stale localPrice
			// left from selection 50 or earlier with this entry's value or null.
			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.lifeguard").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Purchasable entry: ukulelePrefab as the pin and konaPrefab1–8 as characters. The clip
		// field is ukuleleClip, named after the pin rather than the characters.
		case 67:
			pinSelection = ukulelePrefab;
			unlockedPlayerAudioSource.clip = ukuleleClip;
			charSelection1 = konaPrefab1;
			charSelection2 = konaPrefab2;
			charSelection3 = konaPrefab3;
			charSelection4 = konaPrefab4;
			charSelection5 = konaPrefab5;
			charSelection6 = konaPrefab6;
			charSelection7 = konaPrefab7;
			charSelection8 = konaPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Kona";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.kona").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";


			break;
		// Purchasable entry: dumbbellPrefab as the pin and musclesPrefab1–8 as characters, paired
		// with fuggetaboutitClip.
		case 68:
			pinSelection = dumbbellPrefab;
			unlockedPlayerAudioSource.clip = fuggetaboutitClip;
			charSelection1 = musclesPrefab1;
			charSelection2 = musclesPrefab2;
			charSelection3 = musclesPrefab3;
			charSelection4 = musclesPrefab4;
			charSelection5 = musclesPrefab5;
			charSelection6 = musclesPrefab6;
			charSelection7 = musclesPrefab7;
			charSelection8 = musclesPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Italian Stallion";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);

			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.muscles").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";


			break;
		// Last purchasable entry: trophyPrefab as the pin and surferPrefab1–8 as characters,
		// paired with surferClip and the surfer product id.
		case 69:
			pinSelection = trophyPrefab;
			unlockedPlayerAudioSource.clip = surferClip;
			charSelection1 = surferPrefab1;
			charSelection2 = surferPrefab2;
			charSelection3 = surferPrefab3;
			charSelection4 = surferPrefab4;
			charSelection5 = surferPrefab5;
			charSelection6 = surferPrefab6;
			charSelection7 = surferPrefab7;
			charSelection8 = surferPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "G.O.A.T.";
			questionMarkText.gameObject.SetActive (false);
			notAvailableFromPrizeMachineText.SetActive (false);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (true);


			localPrice = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails ("com.quavoro.supermadcow.surfer").LocalizedPrice;
			if (localPrice != null)
				IAPButtonPriceText.text = localPrice;
			else
				IAPButtonPriceText.text = "$0.99";

			break;
		// Non-purchase entry: legPrefab as the pin and sharksuitPrefab1–8 as characters, paired
		// with jawsClip. It begins the final run of non-purchase cases through selection 73.
		case 70:
			pinSelection = legPrefab;
			unlockedPlayerAudioSource.clip = jawsClip;
			charSelection1 = sharksuitPrefab1;
			charSelection2 = sharksuitPrefab2;
			charSelection3 = sharksuitPrefab3;
			charSelection4 = sharksuitPrefab4;
			charSelection5 = sharksuitPrefab5;
			charSelection6 = sharksuitPrefab6;
			charSelection7 = sharksuitPrefab7;
			charSelection8 = sharksuitPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Shark Man";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: beerCanPrefab as the pin and couchPrefab1–8 as characters.
		case 71:
			pinSelection = beerCanPrefab;
			unlockedPlayerAudioSource.clip = couchClip;
			charSelection1 = couchPrefab1;
			charSelection2 = couchPrefab2;
			charSelection3 = couchPrefab3;
			charSelection4 = couchPrefab4;
			charSelection5 = couchPrefab5;
			charSelection6 = couchPrefab6;
			charSelection7 = couchPrefab7;
			charSelection8 = couchPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Couch Potato";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Non-purchase entry: flowerPrefab as the pin and flickPrefab1–8 as characters, paired
		// with oldWomanClip.
		case 72:
			pinSelection = flowerPrefab;
			unlockedPlayerAudioSource.clip = oldWomanClip;
			charSelection1 = flickPrefab1;
			charSelection2 = flickPrefab2;
			charSelection3 = flickPrefab3;
			charSelection4 = flickPrefab4;
			charSelection5 = flickPrefab5;
			charSelection6 = flickPrefab6;
			charSelection7 = flickPrefab7;
			charSelection8 = flickPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Chick Flix";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		// Highest selection handled, and a non-purchase entry: bighandPrefab as the pin and
		// armchairPrefab1–8 as characters. Values above 73 match no case and leave every selection
		// field unchanged.
		case 73:
			pinSelection = bighandPrefab;
			unlockedPlayerAudioSource.clip = armchairClip;
			charSelection1 = armchairPrefab1;
			charSelection2 = armchairPrefab2;
			charSelection3 = armchairPrefab3;
			charSelection4 = armchairPrefab4;
			charSelection5 = armchairPrefab5;
			charSelection6 = armchairPrefab6;
			charSelection7 = armchairPrefab7;
			charSelection8 = armchairPrefab8;
			uniSelection1 = uniPrefab1;
			uniSelection2 = uniPrefab2;
			uniSelection3 = uniPrefab3;
			uniSelection4 = uniPrefab4;
			uniSelection5 = uniPrefab5;
			uniSelection6 = uniPrefab6;
			uniSelection7 = uniPrefab7;
			uniSelection8 = uniPrefab8;
			characterNameText.text = "Armchair QB";
			questionMarkText.gameObject.SetActive (true);
			notAvailableFromPrizeMachineText.SetActive (true);
			coinMultiplierAndBonusCoinsText.SetActive (false);
			IAPButton.SetActive (false);
			break;
		}


		// Three separate instances are made from the one pin prefab. The objects that pin1–pin3
		// referenced before are not destroyed here; only the references are replaced. Anything
		// created by an earlier call stays in the scene unless it is removed elsewhere.
		pin1 = Instantiate (pinSelection);
		pin2 = Instantiate (pinSelection);
		pin3 = Instantiate (pinSelection);
		// SetParent with worldPositionStays false keeps the prefab's local position, rotation and
		// scale relative to the placeholder. The placeholder therefore decides where each pin
		// appears, not the prefab's world pose.
		pin1.transform.SetParent (pin1Placeholder.transform, false);
		pin2.transform.SetParent (pin2Placeholder.transform, false);
		pin3.transform.SetParent (pin3Placeholder.transform, false);

		// Every case sets uniSelection1–8 to uniPrefab1–8, so this block creates the same eight
		// unicycles for any handled selection.
		unicycle1 = Instantiate (uniSelection1);
		unicycle2 = Instantiate (uniSelection2);
		unicycle3 = Instantiate (uniSelection3);
		unicycle4 = Instantiate (uniSelection4);
		unicycle5 = Instantiate (uniSelection5);
		unicycle6 = Instantiate (uniSelection6);
		unicycle7 = Instantiate (uniSelection7);
		unicycle8 = Instantiate (uniSelection8);
		// The false flag works as it does for the pins: unicycleN takes its pose relative to
		// uniNPlaceholder.
		unicycle1.transform.SetParent (uni1Placeholder.transform, false);
		unicycle2.transform.SetParent (uni2Placeholder.transform, false);
		unicycle3.transform.SetParent (uni3Placeholder.transform, false);
		unicycle4.transform.SetParent (uni4Placeholder.transform, false);
		unicycle5.transform.SetParent (uni5Placeholder.transform, false);
		unicycle6.transform.SetParent (uni6Placeholder.transform, false);
		unicycle7.transform.SetParent (uni7Placeholder.transform, false);
		unicycle8.transform.SetParent (uni8Placeholder.transform, false);
		// Characters are instanced in index order, with charN made from charSelectionN. Swapping
		// two prefab assignments inside a case would swap which placeholders show those variants.
		char1 = Instantiate (charSelection1);
		char2 = Instantiate (charSelection2);
		char3 = Instantiate (charSelection3);
		char4 = Instantiate (charSelection4);
		char5 = Instantiate (charSelection5);
		char6 = Instantiate (charSelection6);
		char7 = Instantiate (charSelection7);
		char8 = Instantiate (charSelection8);
		// Each character is attached under its own placeholder with local values kept, so the
		// eight placeholders set the spacing between variants.
		char1.transform.SetParent (charPlaceholder1.transform, false);
		char2.transform.SetParent (charPlaceholder2.transform, false);
		char3.transform.SetParent (charPlaceholder3.transform, false);
		char4.transform.SetParent (charPlaceholder4.transform, false);
		char5.transform.SetParent (charPlaceholder5.transform, false);
		char6.transform.SetParent (charPlaceholder6.transform, false);
		char7.transform.SetParent (charPlaceholder7.transform, false);
		char8.transform.SetParent (charPlaceholder8.transform, false);

		// Runs only after all nineteen instances (3 pins, 8 unicycles, 8 characters) exist and are
		// parented. Any of them that sit under playerPHObject through their placeholders are
		// reached by the recursive call. The layer value 10 is passed as given.
		SetLayerPMRecursively (playerPHObject, 10);

		// Invoke looks PlayAudio up by name at run time, so renaming that method breaks this call
		// without a compile error. Because of the 0.3-second delay, PlayAudio runs after this
		// method has returned, once the clip chosen in the switch is already on
		// unlockedPlayerAudioSource.
		Invoke ("PlayAudio", 0.3f);
	}
	}
