/*
 * Drives the character-select carousel each frame and saves or loads character data as binary
 * files. While the selector is open, Update finds the button nearest the center object, enlarges
 * and animates that character, picks which of the buy, play and question-mark buttons show, and
 * eases the scroll panel toward it unless a drag is in progress. The static lockedArray is the
 * shared state: 0 is handled as locked and 1 as unlocked. SerializeCharacterSave and
 * SerializeCharacterLoad copy its 74 slots to and from LockedCharacters fields. Every load reads
 * through SaveDataBinder, which admits only the three save classes declared below.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class ScrollRectSnapController_CharSelect : MonoBehaviour {
	

	// Update is called once per frame
	void Update () {
		
		// Everything below, the snap included, runs only while the selector is open, so the panel
		// stays where it is otherwise.
		if(charSelectorOpen == true)
		{
			for (int i = 0; i < buttonArrayLength; i++) {
				// Horizontal world-space distance from the center marker to each button;
				// distanceToCenterArray must hold at least buttonArrayLength entries.
				distanceToCenterArray [i] = Mathf.Abs (centerObjectToCompare.transform.position.x - buttonArray [i].transform.position.x);
			}

			// Mathf.Min over the array; the loop below finds the closest button by exact equality,
			// which holds because it compares the very same stored float values.
			minDistance = Mathf.Min (distanceToCenterArray);

			for (var i = 0; i < buttonArrayLength; i++) {
				
				// On a tie every matching character is enlarged and named, but minButtonNumber
				// keeps the last matching index. Example: equal distances at 4 and 5 scale both to
				// 200 and leave minButtonNumber at 5.
				if (minDistance == distanceToCenterArray [i]) {
					minButtonNumber = i;
					playerArray [i].transform.localScale = new Vector3 (200f, 200f, 200f);
					nameTextArray [i].gameObject.SetActive (true);
				} else {
					playerArray [i].transform.localScale = new Vector3 (100f, 100f, 100f);
					nameTextArray [i].gameObject.SetActive (false);
				}


				// Only the centered character animates, and only when its slot holds 1; every
				// other Animator is switched off so idle characters stay still.
				if (minButtonNumber == i && lockedArray [i] == 1) {
					playerArray [i].GetComponent<Animator> ().enabled = true;
				} else {
					playerArray [i].GetComponent<Animator> ().enabled = false;
				}

				// Copies the scrollRectTurnedOn flag into the ScrollRect, so turning it off stops
				// horizontal scrolling from the next frame.
				if (scrollRectTurnedOn == true) {
					panelScrollDirection.horizontal = true;
				} else {
					panelScrollDirection.horizontal = false;
				}

				// This block does not depend on i, so it repeats on every pass; what shows is the
				// state from the last pass, when minButtonNumber is final. A slot value other than
				// 0 or 1 changes none of these buttons, leaving whatever the previous frame set.
				if (lockedArray [minButtonNumber] == 0) {

					// Locked indices in this list get no buy button; the else branch below shows
					// the question-mark button for them instead, with close and screenshot still
					// visible.
					if (minButtonNumber != 2 && minButtonNumber != 11 && minButtonNumber != 28 && minButtonNumber != 51 && minButtonNumber != 52 &&
						minButtonNumber != 53 && minButtonNumber != 54 && minButtonNumber != 55 && minButtonNumber != 56 && minButtonNumber != 57 &&
						minButtonNumber != 58 && minButtonNumber != 59 && minButtonNumber != 60 && minButtonNumber != 61 && minButtonNumber != 62 &&
						minButtonNumber != 63 && minButtonNumber != 64 && minButtonNumber != 65 && minButtonNumber != 70 && minButtonNumber != 71 && 
						minButtonNumber != 72 && minButtonNumber != 73) {

						playButton.gameObject.SetActive (false);
						questionMarkButton.gameObject.SetActive (false);

						// While pressedBuyButton is set, the buy, close and screenshot buttons are
						// hidden so no second purchase or exit can start.
						if (pressedBuyButton == true) {
							buyButton.gameObject.SetActive (false);
							charSelectCloseButton.SetActive (false);
							screenshotButton.SetActive (false);
						} else {
							buyButton.gameObject.SetActive (true);
							charSelectCloseButton.SetActive (true);
							screenshotButton.SetActive (true);
						}

						// Each index uses its own localized price string when that string is set;
						// a null string, or a locked index with no entry in this chain, falls
						// through to the fixed "$0.99" text. Example: index 3 with localPriceTrex
						// still null shows "$0.99".
						if (minButtonNumber == 3 && localPriceTrex != null) {
							charSelectBuyButtonPriceText.text = localPriceTrex;
						} else if (minButtonNumber == 4 && localPriceKyleTheLlama != null) {
							charSelectBuyButtonPriceText.text = localPriceKyleTheLlama;
						} else if (minButtonNumber == 5 && localPriceSquirrel != null) {
							charSelectBuyButtonPriceText.text = localPriceSquirrel;
						} else if (minButtonNumber == 6 && localPriceRobber != null) {
							charSelectBuyButtonPriceText.text = localPriceRobber;
						} else if (minButtonNumber == 7 && localPriceArmyDude != null) {
							charSelectBuyButtonPriceText.text = localPriceArmyDude;
						} else if (minButtonNumber == 8 && localPriceCaveman != null) {
							charSelectBuyButtonPriceText.text = localPriceCaveman;
						} else if (minButtonNumber == 9 && localPriceMime != null) {
							charSelectBuyButtonPriceText.text = localPriceMime;
						} else if (minButtonNumber == 10 && localPriceMountainMan != null) {
							charSelectBuyButtonPriceText.text = localPriceMountainMan;
						} else if (minButtonNumber == 12 && localPriceNinja != null) {
							charSelectBuyButtonPriceText.text = localPriceNinja;
						} else if (minButtonNumber == 13 && localPriceGolfer != null) {
							charSelectBuyButtonPriceText.text = localPriceGolfer;
						} else if (minButtonNumber == 14 && localPriceChicken != null) {
							charSelectBuyButtonPriceText.text = localPriceChicken;
						} else if (minButtonNumber == 15 && localPriceCook != null) {
							charSelectBuyButtonPriceText.text = localPriceCook;
						} else if (minButtonNumber == 16 && localPriceGenghis != null) {
							charSelectBuyButtonPriceText.text = localPriceGenghis;
						} else if (minButtonNumber == 17 && localPriceBaby != null) {
							charSelectBuyButtonPriceText.text = localPriceBaby;
						} else if (minButtonNumber == 18 && localPriceFootballer != null) {
							charSelectBuyButtonPriceText.text = localPriceFootballer;
						} else if (minButtonNumber == 19 && localPriceUnicorn != null) {
							charSelectBuyButtonPriceText.text = localPriceUnicorn;
						} else if (minButtonNumber == 20 && localPriceAlien != null) {
							charSelectBuyButtonPriceText.text = localPriceAlien;
						} else if (minButtonNumber == 21 && localPriceDog != null) {
							charSelectBuyButtonPriceText.text = localPriceDog;
						} else if (minButtonNumber == 22 && localPriceLuchador != null) {
							charSelectBuyButtonPriceText.text = localPriceLuchador;
						} else if (minButtonNumber == 23 && localPriceMagician != null) {
							charSelectBuyButtonPriceText.text = localPriceMagician;
						} else if (minButtonNumber == 24 && localPriceClown != null) {
							charSelectBuyButtonPriceText.text = localPriceClown;
						} else if (minButtonNumber == 25 && localPriceCreepyClown != null) {
							charSelectBuyButtonPriceText.text = localPriceCreepyClown;
						} else if (minButtonNumber == 26 && localPriceBot != null) {
							charSelectBuyButtonPriceText.text = localPriceBot;
						} else if (minButtonNumber == 27 && localPriceRat != null) {
							charSelectBuyButtonPriceText.text = localPriceRat;
						} else if (minButtonNumber == 29 && localPriceConstruction != null) {
							charSelectBuyButtonPriceText.text = localPriceConstruction;
						} else if (minButtonNumber == 30 && localPriceDetective != null) {
							charSelectBuyButtonPriceText.text = localPriceDetective;
						} else if (minButtonNumber == 31 && localPricePenguin != null) {
							charSelectBuyButtonPriceText.text = localPricePenguin;
						} else if (minButtonNumber == 32 && localPriceDisco != null) {
							charSelectBuyButtonPriceText.text = localPriceDisco;
						} else if (minButtonNumber == 33 && localPriceWolf != null) {
							charSelectBuyButtonPriceText.text = localPriceWolf;
						} else if (minButtonNumber == 34 && localPriceYesMan != null) {
							charSelectBuyButtonPriceText.text = localPriceYesMan;
						} else if (minButtonNumber == 35 && localPriceWizard != null) {
							charSelectBuyButtonPriceText.text = localPriceWizard;
						} else if (minButtonNumber == 36 && localPriceSamurai != null) {
							charSelectBuyButtonPriceText.text = localPriceSamurai;
						} else if (minButtonNumber == 37 && localPricePingPong != null) {
							charSelectBuyButtonPriceText.text = localPricePingPong;
						} else if (minButtonNumber == 38 && localPriceElvis != null) {
							charSelectBuyButtonPriceText.text = localPriceElvis;
						} else if (minButtonNumber == 39 && localPriceHockey != null) {
							charSelectBuyButtonPriceText.text = localPriceHockey;
						} else if (minButtonNumber == 40 && localPriceSheep != null) {
							charSelectBuyButtonPriceText.text = localPriceSheep;
						} else if (minButtonNumber == 41 && localPriceRobinHood != null) {
							charSelectBuyButtonPriceText.text = localPriceRobinHood;
						} else if (minButtonNumber == 42 && localPriceSoccer != null) {
							charSelectBuyButtonPriceText.text = localPriceSoccer;
						} else if (minButtonNumber == 43 && localPriceCoyote != null) {
							charSelectBuyButtonPriceText.text = localPriceCoyote;
						} else if (minButtonNumber == 44 && localPriceJudge != null) {
							charSelectBuyButtonPriceText.text = localPriceJudge;
						} else if (minButtonNumber == 45 && localPriceDentist != null) {
							charSelectBuyButtonPriceText.text = localPriceDentist;
						} else if (minButtonNumber == 46 && localPriceBasketball != null) {
							charSelectBuyButtonPriceText.text = localPriceBasketball;
						} else if (minButtonNumber == 47 && localPriceEskimo != null) {
							charSelectBuyButtonPriceText.text = localPriceEskimo;
						} else if (minButtonNumber == 48 && localPriceHipster != null) {
							charSelectBuyButtonPriceText.text = localPriceHipster;
						} else if (minButtonNumber == 49 && localPriceTennis != null) {
							charSelectBuyButtonPriceText.text = localPriceTennis;
						} else if (minButtonNumber == 50 && localPricePlumber != null) {
							charSelectBuyButtonPriceText.text = localPricePlumber;
						} else if (minButtonNumber == 66 && localPriceLifeguard != null) {
							charSelectBuyButtonPriceText.text = localPriceLifeguard;
						} else if (minButtonNumber == 67 && localPriceKona != null) {
							charSelectBuyButtonPriceText.text = localPriceKona;
						} else if (minButtonNumber == 68 && localPriceMuscles != null) {
							charSelectBuyButtonPriceText.text = localPriceMuscles;
						} else if (minButtonNumber == 69 && localPriceSurfer != null) {
							charSelectBuyButtonPriceText.text = localPriceSurfer;
						} else {
							charSelectBuyButtonPriceText.text = "$0.99";
						}

					} else {
						buyButton.gameObject.SetActive (false);
						playButton.gameObject.SetActive (false);
						questionMarkButton.gameObject.SetActive (true);
						charSelectCloseButton.SetActive (true);
						screenshotButton.SetActive (true);
					}
				} else if (lockedArray [minButtonNumber] == 1) {
					// Unlocked character: play, close and screenshot show, buy and question-mark
					// are hidden.
					buyButton.gameObject.SetActive (false);
					playButton.gameObject.SetActive (true);
					questionMarkButton.gameObject.SetActive (false);
					charSelectCloseButton.SetActive (true);
					screenshotButton.SetActive (true);
				}

			}

			// Snapping pauses during a drag so it doesn't pull against the user; once EndDrag
			// clears the flag, the panel eases to whichever button is nearest at that moment.
			if(!dragging)
			{
				// Target x is minus the index times the spacing. Example: buttonDistance 300 and
				// index 2 give -600.
				LerpToButton(minButtonNumber * -buttonDistance);
			}

		}

	}

	/// <summary>
	/// Both saved fields take the one argument. File.Create replaces any earlier file, and the
	/// method is static so it needs no instance.
	/// </summary>
	public static void SerializeCharacterStuffSave (int selectedCharacter) 
	{
		BinaryFormatter formatter = new BinaryFormatter ();
		FileStream file = File.Create (Application.persistentDataPath + "/characterStuff1.smc");
		CharacterStuff data = new CharacterStuff ();
		data.character = selectedCharacter;
		data.jugglingObjects = selectedCharacter;

		formatter.Serialize (file, data);
		file.Close ();
	}

	/// <summary>
	/// Restores the saved pair into characterStatic and jugglingObjectsStatic, or sets both to 0
	/// when no file has been written yet.
	/// </summary>
	public void SerializeCharacterStuffLoad () 
	{
		if (File.Exists (Application.persistentDataPath + "/characterStuff1.smc")) {
			BinaryFormatter formatter = new BinaryFormatter ();
			// The binder limits which types the stream may produce; anything other than the three
			// save classes throws SerializationException, which this method does not catch.
			formatter.Binder = new SaveDataBinder ();
			FileStream file = File.Open (Application.persistentDataPath + "/characterStuff1.smc", FileMode.Open);
			CharacterStuff data = (CharacterStuff)formatter.Deserialize (file);
			file.Close ();

			characterStatic = data.character;
			jugglingObjectsStatic = data.jugglingObjects;
		} else {
			characterStatic = 0;
			jugglingObjectsStatic = 0;
		}
	}

	// SAVE CHARACTER SELECTION--------------------------------

	public static void SerializeCharacterSelectionSave (int characterValue) 
	{
		BinaryFormatter formatter = new BinaryFormatter ();
		FileStream file = File.Create (Application.persistentDataPath + "/characterSelection1.smc");
		CharacterSelection data = new CharacterSelection ();
		data.characterSelectionValue = characterValue;
		formatter.Serialize (file, data);
		file.Close ();
	}

	/// <summary>
	/// Unlike the load above, this leaves previousCharacterSelection as it was when the file is
	/// missing.
	/// </summary>
	public void SerializeCharacterSelectionLoad () 
	{
		if (File.Exists (Application.persistentDataPath + "/characterSelection1.smc")) {
			BinaryFormatter formatter = new BinaryFormatter ();
			formatter.Binder = new SaveDataBinder ();
			FileStream file = File.Open (Application.persistentDataPath + "/characterSelection1.smc", FileMode.Open);
			CharacterSelection data = (CharacterSelection)formatter.Deserialize (file);
			file.Close ();

			previousCharacterSelection = data.characterSelectionValue;
		}
	}

	// SAVE / LOAD CHARACTERS -----------------------

	public static void SerializeCharacterSave () 
	{
		// Copies lockedArray slots 0 to 73 into named fields; this index-to-field pairing must
		// match SerializeCharacterLoad exactly, or saved states land on the wrong characters.
		// lockedArray needs at least 74 entries.
		BinaryFormatter formatter = new BinaryFormatter ();
		FileStream file = File.Create (Application.persistentDataPath + "/unlockedDudes1.smc");
		LockedCharacters data = new LockedCharacters ();
		data.randomUnlocked = lockedArray [0];
		data.supermadcowUnlocked = lockedArray [1];
		data.pigUnlocked = lockedArray [2];
		data.trexUnlocked = lockedArray [3];
		data.kylethellamaUnlocked = lockedArray [4];
		data.squirrelUnlocked = lockedArray [5];
		data.robberUnlocked = lockedArray [6];
		data.armyDudeUnlocked = lockedArray [7];
		data.cavemanUnlocked = lockedArray [8];
		data.mimeUnlocked = lockedArray [9];
		data.mountainManUnlocked = lockedArray [10];
		data.yetiUnlocked = lockedArray [11];

		data.ninjaUnlocked = lockedArray [12];
		data.golferUnlocked = lockedArray [13];
		data.chickenUnlocked = lockedArray [14];
		data.cookUnlocked = lockedArray [15];
		data.genghisUnlocked = lockedArray [16];
		data.babyUnlocked = lockedArray [17];
		data.footballerUnlocked = lockedArray [18];
		data.unicornUnlocked = lockedArray [19];
		data.alienUnlocked = lockedArray [20];
		data.dogUnlocked = lockedArray [21];
		data.luchadorUnlocked = lockedArray [22];
		data.magicianUnlocked = lockedArray [23];
		data.clownUnlocked = lockedArray [24];
		data.creepyClownUnlocked = lockedArray [25];
		data.botUnlocked = lockedArray [26];
		data.ratUnlocked = lockedArray [27];
		data.sheriffUnlocked = lockedArray [28];
		data.constructionUnlocked = lockedArray [29];
		data.detectiveUnlocked = lockedArray [30];
		data.penguinUnlocked = lockedArray [31];
		data.discoUnlocked = lockedArray [32];
		data.wolfUnlocked = lockedArray [33];
		data.yesManUnlocked = lockedArray [34];
		data.wizardUnlocked = lockedArray [35];
		data.samuraiUnlocked = lockedArray [36];
		data.pingpongUnlocked = lockedArray [37];
		data.elvisUnlocked = lockedArray [38];
		data.hockeyUnlocked = lockedArray [39];
		data.sheepUnlocked = lockedArray [40];
		data.robinhoodUnlocked = lockedArray [41];
		data.soccerUnlocked = lockedArray [42];
		data.coyoteUnlocked = lockedArray [43];
		data.judgeUnlocked = lockedArray [44];
		data.dentistUnlocked = lockedArray [45];
		data.basketballUnlocked = lockedArray [46];
		data.eskimoUnlocked = lockedArray [47];
		data.hipsterUnlocked = lockedArray [48];
		data.tennisUnlocked = lockedArray [49];
		data.plumberUnlocked = lockedArray [50];

		data.godfatherUnlocked = lockedArray [51];
		data.lumberjackUnlocked = lockedArray [52];
		data.rockstarUnlocked = lockedArray [53];
		data.pilotUnlocked = lockedArray [54];
		data.stewartUnlocked = lockedArray [55];
		data.policeUnlocked = lockedArray [56];
		data.fireUnlocked = lockedArray [57];
		data.vikingUnlocked = lockedArray [58];
		data.mormonUnlocked = lockedArray [59];
		data.hunterUnlocked = lockedArray [60];
		data.sasqUnlocked = lockedArray [61];
		data.grimUnlocked = lockedArray [62];
		data.jackUnlocked = lockedArray [63];
		data.queenUnlocked = lockedArray [64];
		data.kingUnlocked = lockedArray [65];
		data.lifeguardUnlocked = lockedArray [66];
		data.konaUnlocked = lockedArray [67];
		data.musclesUnlocked = lockedArray [68];
		data.surferUnlocked = lockedArray [69];
		data.sharksuitUnlocked = lockedArray [70];
		data.couchUnlocked = lockedArray [71];
		data.flickUnlocked = lockedArray [72];
		data.armchairUnlocked = lockedArray [73];
		formatter.Serialize (file, data);
		file.Close ();
	}

	/// <summary>
	/// Inverse of SerializeCharacterSave; when no file exists, lockedArray keeps whatever values it
	/// already holds.
	/// </summary>
	public static void SerializeCharacterLoad () 
	{
		if (File.Exists (Application.persistentDataPath + "/unlockedDudes1.smc")) {
			BinaryFormatter formatter = new BinaryFormatter ();
			formatter.Binder = new SaveDataBinder ();
			FileStream file = File.Open (Application.persistentDataPath + "/unlockedDudes1.smc", FileMode.Open);
			LockedCharacters data = (LockedCharacters)formatter.Deserialize (file);
			file.Close ();

			lockedArray [0] = data.randomUnlocked;
			lockedArray [1] = data.supermadcowUnlocked;
			lockedArray [2] = data.pigUnlocked;
			lockedArray [3] = data.trexUnlocked;
			lockedArray [4] = data.kylethellamaUnlocked;
			lockedArray [5] = data.squirrelUnlocked;
			lockedArray [6] = data.robberUnlocked;
			lockedArray [7] = data.armyDudeUnlocked;
			lockedArray [8] = data.cavemanUnlocked;
			lockedArray [9] = data.mimeUnlocked;
			lockedArray [10] = data.mountainManUnlocked;
			lockedArray [11] = data.yetiUnlocked;
			lockedArray [12] = data.ninjaUnlocked;
			lockedArray [13] = data.golferUnlocked;
			lockedArray [14] = data.chickenUnlocked;
			lockedArray [15] = data.cookUnlocked;
			lockedArray [16] = data.genghisUnlocked;
			lockedArray [17] = data.babyUnlocked;
			lockedArray [18] = data.footballerUnlocked;
			lockedArray [19] = data.unicornUnlocked;
			lockedArray [20] = data.alienUnlocked;
			lockedArray [21] = data.dogUnlocked;
			lockedArray [22] = data.luchadorUnlocked;
			lockedArray [23] = data.magicianUnlocked;
			lockedArray [24] = data.clownUnlocked;
			lockedArray [25] = data.creepyClownUnlocked;
			lockedArray [26] = data.botUnlocked;
			lockedArray [27] = data.ratUnlocked;
			lockedArray [28] = data.sheriffUnlocked;
			lockedArray [29] = data.constructionUnlocked;
			lockedArray [30] = data.detectiveUnlocked;
			lockedArray [31] = data.penguinUnlocked;
			lockedArray [32] = data.discoUnlocked;
			lockedArray [33] = data.wolfUnlocked;
			lockedArray [34] = data.yesManUnlocked;
			lockedArray [35] = data.wizardUnlocked;
			lockedArray [36] = data.samuraiUnlocked;
			lockedArray [37] = data.pingpongUnlocked;
			lockedArray [38] = data.elvisUnlocked;
			lockedArray [39] = data.hockeyUnlocked;
			lockedArray [40] = data.sheepUnlocked;
			lockedArray [41] = data.robinhoodUnlocked;
			lockedArray [42] = data.soccerUnlocked;
			lockedArray [43] = data.coyoteUnlocked;
			lockedArray [44] = data.judgeUnlocked;
			lockedArray [45] = data.dentistUnlocked;
			lockedArray [46] = data.basketballUnlocked;
			lockedArray [47] = data.eskimoUnlocked;
			lockedArray [48] = data.hipsterUnlocked;
			lockedArray [49] = data.tennisUnlocked;
			lockedArray [50] = data.plumberUnlocked;
			lockedArray [51] = data.godfatherUnlocked;
			lockedArray [52] = data.lumberjackUnlocked;
			lockedArray [53] = data.rockstarUnlocked;
			lockedArray [54] = data.pilotUnlocked;
			lockedArray [55] = data.stewartUnlocked;
			lockedArray [56] = data.policeUnlocked;
			lockedArray [57] = data.fireUnlocked;
			lockedArray [58] = data.vikingUnlocked;
			lockedArray [59] = data.mormonUnlocked;
			lockedArray [60] = data.hunterUnlocked;
			lockedArray [61] = data.sasqUnlocked;
			lockedArray [62] = data.grimUnlocked;
			lockedArray [63] = data.jackUnlocked;
			lockedArray [64] = data.queenUnlocked;
			lockedArray [65] = data.kingUnlocked;
			lockedArray [66] = data.lifeguardUnlocked;
			lockedArray [67] = data.konaUnlocked;
			lockedArray [68] = data.musclesUnlocked;
			lockedArray [69] = data.surferUnlocked;
			lockedArray [70] = data.sharksuitUnlocked;
			lockedArray [71] = data.couchUnlocked;
			lockedArray [72] = data.flickUnlocked;
			lockedArray [73] = data.armchairUnlocked;
		}
	}
				

	/// <summary>
	/// GetComponentsInChildren with true returns the root's own Transform plus every descendant,
	/// inactive ones included, so the whole hierarchy moves to the layer. Layer 8 gets unlitShader
	/// and any other layer mobileDiffuseShader; a child named exactly MimeJugglingObject(Clone)
	/// then gets transparentShader regardless of layer.
	/// </summary>
	void SetLayerAndShaderRecursively(GameObject gameobj, int layerNumber) {
		if (gameobj == null ) return;
		foreach (Transform trans in gameobj.GetComponentsInChildren<Transform>(true)) {
			trans.gameObject.layer = layerNumber;

			if (trans.GetComponent<Renderer>()) {
				
				Renderer rend = trans.GetComponent<Renderer> ();
				if (trans.gameObject.layer == 8) {
					// Renderer.material gives this renderer its own material instance, so the
					// shader change does not reach other objects sharing the original material.
					rend.material.shader = unlitShader;
				} else {
					rend.material.shader = mobileDiffuseShader;
				}

				if (trans.name == "MimeJugglingObject(Clone)") {
					rend.material.shader = transparentShader;
				}
			}
		}
	}

	void LerpToButton(int position) {
		// t is deltaTime times 10, so each frame closes that fraction of the remaining gap. At 60
		// fps that is about a sixth: from 0 toward -600 the panel moves to -100. Mathf.Lerp clamps
		// t at 1, so a frame longer than 0.1 s jumps straight to the target.
		float newX = Mathf.Lerp (scrollPanel.anchoredPosition.x, position, Time.deltaTime * 10f);
		Vector2 newPosition = new Vector2 (newX, scrollPanel.anchoredPosition.y);

		// Only x changes; y is copied back unchanged.
		scrollPanel.anchoredPosition = newPosition;
	}

	/// <summary>
	/// Sets the flag that suspends LerpToButton in Update until EndDrag clears it.
	/// </summary>
	public void StartDrag()
	{
		dragging = true;
	}

	public void EndDrag()
	{
		dragging = false;
	}

}


/// <summary>
/// Save record written by SerializeCharacterStuffSave and read by SerializeCharacterStuffLoad.
/// </summary>
[Serializable]
class CharacterStuff 
{
	public int character;
	public int jugglingObjects;
}

/// <summary>
/// Save record for the previously selected character index.
/// </summary>
[Serializable]
class CharacterSelection 
{
	public int characterSelectionValue;
}

 /// <summary>
 /// One int per lockedArray slot, declared in index order 0 to 73. BinaryFormatter stores fields by
 /// name, so renaming a field breaks reading files written before the rename.
 /// </summary>
 [Serializable]
  class LockedCharacters {
	  public int randomUnlocked;
	  public int supermadcowUnlocked;
	  public int pigUnlocked;
	  public int trexUnlocked;
	  public int kylethellamaUnlocked;
	  public int squirrelUnlocked;
	  public int robberUnlocked;
	  public int armyDudeUnlocked;
	  public int cavemanUnlocked;
	  public int mimeUnlocked;
	  public int mountainManUnlocked;
	  public int yetiUnlocked;
	  public int ninjaUnlocked;
	  public int golferUnlocked;
	  public int chickenUnlocked;
	  public int cookUnlocked;
	  public int genghisUnlocked;
	  public int babyUnlocked;
	  public int footballerUnlocked;
	  public int unicornUnlocked;
	  public int alienUnlocked;
	  public int dogUnlocked;
	  public int luchadorUnlocked;
	  public int magicianUnlocked;
	  public int clownUnlocked;
	  public int creepyClownUnlocked;
	  public int botUnlocked;
	  public int ratUnlocked;
	  public int sheriffUnlocked;
	  public int constructionUnlocked;
	  public int detectiveUnlocked;
	  public int penguinUnlocked;
	  public int discoUnlocked;
	  public int wolfUnlocked;
	  public int yesManUnlocked;
	  public int wizardUnlocked;
	  public int samuraiUnlocked;
	  public int pingpongUnlocked;
	  public int elvisUnlocked;
	  public int hockeyUnlocked;
	  public int sheepUnlocked;
	  public int robinhoodUnlocked;
	  public int soccerUnlocked;
	  public int coyoteUnlocked;
	  public int judgeUnlocked;
	  public int dentistUnlocked;
	  public int basketballUnlocked;
	  public int eskimoUnlocked;
	  public int hipsterUnlocked;
	  public int tennisUnlocked;
	  public int plumberUnlocked;
	  public int godfatherUnlocked;
	  public int lumberjackUnlocked;
	  public int rockstarUnlocked;
	  public int pilotUnlocked;
	  public int stewartUnlocked;
	  public int policeUnlocked;
	  public int fireUnlocked;
	  public int vikingUnlocked;
	  public int mormonUnlocked;
	  public int hunterUnlocked;
	  public int sasqUnlocked;
	  public int grimUnlocked;
	  public int jackUnlocked;
	  public int queenUnlocked;
	  public int kingUnlocked;
	  public int lifeguardUnlocked;
	  public int konaUnlocked;
	  public int musclesUnlocked;
	  public int surferUnlocked;
	  public int sharksuitUnlocked;
	  public int couchUnlocked;
	  public int flickUnlocked;
	  public int armchairUnlocked;
  }

/// <summary>
/// Matches on the type's full name only and ignores assemblyName, so the save classes resolve even
/// if the stored assembly name differs.
/// </summary>
class SaveDataBinder : SerializationBinder
{
	public override Type BindToType (string assemblyName, string typeName)
	{
		if (typeName == typeof(CharacterStuff).FullName) return typeof(CharacterStuff);
		if (typeName == typeof(CharacterSelection).FullName) return typeof(CharacterSelection);
		if (typeName == typeof(LockedCharacters).FullName) return typeof(LockedCharacters);
		// Any other type name ends deserialization here, before an object of that type is created.
		throw new SerializationException ("Unexpected type in save file: " + typeName);
	}
}
