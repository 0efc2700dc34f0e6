/*
 * Runs the game-over panel's reward features: showing a newly unlocked secret character, rewarded
 * video ads, the timed free gift and the coin reward effects. SecretUnlockedPanelShow reads
 * per-run flags on Loader and handles only the first one set. It opens the character-select canvas
 * on that character's info panel and saves the unlock through the character-select controller. The
 * ad and gift buttons hide navigation or claim the reward, then start the reward coroutines by
 * name, so CoinAnimation and TextAnimation must exist on this class. The gift claim time is stored
 * in PlayerPrefs, and GiftTimerCheck reads it back, polled every five seconds, to choose between
 * the gift button and a countdown.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;
using Heyzap;

public partial class GameOverPanelController : MonoBehaviour {
	
	/// <summary>
	/// Builds the secret-unlocked screen over the character-select canvas, then runs one branch of
	/// an else-if chain for the first true Loader unlock flag. If two flags are set in the same
	/// play, only the one earlier in the chain is shown and saved here. If none is set, only the
	/// canvas setup below runs.
	/// </summary>
	private void SecretUnlockedPanelShow(){

		// The duplicate camera is switched on along with the character-select canvas so that
		// canvas has a camera to render through while the main canvas is hidden.
		mainCameraDuplicate.gameObject.SetActive(true);

		charSelectCanvas.SetActive (true);
		// The normal close button is hidden because each branch shows its own secret-unlocked
		// close button instead.
		charSelectCanvasCloseButton.SetActive (false);
		// Re-enables the raycaster so the buttons on the character-select canvas respond to taps.
		charSelectCanvas.GetComponent<GraphicRaycaster> ().enabled = true;
		// The character scroller itself stays off, so only the chosen character's info panel is
		// shown.
		charSelect.SetActive (false);
		// Hides the game-over canvas underneath; TurnCanvasBackOnBackup is the method here that
		// turns it back on.
		canvas.SetActive (false);

		charSelectBackgroundImage.SetActive (true);
		// The character count is hidden and the screenshot button is shown, so the unlocked
		// character can be captured without the list UI.
		charSelectCharCount.SetActive (false);
		screenshotButton.SetActive (true);

		//need to use the Ref because in Editor this will instantiate an extra character

		if (Loader.secretYetiUnlockedThisPlay == true) {
			// Each branch follows the same order: sound, info panel, close buttons, instantiate
			// through the instance reference, texts, then saving. Index 11 is both the lockedArray
			// slot marked with 1 and the selection saved for this character.
			AudioSource.PlayClipAtPoint (yetiClip, player.position);
			yetiInfoPanel.SetActive (true);
			yetiSecretUnlockedCloseButton.SetActive (true);
			yetiInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateYeti ();
			yetiNotAvailableText.text = "Shot the yeti";
			yetiQuestionMarksText.text = "Unlocked Secret!";
			// lockedArray and previousCharacterSelection are set before the three Serialize calls,
			// so the saves write the updated values; swapping the order would persist the old
			// state.
			ScrollRectSnapController_CharSelect.lockedArray [11] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 11;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			// The selection and per-character saves take the same index that was just written, so
			// all three saves agree on one slot.
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (11);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (11);
		} else if (Loader.secretSheriffUnlockedThisPlay == true) {
			// Same sequence as the first branch, with slot 28.
			AudioSource.PlayClipAtPoint (sheriffClip, player.position);
			sheriffInfoPanel.SetActive (true);
			sheriffSecretUnlockedCloseButton.SetActive (true);
			sheriffInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateSheriff ();
			sheriffNotAvailableText.text = "Ran into police car";
			sheriffQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [28] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 28;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (28);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (28);
		} else if (Loader.secretGodfatherUnlockedThisPlay == true) {
			// Slots 51 through 65 are used consecutively by this and the following branches, one
			// slot each.
			AudioSource.PlayClipAtPoint (godfatherClip, player.position);
			godfatherInfoPanel.SetActive (true);
			godfatherSecretUnlockedCloseButton.SetActive (true);
			godfatherInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateGodfather ();
			godfatherNotAvailableText.text = "Shot 1000 people";
			godfatherQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [51] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 51;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (51);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (51);
		} else if (Loader.secretLumberjackUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (lumberjackClip, player.position);
			lumberjackInfoPanel.SetActive (true);
			lumberjackSecretUnlockedCloseButton.SetActive (true);
			lumberjackInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateLumberjack ();
			// The NotAvailable text is overwritten with the condition that earned the secret, and
			// the QuestionMarks text with the unlocked message, so the info panel reads as a
			// result rather than a hint.
			lumberjackNotAvailableText.text = "Killed 500 trees";
			lumberjackQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [52] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 52;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (52);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (52);
		} else if (Loader.secretRockstarUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (rockstarClip, player.position);
			rockstarInfoPanel.SetActive (true);
			rockstarSecretUnlockedCloseButton.SetActive (true);
			rockstarInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateRockstar ();
			rockstarNotAvailableText.text = "Got 50 Jumps";
			rockstarQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [53] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 53;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (53);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (53);
		} else if (Loader.secretPilotUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (pilotClip, player.position);
			pilotInfoPanel.SetActive (true);
			pilotSecretUnlockedCloseButton.SetActive (true);
			pilotInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiatePilot ();
			pilotNotAvailableText.text = "Airplane crashed 1x";
			pilotQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [54] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 54;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (54);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (54);
		} else if (Loader.secretStewartUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (stewartClip, player.position);
			stewartInfoPanel.SetActive (true);
			stewartSecretUnlockedCloseButton.SetActive (true);
			stewartInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateStewart ();
			// Same sequence with slot 55.
			stewartNotAvailableText.text = "Airplane crashed 10x";
			stewartQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [55] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 55;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (55);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (55);
		} else if (Loader.secretPoliceUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (policeClip, player.position);
			policeInfoPanel.SetActive (true);
			policeSecretUnlockedCloseButton.SetActive (true);
			policeInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiatePolice ();
			policeNotAvailableText.text = "Ran into 25 cars";
			policeQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [56] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 56;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (56);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (56);
		} else if (Loader.secretFireUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (fireClip, player.position);
			fireInfoPanel.SetActive (true);
			fireSecretUnlockedCloseButton.SetActive (true);
			fireInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateFire ();
			// Each branch changes only its own panel's objects, so panels from other branches keep
			// whatever state they already had.
			fireNotAvailableText.text = "Ran into 25 hydrants";
			fireQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [57] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 57;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (57);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (57);
		} else if (Loader.secretVikingUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (vikingClip, player.position);
			vikingInfoPanel.SetActive (true);
			vikingSecretUnlockedCloseButton.SetActive (true);
			vikingInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateViking ();
			vikingNotAvailableText.text = "Died in water 50x";
			vikingQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [58] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 58;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (58);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (58);
		} else if (Loader.secretMormonUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (mormonClip, player.position);
			mormonInfoPanel.SetActive (true);
			mormonSecretUnlockedCloseButton.SetActive (true);
			mormonInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateMormon ();
			mormonNotAvailableText.text = "Banged on 1000 doors";
			mormonQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [59] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 59;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (59);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (59);
		} else if (Loader.secretHunterUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (hunterClip, player.position);
			hunterInfoPanel.SetActive (true);
			hunterSecretUnlockedCloseButton.SetActive (true);
			hunterInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateHunter ();
			// Same sequence with slot 60.
			hunterNotAvailableText.text = "Killed 50 deer";
			hunterQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [60] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 60;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (60);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (60);
		} else if (Loader.secretSasqUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (sasqClip, player.position);
			sasqInfoPanel.SetActive (true);
			sasqSecretUnlockedCloseButton.SetActive (true);
			sasqInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateSasq ();
			sasqNotAvailableText.text = "Shot Sasquatch 10x";
			sasqQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [61] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 61;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (61);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (61);
		} else if (Loader.secretGrimUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (grimClip, player.position);
			grimInfoPanel.SetActive (true);
			grimSecretUnlockedCloseButton.SetActive (true);
			grimInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateGrim ();
			grimNotAvailableText.text = "Shot Grim Reaper 20x";
			grimQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [62] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 62;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (62);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (62);
		} else if (Loader.secretJackUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (jackClip, player.position);
			jackInfoPanel.SetActive (true);
			jackSecretUnlockedCloseButton.SetActive (true);
			jackInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateJack ();
			// Same sequence with slot 63.
			jackNotAvailableText.text = "1000 coins since install";
			jackQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [63] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 63;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (63);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (63);
		} else if (Loader.secretQueenUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (queenClip, player.position);
			queenInfoPanel.SetActive (true);
			queenSecretUnlockedCloseButton.SetActive (true);
			queenInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateQueen ();
			queenNotAvailableText.text = "10000 coins since install";
			queenQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [64] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 64;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (64);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (64);
		} else if (Loader.secretKingUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (kingClip, player.position);
			kingInfoPanel.SetActive (true);
			kingSecretUnlockedCloseButton.SetActive (true);
			kingInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateKing ();
			// Same sequence with slot 65, the last of the consecutive run.
			kingNotAvailableText.text = "100000 coins since install";
			kingQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [65] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 65;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (65);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (65);
		} else if (Loader.secretSharksuitUnlockedThisPlay == true) {
			// The slot index jumps from 65 to 70 here; each branch's number is simply the slot it
			// writes and selects. This branch plays jawsClip.
			AudioSource.PlayClipAtPoint (jawsClip, player.position);
			sharksuitInfoPanel.SetActive (true);
			sharksuitSecretUnlockedCloseButton.SetActive (true);
			sharksuitInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateSharksuit ();
			sharksuitNotAvailableText.text = "Killed 10 Surfers";
			sharksuitQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [70] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 70;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (70);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (70);
		} else if (Loader.secretCouchUnlockedThisPlay == true) {
			AudioSource.PlayClipAtPoint (couchClip, player.position);
			couchInfoPanel.SetActive (true);
			couchSecretUnlockedCloseButton.SetActive (true);
			couchInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateCouch ();
			couchNotAvailableText.text = "Watched 3 Ads";
			couchQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [71] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 71;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (71);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (71);
		} else if (Loader.secretFlickUnlockedThisPlay == true) {
			// This branch plays oldWomanClip and uses slot 72.
			AudioSource.PlayClipAtPoint (oldWomanClip, player.position);
			flickInfoPanel.SetActive (true);
			flickSecretUnlockedCloseButton.SetActive (true);
			flickInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateFlick ();
			flickNotAvailableText.text = "Watched 25 Ads";
			flickQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [72] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 72;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (72);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (72);
		} else if (Loader.secretArmchairUnlockedThisPlay == true) {
			// Last branch in the chain, slot 73. If its flag is the only one set, every earlier
			// condition is checked first.
			AudioSource.PlayClipAtPoint (armchairClip, player.position);
			armchairInfoPanel.SetActive (true);
			armchairSecretUnlockedCloseButton.SetActive (true);
			armchairInfoPanelCloseButton.SetActive (false);
			ScrollRectSnapController_CharSelectRef.InstantiateArmchair ();
			armchairNotAvailableText.text = "Watched 50 Ads";
			armchairQuestionMarksText.text = "Unlocked Secret!";
			ScrollRectSnapController_CharSelect.lockedArray [73] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = 73;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (73);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (73);
		}
	}

	/// <summary>
	/// Handles the rewarded-ad button: it records the press with the loader, hides the ad offer and
	/// navigation, and shows an ad only if one is loaded. The coins come from WatchedAdAnimation,
	/// which the ad listener calls.
	/// </summary>
	public void WatchVideoButtonPress ()
	{
		// The loader is told about the ad before availability is checked, so this call runs even
		// when no ad is shown.
		loaderRef.WatchedAd ();

		watchAdButton.SetActive (false);
		freeCoinsText.SetActive (false);
		earnByWatchingAnAdOption.SetActive (false);

		// Set before TurnOffNavigation because that method only hides the prize machine option
		// when this flag is true.
		pressedWatchAdButton = true;

		TurnOffNavigation ();

		if (HZIncentivizedAd.IsAvailable ()) {
			// The display listener is assigned just after Show; the callback reacts to the state
			// strings the ad library sends.
			HZIncentivizedAd.Show ();
			HZIncentivizedAd.AdDisplayListener adDisplayListener = delegate(string adState, string adTag) {
				// A completed ad starts the reward right away.
				if (adState.Equals ("incentivized_result_complete")) {
					WatchedAdAnimation ();
				}
				// An incomplete ad shows an Android message and still runs WatchedAdAnimation
				// after half a second. Invoke finds the method by name, so renaming
				// WatchedAdAnimation would quietly stop this call.
				if (adState.Equals ("incentivized_result_incomplete")) {
					AndroidMessage.Create ("Uh oh...", "Something went wrong.\nPlease try again.");
					Invoke ("WatchedAdAnimation", 0.5f);
				}
				if (adState.Equals ("audio_starting")) {
					// The global AudioListener volume is muted while the ad's audio plays and set
					// back to full when it ends, so game sounds do not overlap it.
					AudioListener.volume = 0f;
				}
				if (adState.Equals ("audio_finished")) {
					AudioListener.volume = 1f;
				}
			}
			;
			HZIncentivizedAd.SetDisplayListener (adDisplayListener);
		} else {
			// With no ad loaded the offer stays hidden and the user sees an error message.
			// Navigation stays off because TurnOffNavigation has already run.
			earnByWatchingAnAdOption.SetActive (false);
			AndroidMessage.Create ("Uh oh...", "Something went wrong.\nPlease try again.");
		}
		// Fetch runs on both paths so another ad starts loading for the next press.
		HZIncentivizedAd.Fetch ();
	}


	/// <summary>
	/// Hides the leaderboard, settings, screenshot and restart buttons while a reward is in
	/// progress. TurnOnNavigation shows the same four again.
	/// </summary>
	void TurnOffNavigation ()
	{
		//only turn off these buttons if user wants to play
		//want to give the user the option to check the leaderboard and come back
		//other method will turn these buttons back on
		leaderboardButton.SetActive (false);
		settingsButton.SetActive (false);
		screenshotButtonGOPanel.SetActive (false);
		restartButton.SetActive (false);

		// The prize machine option is hidden only on the ad path, which is marked by
		// pressedWatchAdButton.
		if (pressedWatchAdButton == true) {
			prizeMachineOption.SetActive (false);
		}
	}

	/// <summary>
	/// Shows the four navigation buttons again. After an ad it also re-evaluates the prize machine.
	/// </summary>
	void TurnOnNavigation ()
	{
		//only turn these buttons back on if user doesn't want to play
		leaderboardButton.SetActive (true);
		settingsButton.SetActive (true);
		screenshotButtonGOPanel.SetActive (true);
		restartButton.SetActive (true);

		if (pressedWatchAdButton == true) {
			// The option is turned on first, and PrizeMachineCheck then decides between it and the
			// coins-to-go option.
			prizeMachineOption.SetActive (true);
			PrizeMachineCheck ();
		}



	}
	
	/// <summary>
	/// Turns the game-over canvas back on after SecretUnlockedPanelShow has hidden it.
	/// </summary>
	void TurnCanvasBackOnBackup ()
	{
		canvas.SetActive (true);
	}





	/// <summary>
	/// Claims the free gift: it stops the gift poll, stores the claim time, replaces the pending
	/// reminder notification, grants coins and restarts the poll.
	/// </summary>
	public void FreeGiftButtonPress ()
	{
		pressedGiftButton = true;
		
		// The repeating check is cancelled so it cannot redraw the gift button while the new claim
		// time is being written.
		CancelInvoke ("GiftTimerCheck");
		
		freeGiftButton.SetActive (false);
		freeGiftText.SetActive (false);
		
		// The time is stored as the long from DateTime.ToBinary, written as a string.
		// GiftTimerCheck reads it back with Convert.ToInt64 and FromBinary, which throws if the
		// stored text is not a number. Save writes it at once so the claim survives a restart.
		PlayerPrefs.SetString ("lastGiftTime", DateTime.Now.ToBinary ().ToString ());
		PlayerPrefs.Save ();
		
		string s1 = "Super Mad Cow Sent You a FREE GIFT! :)";
		
		string s2 = "Super Mad Cow Loves You <3 FREE GIFT!";
		
		string s3 = "Super Mad Cow Is Calling... FREE GIFT!";
		
		string s4 = "Super Mad Cow Wants YOU! FREE GIFT!";
		
		string s_FINAL;
		
		int z;
		
		// Random.Range with int arguments excludes the upper bound, so z is 1 to 4 and each of the
		// four messages has an equal chance; the else branch covers 4.
		z = UnityEngine.Random.Range (1, 5);
		if (z == 1) {
			s_FINAL = s1;
		} else if (z == 2) {
			s_FINAL = s2;
		} else if (z == 3) {
			s_FINAL = s3;
		}else{
			s_FINAL = s4;
		}
		
		// All pending local notifications are cancelled first, so repeated claims leave only one
		// scheduled reminder.
		SA.Common.Pattern.Singleton<AndroidNotificationManager>.Instance.CancelAllLocalNotifications();
		
		// 60*60*8 is 28800, the seconds in eight hours, the same span GiftTimerCheck waits before
		// offering the gift again.
		SA.Common.Pattern.Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification("FREE GIFT!", s_FINAL, (long)60*60*8);
		
		GiftAnimation ();
		
		// The poll restarts with a 5 second delay and then repeats every 5 seconds. Because the
		// fresh time is already saved, its first run shows the countdown.
		InvokeRepeating ("GiftTimerCheck", 5f, 5f);
	}
	
	
	
	
	
	
	/// <summary>
	/// Shows the prize machine when the coin count has reached coinsForPrizeMachine; an exactly
	/// equal count qualifies. Otherwise it shows the coins-to-go option. The two options are always
	/// set opposite to each other.
	/// </summary>
	void PrizeMachineCheck ()
	{
		//this is kind of dumb, but its so it works. when the ad is over, the wheel shows when user wants to play first scenario
		if (CoinStuff.coinCount >= coinsForPrizeMachine) {
			prizeMachineOption.SetActive (true);	
			coinsToGoOption.SetActive (false);
		} else {
			coinsToGoOption.SetActive (true);
			prizeMachineOption.SetActive (false);
		}
	}
	
	/// <summary>
	/// Decides between the free gift button and a countdown by comparing the current time with the
	/// saved claim time.
	/// </summary>
	void GiftTimerCheck ()
	{
		currentTime = System.DateTime.Now;
		
		// When no claim was ever stored, a time 8 hours 1 minute in the past is saved, so the
		// 8-hour test passes and a new player sees the gift at once.
		if (PlayerPrefs.GetString ("lastGiftTime", string.Empty) == string.Empty) {
			currentTime = System.DateTime.Now;
			difference = new System.TimeSpan (8, 1, 0);
			fakeLastGiftTime = currentTime.Subtract (difference);
			PlayerPrefs.SetString ("lastGiftTime", fakeLastGiftTime.ToBinary ().ToString ());
			PlayerPrefs.Save ();
		}
		
		lastGiftTime = System.DateTime.FromBinary (Convert.ToInt64 (PlayerPrefs.GetString ("lastGiftTime", string.Empty)));
		
		
		difference = currentTime.Subtract (lastGiftTime);
		// Hours and Minutes are components of the elapsed time, not totals. In the countdown
		// branch TotalHours is under 8, so Hours is 0 to 7. Example: 2h15m elapsed gives 7-2=5 and
		// 59-15=44, shown as "05:44".
		countdownHours = 7 - difference.Hours;
		countdownMinutes = 59 - difference.Minutes;
		
		// Exactly 8 hours elapsed already counts as available.
		if (difference.TotalHours >= 8) {
			freeGiftOption.SetActive (true);	
			countdownToGiftOption.SetActive (false);	
		} else {
			//user has already taken the free gift within the last 8 hours, dont show him the FREE GIFT yet
			freeGiftOption.SetActive (false);	
			// Hours are always a single digit here, so "0" is always prefixed. Minutes under 10
			// get a leading zero too: 7h52m elapsed gives 0 and 7, shown as "00:07 to next gift".
			if (countdownMinutes < 10) {
				countdownToGiftText.text = "0" + countdownHours.ToString () + ":0" + countdownMinutes.ToString () + " to next gift";
			} else {
				countdownToGiftText.text = "0" + countdownHours.ToString () + ":" + countdownMinutes.ToString () + " to next gift";
			}
			countdownToGiftOption.SetActive (true);	
		}
	}
	
	
	/// <summary>
	/// Shows the ad reward and runs the coin and text animations together, both started by name
	/// with watchedAdReward and its text.
	/// </summary>
	void WatchedAdAnimation ()
	{
		// The ad offer hidden by WatchVideoButtonPress is shown again here, so it is back once the
		// reward plays.
		earnByWatchingAnAdOption.SetActive (true);
		watchedAdRewardText.gameObject.SetActive (true);
		watchedAdRewardText.text = "you earned " + watchedAdReward.ToString () + " coins!";
		StartCoroutine ("CoinAnimation", watchedAdReward);
		StartCoroutine ("TextAnimation", watchedAdRewardText);
	}
	
	/// <summary>
	/// Works out the free-gift amount and starts the same coin and text coroutines that
	/// WatchedAdAnimation uses.
	/// </summary>
	void GiftAnimation ()
	{
		
		int gift = 0;
		
		// firstTimePlayed defaults to 0, so the first gift is a fixed 500. The flag is saved as 1
		// right away, so every later gift is random.
		if (PlayerPrefs.GetInt ("firstTimePlayed", 0) == 0) {
			//the first time a player plays, let them know they just got 500 coins
			gift = 500;
			PlayerPrefs.SetInt ("firstTimePlayed", 1);
			PlayerPrefs.Save ();
		} else {
			//give the player a semi-random amount of coins
			int x;
			// Random.Range(1, 8) gives 1 to 7 with equal chance, so 400 comes up 4 times in 7, 500
			// twice in 7 and 600 once in 7. The average is 3100/7, about 443 coins.
			x = UnityEngine.Random.Range (1, 8);
			switch (x) {
			case 1:
				gift = 400;
				break;
			case 2:
				gift = 400;
				break;
			case 3:
				gift = 400;
				break;
			case 4:
				gift = 400;
				break;
			case 5:
				gift = 500;
				break;
			case 6:
				gift = 500;
				break;
			case 7:
				gift = 600;
				break;
			} //end of switch

		}
		
		// The text is filled in before the coroutines start, so TextAnimation receives a text
		// object that already shows the amount.
		youGotCoinsText.gameObject.SetActive (true);
		youGotCoinsText.text = "you got " + gift.ToString () + " coins!";
		StartCoroutine ("CoinAnimation", gift);
		StartCoroutine ("TextAnimation", youGotCoinsText);
	}
	
	/// <summary>
	/// Flashes a text through a fixed run of colors while playing the coin sound three times at the
	/// player's position. Ten 0.1-second waits make it last about one second, and it ends on
	/// yellow.
	/// </summary>
	IEnumerator TextAnimationForRegularlyUpdate (Text colorfulText)
	{	
		
		// Each sound starts a group of color changes, so the three sounds are spread about 0.3 to
		// 0.4 seconds apart.
		AudioSource.PlayClipAtPoint (coinClip, loaderRef.player.position);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (1, 0, 0);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (0, 1, 1);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (0, 0, 1);
		
		AudioSource.PlayClipAtPoint (coinClip, loaderRef.player.position);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (1, 0, 0);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (1, 1, 0);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (1, 0, 0);
		
		AudioSource.PlayClipAtPoint (coinClip, loaderRef.player.position);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (0, 1, 1);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (0, 0, 1);
		yield return new WaitForSeconds (.1f);
		// The final two steps end the run on yellow, and nothing resets the color afterwards.
		colorfulText.color = new Color (1, 0, 0);
		yield return new WaitForSeconds (.1f);
		colorfulText.color = new Color (1, 1, 0);
		
		
		
	}
	
	
	
}
