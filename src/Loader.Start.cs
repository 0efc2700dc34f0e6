using UnityEngine;
using System.Reflection;

public partial class Loader : MonoBehaviour {

	/// <summary>
	/// The five worlds a character runs in. AssignPorchCharacters' lists (Loader.PreloadsAndCounters.cs) put each
	/// character 1 to 73 in exactly one of them.
	/// </summary>
	enum WorldTheme { Default, Trex, Desert, Snow, Beach }

	/// <summary>
	/// Sets Scene1's world up for the chosen character: the secret counters and their limits, the
	/// character's props and voice, the world prefabs of its theme, the player's visuals, the floor,
	/// ramps, left side, lane pools, coins, window crashes, airplane and bullets under their
	/// placeholders, the first rows, and the repeating rolls that Update and FixedUpdate rely on.
	/// </summary>
	void Start () {

		//secret characters: the counters saved so far, and the limits that the unlock texts state
		//(GameOverPanelController.GiftsAndAds.cs, e.g. "Ran into 25 cars" for the police)
		SerializeSecretUnlockVariablesLoad ();
		secretHitYetiLimit = 1;
		secretHitSheriffLimit = 1;
		secretGodfatherLimit = 1000;
		secretLumberjackLimit = 500;
		secretRockstarLimit = 50;
		secretPilotLimit = 1;
		secretStewartLimit = 10;
		secretPoliceLimit = 25;
		secretFireLimit = 25;
		secretVikingLimit = 50;
		secretMormonLimit = 1000;
		secretHunterLimit = 50;
		secretSasqLimit = 10;
		secretGrimLimit = 20;
		secretJackLimit = 1000;
		secretQueenLimit = 10000;
		secretKingLimit = 100000;
		secretSharksuitLimit = 10;
		secretCouchPotatoLimit = 3;
		secretFlickLimit = 25;
		secretArmchairLimit = 50;

		//the character saved by the selector: 1, the cow, when nothing is saved yet, and 0 for the
		//selector's random card
		scrollRectSnapController_CharSelectRef.SerializeCharacterSelectionLoad ();
		int character = ScrollRectSnapController_CharSelect.previousCharacterSelection;
		if (character == 0) {
			character = RandomUnlockedCharacter ();
		}
		AssignCharacter (character);
		//the pig's coins count three (Coin1)
		Coin1.pigSelected = (character == 2);
		AssignWorldSelections (CharacterTheme (character));

		//the world's cycle: eleven floor slots (ten road pieces 3 apart from -5 to +22, and the water)
		//come round every 32 units, the water gap being at z 24 and 25 of each cycle (the "-24)%32"
		//tests in WOMovingLane2And4Relocate and GameOverPanelController's CoinAnimation). A piece goes
		//forward once it is 13 behind the player, where the cars reset too (Car1Collision.CheckAndReset),
		//so the road reaches 32 - 13 = 19 ahead, where the lane 2 and 4 objects spawn (player z + 19).
		floorOffset = 13;
		floorForwardBuffer = 32f;
		//"coinProbability 10 gives 6 chances in 9" (WOStationaryMovement)
		coinProbability = 10;
		//the first band's values (30 to 120); below 30 the bands keep what is set here
		lane0Probability = 20;
		WOMovingSpawnLane6Probability = 20;
		//a spawn roll for lanes 2 and 4 succeeds 1 time in (3 - 1), once a second (see the end)
		WOMovingSpawnLane2Probability = 3;
		WOMovingSpawnLane4Probability = 3;
		//oncoming lane objects are pushed up to the player's own run speed, 5 (PlayerController.moveSpeed)
		lane2SpeedLimit = 5f;
		lane4SpeedLimit = 5f;
		//an airplane launch succeeds 5 times in (11 - 1), once a second
		airplaneProbability = 11;
		//the airplanes hide once more than 15 behind or 25 ahead of the player (Airplane1Collision.CheckAndReset)
		airplaneForwardBuffer = 25;
		airplaneBackwardBuffer = 15;
		//faster than the player's quickest run, 5 x 1.5, so that the airplane overtakes the player
		airplaneVelocity = new Vector3 (0f, 0f, 10f);
		//the porch characters and the lane 6 animals stand at their prefabs' spawn heights (Loader.Pools.cs)
		lane0WO1YPosition = grimReaperPrefabYPosition;
		lane6WO1YPosition = deer1PrefabYPosition;

		//the player's visuals: three props to juggle, eight character parts, eight unicycle parts
		pin1 = InstantiateInPlaceholder (pinSelection, pin1Placeholder);
		pin2 = InstantiateInPlaceholder (pinSelection, pin2Placeholder);
		pin3 = InstantiateInPlaceholder (pinSelection, pin3Placeholder);
		char1 = InstantiateInPlaceholder (charSelection1, charPlaceholder1);
		char2 = InstantiateInPlaceholder (charSelection2, charPlaceholder2);
		char3 = InstantiateInPlaceholder (charSelection3, charPlaceholder3);
		char4 = InstantiateInPlaceholder (charSelection4, charPlaceholder4);
		char5 = InstantiateInPlaceholder (charSelection5, charPlaceholder5);
		char6 = InstantiateInPlaceholder (charSelection6, charPlaceholder6);
		char7 = InstantiateInPlaceholder (charSelection7, charPlaceholder7);
		char8 = InstantiateInPlaceholder (charSelection8, charPlaceholder8);
		unicycle1 = InstantiateInPlaceholder (uniSelection1, uni1Placeholder);
		unicycle2 = InstantiateInPlaceholder (uniSelection2, uni2Placeholder);
		unicycle3 = InstantiateInPlaceholder (uniSelection3, uni3Placeholder);
		unicycle4 = InstantiateInPlaceholder (uniSelection4, uni4Placeholder);
		unicycle5 = InstantiateInPlaceholder (uniSelection5, uni5Placeholder);
		unicycle6 = InstantiateInPlaceholder (uniSelection6, uni6Placeholder);
		unicycle7 = InstantiateInPlaceholder (uniSelection7, uni7Placeholder);
		unicycle8 = InstantiateInPlaceholder (uniSelection8, uni8Placeholder);

		//the treadmill under the waiting player: eight frames, of which TreadmillAnimation shows one at a time
		treadmill1 = InstantiateInPlaceholder (treadmill1Prefab, treadmillPH.gameObject);
		treadmill2 = InstantiateInPlaceholder (treadmill2Prefab, treadmillPH.gameObject);
		treadmill3 = InstantiateInPlaceholder (treadmill3Prefab, treadmillPH.gameObject);
		treadmill4 = InstantiateInPlaceholder (treadmill4Prefab, treadmillPH.gameObject);
		treadmill5 = InstantiateInPlaceholder (treadmill5Prefab, treadmillPH.gameObject);
		treadmill6 = InstantiateInPlaceholder (treadmill6Prefab, treadmillPH.gameObject);
		treadmill7 = InstantiateInPlaceholder (treadmill7Prefab, treadmillPH.gameObject);
		treadmill8 = InstantiateInPlaceholder (treadmill8Prefab, treadmillPH.gameObject);
		treadmill2.SetActive (false);
		treadmill3.SetActive (false);
		treadmill4.SetActive (false);
		treadmill5.SetActive (false);
		treadmill6.SetActive (false);
		treadmill7.SetActive (false);
		treadmill8.SetActive (false);

		//the floor: the road pieces, then the water as the eleventh slot; the cones stand on every other piece
		GameObject[] roadPlaceholders = { startinglineMinus5CenterPH, startinglineMinus2CenterPH, startingLine1CenterPH, startinglinePlus4CenterPH, startinglinePlus7CenterPH,
			startinglinePlus10CenterPH, startinglinePlus13CenterPH, startinglinePlus16CenterPH, startinglinePlus19CenterPH, startinglinePlus22CenterPH };
		for (int i = 0; i < roadPlaceholders.Length; i++) {
			floorObjectsArray [i] = roadPlaceholders [i];
			InstantiateInPlaceholder (centerSelection, roadPlaceholders [i]);
		}
		floorObjectsArray [roadPlaceholders.Length] = startinglinePlus33WaterPH;
		startinglinePlus33Water = InstantiateInPlaceholder (waterSelection, startinglinePlus33WaterPH);
		conesMinus2 = InstantiateInPlaceholder (conesSelection, startinglineMinus2CenterPH);
		conesPlus4 = InstantiateInPlaceholder (conesSelection, startinglinePlus4CenterPH);
		conesPlus10 = InstantiateInPlaceholder (conesSelection, startinglinePlus10CenterPH);
		conesPlus16 = InstantiateInPlaceholder (conesSelection, startinglinePlus16CenterPH);
		conesPlus22 = InstantiateInPlaceholder (conesSelection, startinglinePlus22CenterPH);

		//the ramps; only the five plain ones flash on a new high score (AboutToSetNewHighScoreAnim)
		jumpRamp1 = InstantiateInPlaceholder (jumprampSelection, jumpRamp1PH);
		jumpRamp2 = InstantiateInPlaceholder (jumprampSelection, jumpRamp2PH);
		jumpRampReverse1 = InstantiateInPlaceholder (jumpRampReverseSelection, jumpRampReverse1PH);
		jumpRampReverse2 = InstantiateInPlaceholder (jumpRampReverseSelection, jumpRampReverse2PH);
		jumpRampMore0 = InstantiateInPlaceholder (jumprampSelection, jumpRampMore0PH);
		jumpRampMore1 = InstantiateInPlaceholder (jumprampSelection, jumpRampMore1PH);
		jumpRampMore2 = InstantiateInPlaceholder (jumprampSelection, jumpRampMore2PH);
		jumpRampMoreArray [0] = jumpRampMore0PH;
		jumpRampMoreArray [1] = jumpRampMore1PH;
		jumpRampMoreArray [2] = jumpRampMore2PH;
		jumpRamp1Renderer = jumpRamp1.GetComponent<MeshRenderer> ();
		jumpRamp2Renderer = jumpRamp2.GetComponent<MeshRenderer> ();
		jumpRampMore0Renderer = jumpRampMore0.GetComponent<MeshRenderer> ();
		jumpRampMore1Renderer = jumpRampMore1.GetComponent<MeshRenderer> ();
		jumpRampMore2Renderer = jumpRampMore2.GetComponent<MeshRenderer> ();

		//the left side: two pools of buildings wait in their buckets, and each of the ten places takes one
		GameObject[] leftSidePlaceholders = { buildingLeftMinus5PH, buildingLeftMinus2PH, buildingLeft1PH, buildingLeftPlus4PH, buildingLeftPlus7PH,
			buildingLeftPlus10PH, buildingLeftPlus13PH, buildingLeftPlus16PH, buildingLeftPlus19PH, buildingLeftPlus22PH };
		for (int i = 0; i < leftSide_1_ObjectsArray.Length; i++) {
			leftSide_1_ObjectsArray [i] = InstantiateInPlaceholder (leftSide_1_ObjectSelection, buildingLeft_1_BucketOfInstantiatedObjects);
			leftSide_2_ObjectsArray [i] = InstantiateInPlaceholder (leftSide_2_ObjectSelection, buildingLeft_2_BucketOfInstantiatedObjects);
		}
		for (int i = 0; i < leftSideObjectsArray.Length; i++) {
			leftSideObjectsArray [i] = leftSidePlaceholders [i];
			SetParentLeftSideObjects (i);
		}

		//lane 0, the porches: each slot holds one of the theme's porch characters, picked at random
		GameObject[] lane0Placeholders = { lane0WO1PH_0, lane0WO1PH_1, lane0WO1PH_2, lane0WO1PH_3, lane0WO1PH_4, lane0WO1PH_5, lane0WO1PH_6, lane0WO1PH_7 };
		for (int i = 0; i < lane0WO1Array.Length; i++) {
			lane0WOSelectionRNG = Random.Range (0, 4);
			AssignPorchCharacters (character, i);
			lane0WO1Array [i] = InstantiateInPlaceholder (lane0WOSelectionArray [i], lane0Placeholders [i]);
			lane0WO1ArrayRB [i] = lane0WO1Array [i].GetComponent<Rigidbody> ();
			lane0WOArrayMC [i] = lane0WO1Array [i].GetComponent<MeshCollider> ();
			lane0WOArrayCC [i] = lane0WO1Array [i].GetComponent<CapsuleCollider> ();
		}
		lane0WO1ArrayLength = lane0WO1Array.Length;

		//lanes 1, 3 and 5: the placeholders are the slots WOStationaryMovement moves, and the objects
		//ride on them as children; in lanes 1 and 3 WOStationaryRBReset puts their starting local pose back
		InstantiateStationaryLane (lane1WO1Selection, new GameObject[] { lane1WO1PH_0, lane1WO1PH_1, lane1WO1PH_2, lane1WO1PH_3, lane1WO1PH_4, lane1WO1PH_5, lane1WO1PH_6, lane1WO1PH_7 },
			lane1WO1Array, lane1WO1ChildTransformArray, lane1WO1ChildArrayRB);
		InstantiateStationaryLane (lane1WO2Selection, new GameObject[] { lane1WO2PH_0, lane1WO2PH_1, lane1WO2PH_2, lane1WO2PH_3, lane1WO2PH_4, lane1WO2PH_5, lane1WO2PH_6, lane1WO2PH_7 },
			lane1WO2Array, lane1WO2ChildTransformArray, lane1WO2ChildArrayRB);
		InstantiateStationaryLane (lane3WO1Selection, new GameObject[] { lane3WO1PH_0, lane3WO1PH_1, lane3WO1PH_2, lane3WO1PH_3, lane3WO1PH_4, lane3WO1PH_5, lane3WO1PH_6, lane3WO1PH_7 },
			lane3WO1Array, lane3WO1ChildTransformArray, lane3WO1ChildArrayRB);
		InstantiateStationaryLane (lane3WO2Selection, new GameObject[] { lane3WO2PH_0, lane3WO2PH_1, lane3WO2PH_2, lane3WO2PH_3, lane3WO2PH_4, lane3WO2PH_5, lane3WO2PH_6, lane3WO2PH_7 },
			lane3WO2Array, lane3WO2ChildTransformArray, lane3WO2ChildArrayRB);
		GameObject[] lane5WO1Placeholders = { lane5WO1PH_0, lane5WO1PH_1, lane5WO1PH_2, lane5WO1PH_3, lane5WO1PH_4, lane5WO1PH_5, lane5WO1PH_6, lane5WO1PH_7 };
		GameObject[] lane5WO2Placeholders = { lane5WO2PH_0, lane5WO2PH_1, lane5WO2PH_2, lane5WO2PH_3, lane5WO2PH_4, lane5WO2PH_5, lane5WO2PH_6, lane5WO2PH_7 };
		for (int i = 0; i < lane5WO1Array.Length; i++) {
			lane5WO1Array [i] = lane5WO1Placeholders [i];
			lane5WO2Array [i] = lane5WO2Placeholders [i];
			InstantiateInPlaceholder (lane5WO1Selection, lane5WO1Placeholders [i]);
			InstantiateInPlaceholder (lane5WO2Selection, lane5WO2Placeholders [i]);
		}
		lane1WO1ChildLocalPosition = lane1WO1ChildTransformArray [0].localPosition;
		lane1WO2ChildLocalPosition = lane1WO2ChildTransformArray [0].localPosition;
		lane3WO1ChildLocalPosition = lane3WO1ChildTransformArray [0].localPosition;
		lane3WO2ChildLocalPosition = lane3WO2ChildTransformArray [0].localPosition;
		lane1WO1ChildlocalRotation = lane1WO1ChildTransformArray [0].localRotation;
		lane1WO2ChildlocalRotation = lane1WO2ChildTransformArray [0].localRotation;
		lane3WO1ChildlocalRotation = lane3WO1ChildTransformArray [0].localRotation;
		lane3WO2ChildlocalRotation = lane3WO2ChildTransformArray [0].localRotation;
		lane1WO1ChildArrayRBLength = lane1WO1ChildArrayRB.Length;

		//lanes 2 and 4: the objects themselves move (a crashed one switches itself off and is switched
		//back on when it spawns again), and each is parked back at its placeholder once passed; their
		//scripts name the placeholder (transform.parent.name) to the Loader
		InstantiateMovingLane (lane2WO1Selection, new GameObject[] { lane2WO1PH_0, lane2WO1PH_1, lane2WO1PH_2, lane2WO1PH_3, lane2WO1PH_4 },
			lane2WO1Array, lane2WO1TransformArray, lane2WO1ArrayRB);
		InstantiateMovingLane (lane2WO2Selection, new GameObject[] { lane2WO2PH_0, lane2WO2PH_1, lane2WO2PH_2, lane2WO2PH_3, lane2WO2PH_4 },
			lane2WO2Array, lane2WO2TransformArray, lane2WO2ArrayRB);
		InstantiateMovingLane (lane2WO3Selection, new GameObject[] { lane2WO3PH_0, lane2WO3PH_1, lane2WO3PH_2, lane2WO3PH_3, lane2WO3PH_4 },
			lane2WO3Array, lane2WO3TransformArray, lane2WO3ArrayRB);
		InstantiateMovingLane (lane4WO1Selection, new GameObject[] { lane4WO1PH_0, lane4WO1PH_1, lane4WO1PH_2, lane4WO1PH_3, lane4WO1PH_4 },
			lane4WO1Array, lane4WO1TransformArray, lane4WO1ArrayRB);
		InstantiateMovingLane (lane4WO2Selection, new GameObject[] { lane4WO2PH_0, lane4WO2PH_1, lane4WO2PH_2, lane4WO2PH_3, lane4WO2PH_4 },
			lane4WO2Array, lane4WO2TransformArray, lane4WO2ArrayRB);
		InstantiateMovingLane (lane4WO3Selection, new GameObject[] { lane4WO3PH_0, lane4WO3PH_1, lane4WO3PH_2, lane4WO3PH_3, lane4WO3PH_4 },
			lane4WO3Array, lane4WO3TransformArray, lane4WO3ArrayRB);
		for (int i = 0; i < lane2WO1Array.Length; i++) {
			lane2WO1ArrayCC [i] = lane2WO1Array [i].GetComponent<CapsuleCollider> ();
			lane2WO2ArrayCC [i] = lane2WO2Array [i].GetComponent<CapsuleCollider> ();
			lane2WO3ArrayCC [i] = lane2WO3Array [i].GetComponent<CapsuleCollider> ();
		}
		lane2WO1ArrayLength = lane2WO1Array.Length;
		lane2WO2ArrayLength = lane2WO2Array.Length;
		lane2WO3ArrayLength = lane2WO3Array.Length;
		lane4WO1ArrayLength = lane4WO1Array.Length;
		lane4WO2ArrayLength = lane4WO2Array.Length;
		lane4WO3ArrayLength = lane4WO3Array.Length;

		//lane 6, the right side: the theme's animal, set going by Lane6WOMovement like the porch characters
		GameObject[] lane6Placeholders = { lane6WO1PH_0, lane6WO1PH_1, lane6WO1PH_2, lane6WO1PH_3, lane6WO1PH_4, lane6WO1PH_5 };
		for (int i = 0; i < lane6WO1Array.Length; i++) {
			lane6WO1Array [i] = InstantiateInPlaceholder (lane6WO1Selection, lane6Placeholders [i]);
			lane6WO1ArrayRB [i] = lane6WO1Array [i].GetComponent<Rigidbody> ();
			lane6WO1ArrayMC [i] = lane6WO1Array [i].GetComponent<MeshCollider> ();
			lane6WO1ArrayCC [i] = lane6WO1Array [i].GetComponent<CapsuleCollider> ();
		}
		lane6WO1ArrayLength = lane6WO1Array.Length;

		//the coins wait where a picked-up coin goes back to (Coin1.coinStarAnimation)
		for (int i = 0; i < coinsArray.Length; i++) {
			coinsArray [i] = Instantiate (coinPrefab, new Vector3 (-2f, -15f, 0f), Quaternion.identity);
		}

		//the window crashes that windowCrashStuff plays in turn
		for (int i = 0; i < windowCrashArray.Length; i++) {
			windowCrashArray [i] = Instantiate (windowCrashSelection);
		}

		//the airplane: under its placeholder, so that its script names "AirplanePH" to the Loader;
		//it parks back at this pose when it has flown past the player
		airplaneGO = InstantiateInPlaceholder (airplaneSelection, airplanePH);
		airplaneStartingLocalPosition = airplaneGO.transform.localPosition;
		airplaneStartingLocalRotation = airplaneGO.transform.localRotation;

		//the bullets: a copy of the prop under each Bullet{N}PH, whose name the hit object passes to
		//removeKinematicFromBullet; a body like the death scene's pins, kinematic until a hit frees it
		bulletsPHArrayLength = bulletsPHArray.Length;
		bulletsChildArray = new GameObject[bulletsPHArrayLength];
		bulletsChildArrayRB = new Rigidbody[bulletsPHArrayLength];
		bulletsChildTransformArray = new Transform[bulletsPHArrayLength];
		bulletsPHTransformArray = new Vector3[bulletsPHArrayLength];
		for (int i = 0; i < bulletsPHArrayLength; i++) {
			bulletsChildArray [i] = InstantiateInPlaceholder (bulletSelection, bulletsPHArray [i]);
			bulletsChildArray [i].tag = "Bullet";
			bulletsChildArrayRB [i] = bulletsChildArray [i].AddComponent<Rigidbody> ();
			bulletsChildArrayRB [i].mass = bulletMass;
			bulletsChildArrayRB [i].isKinematic = true;
			bulletsChildTransformArray [i] = bulletsChildArray [i].transform;
			bulletsPHTransformArray [i] = bulletsPHArray [i].transform.position;
		}
		bulletsChildlocalPosition = bulletsChildTransformArray [0].localPosition;
		bulletsChildlocalRotation = bulletsChildTransformArray [0].localRotation;

		//the first rows, as Update lays them out when a floor slot comes round: nothing in the centre
		//lane just ahead of the waiting player (z 1, 4 and 7), no coins before z 5
		for (floorObjectsArrayCounter = 0; floorObjectsArrayCounter < floorObjectsArray.Length; floorObjectsArrayCounter++) {
			newFloorZPosition = floorObjectsArray [floorObjectsArrayCounter].transform.position.z;
			if (floorObjectsArrayCounter != 10 && floorObjectsArrayCounter != 9 && floorObjectsArrayCounter != 0) {
				WOStationaryMovement (newFloorZPosition);
				Lane6WOMovement (newFloorZPosition);
			}
			if (floorObjectsArrayCounter >= 3 && floorObjectsArrayCounter <= 8) {
				JumpRampMoreMovement (newFloorZPosition);
			}
		}
		floorObjectsArrayCounter = 0;

		//what runs by name: the warm-up chain, the treadmill frames (a fixed step, 0.02 s, like the
		//game's other per-frame repeats), and the rolls polled once a second like the obstacles' own
		//position checks (CheckAndReset, BulletHitCheckPosition)
		Preloads1 ();
		InvokeRepeating ("TreadmillAnimation", 0.02f, 0.02f);
		InvokeRepeating ("WOMovingLane2And4Relocate", 1f, 1f);
		InvokeRepeating ("AirplaneRelocate", 1f, 1f);
		InvokeRepeating ("WOStationaryRBReset", 1f, 1f);
	}

	/// <summary>
	/// A copy of prefab as a child of placeholder, keeping the prefab's local pose, so it stands at
	/// the placeholder and moves with it. The copy gets the scene's objects its scripts use.
	/// </summary>
	GameObject InstantiateInPlaceholder (GameObject prefab, GameObject placeholder) {
		GameObject instance = Instantiate (prefab);
		instance.transform.SetParent (placeholder.transform, false);
		HandSceneObjectsTo (instance);
		return instance;
	}

	/// <summary>
	/// A prefab cannot point at the scene's objects, so the copies get them here: every script in
	/// the copy that declares loaderRef or one of the three player placeholder objects (about 140
	/// world-object scripts do) gets this scene's ones.
	/// </summary>
	void HandSceneObjectsTo (GameObject instance) {
		foreach (MonoBehaviour script in instance.GetComponentsInChildren<MonoBehaviour> (true)) {
			SetDeclaredField (script, "loaderRef", loaderRef);
			SetDeclaredField (script, "characterPlaceHolderObject", characterPlaceHolderObject);
			SetDeclaredField (script, "pinsPlaceHolderObject", pinsPlaceHolderObject);
			SetDeclaredField (script, "uniPlaceHolderObject", uniPlaceHolderObject);
		}
	}

	void SetDeclaredField (MonoBehaviour script, string fieldName, object value) {
		FieldInfo field = script.GetType ().GetField (fieldName);
		if (field != null) {
			field.SetValue (script, value);
		}
	}

	/// <summary>
	/// Lanes 1 and 3: the placeholder is the slot, and a copy of selection rides on it.
	/// </summary>
	void InstantiateStationaryLane (GameObject selection, GameObject[] placeholders, GameObject[] laneArray, Transform[] childTransformArray, Rigidbody[] childArrayRB) {
		for (int i = 0; i < laneArray.Length; i++) {
			laneArray [i] = placeholders [i];
			childTransformArray [i] = InstantiateInPlaceholder (selection, placeholders [i]).transform;
			childArrayRB [i] = childTransformArray [i].GetComponent<Rigidbody> ();
		}
	}

	/// <summary>
	/// Lanes 2 and 4: the copy of selection is the slot, and its placeholder is where it parks.
	/// </summary>
	void InstantiateMovingLane (GameObject selection, GameObject[] placeholders, GameObject[] laneArray, Transform[] parkingTransformArray, Rigidbody[] laneArrayRB) {
		for (int i = 0; i < laneArray.Length; i++) {
			laneArray [i] = InstantiateInPlaceholder (selection, placeholders [i]);
			parkingTransformArray [i] = placeholders [i].transform;
			laneArrayRB [i] = laneArray [i].GetComponent<Rigidbody> ();
		}
	}

	/// <summary>
	/// For the selector's random card: one of the unlocked characters 1 to 73, the cow being always
	/// unlocked (ScrollRectSnapController_CharSelect.Awake).
	/// </summary>
	int RandomUnlockedCharacter () {
		unlockedCharArrayLocal = new int[0];
		for (int i = 1; i < ScrollRectSnapController_CharSelect.lockedArray.Length; i++) {
			if (ScrollRectSnapController_CharSelect.lockedArray [i] == 1) {
				System.Array.Resize (ref unlockedCharArrayLocal, unlockedCharArrayLocal.Length + 1);
				unlockedCharArrayLocal [unlockedCharArrayLocal.Length - 1] = i;
			}
		}
		return unlockedCharArrayLocal [Random.Range (0, unlockedCharArrayLocal.Length)];
	}

	/// <summary>
	/// The character's props (one prefab for the juggled pins and the thrown bullets), voice and
	/// eight parts; the same switch as GameOverPanelController.AssignCharacterAndFetchLocalPrice, on
	/// the Loader's own fields (the Sasquatch's voice here is sasquatch1Sound).
	/// </summary>
	void AssignCharacter (int character) {
		switch (character) {
		case 1:
			AssignCharacterSelections (bowlingPinPrefab, cowClip, Cow1Prefab, Cow2Prefab, Cow3Prefab, Cow4Prefab, Cow5Prefab, Cow6Prefab, Cow7Prefab, Cow8Prefab);
			break;
		case 2:
			AssignCharacterSelections (coinForJugglingPrefab, pigClip, pig1Prefab, pig2Prefab, pig3Prefab, pig4Prefab, pig5Prefab, pig6Prefab, pig7Prefab, pig8Prefab);
			break;
		case 3:
			AssignCharacterSelections (axePrefab, trexClip, trex1Prefab, trex2Prefab, trex3Prefab, trex4Prefab, trex5Prefab, trex6Prefab, trex7Prefab, trex8Prefab);
			break;
		case 4:
			AssignCharacterSelections (scissorsPrefab, kylethellamaClip, kylethellama1Prefab, kylethellama2Prefab, kylethellama3Prefab, kylethellama4Prefab, kylethellama5Prefab, kylethellama6Prefab, kylethellama7Prefab, kylethellama8Prefab);
			break;
		case 5:
			AssignCharacterSelections (acornPrefab, squirrelClip, squirrel1Prefab, squirrel2Prefab, squirrel3Prefab, squirrel4Prefab, squirrel5Prefab, squirrel6Prefab, squirrel7Prefab, squirrel8Prefab);
			break;
		case 6:
			AssignCharacterSelections (moneybagPrefab, robberClip, robber1Prefab, robber2Prefab, robber3Prefab, robber4Prefab, robber5Prefab, robber6Prefab, robber7Prefab, robber8Prefab);
			break;
		case 7:
			AssignCharacterSelections (armyGunPrefab, armyDudeClip, armyDude1Prefab, armyDude2Prefab, armyDude3Prefab, armyDude4Prefab, armyDude5Prefab, armyDude6Prefab, armyDude7Prefab, armyDude8Prefab);
			break;
		case 8:
			AssignCharacterSelections (cavemanClubPrefab, cavemanClip, caveman1Prefab, caveman2Prefab, caveman3Prefab, caveman4Prefab, caveman5Prefab, caveman6Prefab, caveman7Prefab, caveman8Prefab);
			break;
		case 9:
			AssignCharacterSelections (mimeJugglingObjectPrefab, mimeClip, mimePrefab1, mimePrefab2, mimePrefab3, mimePrefab4, mimePrefab5, mimePrefab6, mimePrefab7, mimePrefab8);
			break;
		case 10:
			AssignCharacterSelections (beaverHatPrefab, mountainManClip, mountainManPrefab1, mountainManPrefab2, mountainManPrefab3, mountainManPrefab4, mountainManPrefab5, mountainManPrefab6, mountainManPrefab7, mountainManPrefab8);
			break;
		case 11:
			AssignCharacterSelections (snowConePrefab, yetiClip, yetiPrefab1, yetiPrefab2, yetiPrefab3, yetiPrefab4, yetiPrefab5, yetiPrefab6, yetiPrefab7, yetiPrefab8);
			break;
		case 12:
			AssignCharacterSelections (saiSwordPrefab, ninjaClip, ninjaPrefab1, ninjaPrefab2, ninjaPrefab3, ninjaPrefab4, ninjaPrefab5, ninjaPrefab6, ninjaPrefab7, ninjaPrefab8);
			break;
		case 13:
			AssignCharacterSelections (golfClubPrefab, golferClip, golferPrefab1, golferPrefab2, golferPrefab3, golferPrefab4, golferPrefab5, golferPrefab6, golferPrefab7, golferPrefab8);
			break;
		case 14:
			AssignCharacterSelections (eggPrefab, chickenClip, chickenPrefab1, chickenPrefab2, chickenPrefab3, chickenPrefab4, chickenPrefab5, chickenPrefab6, chickenPrefab7, chickenPrefab8);
			break;
		case 15:
			AssignCharacterSelections (panPrefab, cookClip, cookPrefab1, cookPrefab2, cookPrefab3, cookPrefab4, cookPrefab5, cookPrefab6, cookPrefab7, cookPrefab8);
			break;
		case 16:
			AssignCharacterSelections (baseballBatPrefab, genghisClip, genghisPrefab1, genghisPrefab2, genghisPrefab3, genghisPrefab4, genghisPrefab5, genghisPrefab6, genghisPrefab7, genghisPrefab8);
			break;
		case 17:
			AssignCharacterSelections (bottlePrefab, babyClip, babyPrefab1, babyPrefab2, babyPrefab3, babyPrefab4, babyPrefab5, babyPrefab6, babyPrefab7, babyPrefab8);
			break;
		case 18:
			AssignCharacterSelections (footballPrefab, footballerClip, footballerPrefab1, footballerPrefab2, footballerPrefab3, footballerPrefab4, footballerPrefab5, footballerPrefab6, footballerPrefab7, footballerPrefab8);
			break;
		case 19:
			AssignCharacterSelections (rainbowPrefab, unicornClip, unicornPrefab1, unicornPrefab2, unicornPrefab3, unicornPrefab4, unicornPrefab5, unicornPrefab6, unicornPrefab7, unicornPrefab8);
			break;
		case 20:
			AssignCharacterSelections (alienGunPrefab, alienClip, alienPrefab1, alienPrefab2, alienPrefab3, alienPrefab4, alienPrefab5, alienPrefab6, alienPrefab7, alienPrefab8);
			break;
		case 21:
			AssignCharacterSelections (bonePrefab, dogClip, dogPrefab1, dogPrefab2, dogPrefab3, dogPrefab4, dogPrefab5, dogPrefab6, dogPrefab7, dogPrefab8);
			break;
		case 22:
			AssignCharacterSelections (tacoPrefab, luchadorClip, luchadorPrefab1, luchadorPrefab2, luchadorPrefab3, luchadorPrefab4, luchadorPrefab5, luchadorPrefab6, luchadorPrefab7, luchadorPrefab8);
			break;
		case 23:
			AssignCharacterSelections (rabbitPrefab, magicianClip, magicianPrefab1, magicianPrefab2, magicianPrefab3, magicianPrefab4, magicianPrefab5, magicianPrefab6, magicianPrefab7, magicianPrefab8);
			break;
		case 24:
			AssignCharacterSelections (redBallPrefab, clownClip, clownPrefab1, clownPrefab2, clownPrefab3, clownPrefab4, clownPrefab5, clownPrefab6, clownPrefab7, clownPrefab8);
			break;
		case 25:
			AssignCharacterSelections (sawPrefab, creepyClownClip, creepyClownPrefab1, creepyClownPrefab2, creepyClownPrefab3, creepyClownPrefab4, creepyClownPrefab5, creepyClownPrefab6, creepyClownPrefab7, creepyClownPrefab8);
			break;
		case 26:
			AssignCharacterSelections (lightSwordPrefab, botClip, botPrefab1, botPrefab2, botPrefab3, botPrefab4, botPrefab5, botPrefab6, botPrefab7, botPrefab8);
			break;
		case 27:
			AssignCharacterSelections (cheesePrefab, ratClip, ratPrefab1, ratPrefab2, ratPrefab3, ratPrefab4, ratPrefab5, ratPrefab6, ratPrefab7, ratPrefab8);
			break;
		case 28:
			AssignCharacterSelections (pistolPrefab, sheriffClip, sheriffPrefab1, sheriffPrefab2, sheriffPrefab3, sheriffPrefab4, sheriffPrefab5, sheriffPrefab6, sheriffPrefab7, sheriffPrefab8);
			break;
		case 29:
			AssignCharacterSelections (hammerPrefab, constructionClip, constructionPrefab1, constructionPrefab2, constructionPrefab3, constructionPrefab4, constructionPrefab5, constructionPrefab6, constructionPrefab7, constructionPrefab8);
			break;
		case 30:
			AssignCharacterSelections (magnifyingGlassPrefab, detectiveClip, detectivePrefab1, detectivePrefab2, detectivePrefab3, detectivePrefab4, detectivePrefab5, detectivePrefab6, detectivePrefab7, detectivePrefab8);
			break;
		case 31:
			AssignCharacterSelections (fishPrefab, penguinClip, penguinPrefab1, penguinPrefab2, penguinPrefab3, penguinPrefab4, penguinPrefab5, penguinPrefab6, penguinPrefab7, penguinPrefab8);
			break;
		case 32:
			AssignCharacterSelections (discoBallPrefab, discoClip, discoPrefab1, discoPrefab2, discoPrefab3, discoPrefab4, discoPrefab5, discoPrefab6, discoPrefab7, discoPrefab8);
			break;
		case 33:
			AssignCharacterSelections (drumstickPrefab, wolfClip, wolfPrefab1, wolfPrefab2, wolfPrefab3, wolfPrefab4, wolfPrefab5, wolfPrefab6, wolfPrefab7, wolfPrefab8);
			break;
		case 34:
			AssignCharacterSelections (tabletPrefab, yesManClip, yesmanPrefab1, yesmanPrefab2, yesmanPrefab3, yesmanPrefab4, yesmanPrefab5, yesmanPrefab6, yesmanPrefab7, yesmanPrefab8);
			break;
		case 35:
			AssignCharacterSelections (wandPrefab, wizardClip, wizardPrefab1, wizardPrefab2, wizardPrefab3, wizardPrefab4, wizardPrefab5, wizardPrefab6, wizardPrefab7, wizardPrefab8);
			break;
		case 36:
			AssignCharacterSelections (samuraiSwordPrefab, samuraiClip, samuraiPrefab1, samuraiPrefab2, samuraiPrefab3, samuraiPrefab4, samuraiPrefab5, samuraiPrefab6, samuraiPrefab7, samuraiPrefab8);
			break;
		case 37:
			AssignCharacterSelections (pingpongPaddlePrefab, pingpongClip, pingpongPrefab1, pingpongPrefab2, pingpongPrefab3, pingpongPrefab4, pingpongPrefab5, pingpongPrefab6, pingpongPrefab7, pingpongPrefab8);
			break;
		case 38:
			AssignCharacterSelections (microphonePrefab, elvisClip, elvisPrefab1, elvisPrefab2, elvisPrefab3, elvisPrefab4, elvisPrefab5, elvisPrefab6, elvisPrefab7, elvisPrefab8);
			break;
		case 39:
			AssignCharacterSelections (hockeyStickPrefab, hockeyClip, hockeyPrefab1, hockeyPrefab2, hockeyPrefab3, hockeyPrefab4, hockeyPrefab5, hockeyPrefab6, hockeyPrefab7, hockeyPrefab8);
			break;
		case 40:
			AssignCharacterSelections (scissorsSheepPrefab, sheepClip, sheepPrefab1, sheepPrefab2, sheepPrefab3, sheepPrefab4, sheepPrefab5, sheepPrefab6, sheepPrefab7, sheepPrefab8);
			break;
		case 41:
			AssignCharacterSelections (arrowPrefab, robinhoodClip, robinhoodPrefab1, robinhoodPrefab2, robinhoodPrefab3, robinhoodPrefab4, robinhoodPrefab5, robinhoodPrefab6, robinhoodPrefab7, robinhoodPrefab8);
			break;
		case 42:
			AssignCharacterSelections (soccerBallPrefab, soccerClip, soccerPrefab1, soccerPrefab2, soccerPrefab3, soccerPrefab4, soccerPrefab5, soccerPrefab6, soccerPrefab7, soccerPrefab8);
			break;
		case 43:
			AssignCharacterSelections (catPrefab, coyoteClip, coyotePrefab1, coyotePrefab2, coyotePrefab3, coyotePrefab4, coyotePrefab5, coyotePrefab6, coyotePrefab7, coyotePrefab8);
			break;
		case 44:
			AssignCharacterSelections (gavelPrefab, judgeClip, judgePrefab1, judgePrefab2, judgePrefab3, judgePrefab4, judgePrefab5, judgePrefab6, judgePrefab7, judgePrefab8);
			break;
		case 45:
			AssignCharacterSelections (toothbrushPrefab, dentistClip, dentistPrefab1, dentistPrefab2, dentistPrefab3, dentistPrefab4, dentistPrefab5, dentistPrefab6, dentistPrefab7, dentistPrefab8);
			break;
		case 46:
			AssignCharacterSelections (basketballPrefab, basketballClip, basketballPrefab1, basketballPrefab2, basketballPrefab3, basketballPrefab4, basketballPrefab5, basketballPrefab6, basketballPrefab7, basketballPrefab8);
			break;
		case 47:
			AssignCharacterSelections (snowBallPrefab, eskimoClip, eskimoPrefab1, eskimoPrefab2, eskimoPrefab3, eskimoPrefab4, eskimoPrefab5, eskimoPrefab6, eskimoPrefab7, eskimoPrefab8);
			break;
		case 48:
			AssignCharacterSelections (hipsterCoffeePrefab, hipsterClip, hipsterPrefab1, hipsterPrefab2, hipsterPrefab3, hipsterPrefab4, hipsterPrefab5, hipsterPrefab6, hipsterPrefab7, hipsterPrefab8);
			break;
		case 49:
			AssignCharacterSelections (tennisRacketPrefab, tennisClip, tennisPrefab1, tennisPrefab2, tennisPrefab3, tennisPrefab4, tennisPrefab5, tennisPrefab6, tennisPrefab7, tennisPrefab8);
			break;
		case 50:
			AssignCharacterSelections (plungerPrefab, plumberClip, plumberPrefab1, plumberPrefab2, plumberPrefab3, plumberPrefab4, plumberPrefab5, plumberPrefab6, plumberPrefab7, plumberPrefab8);
			break;
		case 51:
			AssignCharacterSelections (godfatherGunPrefab, godfatherClip, godfatherPrefab1, godfatherPrefab2, godfatherPrefab3, godfatherPrefab4, godfatherPrefab5, godfatherPrefab6, godfatherPrefab7, godfatherPrefab8);
			break;
		case 52:
			AssignCharacterSelections (chainsawPrefab, lumberjackClip, lumberjackPrefab1, lumberjackPrefab2, lumberjackPrefab3, lumberjackPrefab4, lumberjackPrefab5, lumberjackPrefab6, lumberjackPrefab7, lumberjackPrefab8);
			break;
		case 53:
			AssignCharacterSelections (guitarPrefab, rockstarClip, rockstarPrefab1, rockstarPrefab2, rockstarPrefab3, rockstarPrefab4, rockstarPrefab5, rockstarPrefab6, rockstarPrefab7, rockstarPrefab8);
			break;
		case 54:
			AssignCharacterSelections (airplanePrefab, pilotClip, pilotPrefab1, pilotPrefab2, pilotPrefab3, pilotPrefab4, pilotPrefab5, pilotPrefab6, pilotPrefab7, pilotPrefab8);
			break;
		case 55:
			AssignCharacterSelections (wineGlassPrefab, stewartClip, stewartPrefab1, stewartPrefab2, stewartPrefab3, stewartPrefab4, stewartPrefab5, stewartPrefab6, stewartPrefab7, stewartPrefab8);
			break;
		case 56:
			AssignCharacterSelections (nightstickPrefab, policeClip, policePrefab1, policePrefab2, policePrefab3, policePrefab4, policePrefab5, policePrefab6, policePrefab7, policePrefab8);
			break;
		case 57:
			AssignCharacterSelections (fireExtinguisherPrefab, fireClip, firePrefab1, firePrefab2, firePrefab3, firePrefab4, firePrefab5, firePrefab6, firePrefab7, firePrefab8);
			break;
		case 58:
			AssignCharacterSelections (vikingAxePrefab, vikingClip, vikingPrefab1, vikingPrefab2, vikingPrefab3, vikingPrefab4, vikingPrefab5, vikingPrefab6, vikingPrefab7, vikingPrefab8);
			break;
		case 59:
			AssignCharacterSelections (bluebookPrefab, mormonClip, mormonPrefab1, mormonPrefab2, mormonPrefab3, mormonPrefab4, mormonPrefab5, mormonPrefab6, mormonPrefab7, mormonPrefab8);
			break;
		case 60:
			AssignCharacterSelections (hunterGunPrefab, hunterClip, hunterPrefab1, hunterPrefab2, hunterPrefab3, hunterPrefab4, hunterPrefab5, hunterPrefab6, hunterPrefab7, hunterPrefab8);
			break;
		case 61:
			AssignCharacterSelections (cameraPrefab, sasquatch1Sound, sasqPrefab1, sasqPrefab2, sasqPrefab3, sasqPrefab4, sasqPrefab5, sasqPrefab6, sasqPrefab7, sasqPrefab8);
			break;
		case 62:
			AssignCharacterSelections (scythePrefab, grimClip, grimPrefab1, grimPrefab2, grimPrefab3, grimPrefab4, grimPrefab5, grimPrefab6, grimPrefab7, grimPrefab8);
			break;
		case 63:
			AssignCharacterSelections (scepterPrefab, jackClip, jackPrefab1, jackPrefab2, jackPrefab3, jackPrefab4, jackPrefab5, jackPrefab6, jackPrefab7, jackPrefab8);
			break;
		case 64:
			AssignCharacterSelections (scepterQueenPrefab, queenClip, queenPrefab1, queenPrefab2, queenPrefab3, queenPrefab4, queenPrefab5, queenPrefab6, queenPrefab7, queenPrefab8);
			break;
		case 65:
			AssignCharacterSelections (kingSwordPrefab, kingClip, kingPrefab1, kingPrefab2, kingPrefab3, kingPrefab4, kingPrefab5, kingPrefab6, kingPrefab7, kingPrefab8);
			break;
		case 66:
			AssignCharacterSelections (lifeguardFloatPrefab, lifeguardClip, lifeguardPrefab1, lifeguardPrefab2, lifeguardPrefab3, lifeguardPrefab4, lifeguardPrefab5, lifeguardPrefab6, lifeguardPrefab7, lifeguardPrefab8);
			break;
		case 67:
			AssignCharacterSelections (ukulelePrefab, ukuleleClip, konaPrefab1, konaPrefab2, konaPrefab3, konaPrefab4, konaPrefab5, konaPrefab6, konaPrefab7, konaPrefab8);
			break;
		case 68:
			AssignCharacterSelections (dumbbellPrefab, fuggetaboutitClip, musclesPrefab1, musclesPrefab2, musclesPrefab3, musclesPrefab4, musclesPrefab5, musclesPrefab6, musclesPrefab7, musclesPrefab8);
			break;
		case 69:
			AssignCharacterSelections (trophyPrefab, surferClip, surferPrefab1, surferPrefab2, surferPrefab3, surferPrefab4, surferPrefab5, surferPrefab6, surferPrefab7, surferPrefab8);
			break;
		case 70:
			AssignCharacterSelections (legPrefab, jawsClip, sharksuitPrefab1, sharksuitPrefab2, sharksuitPrefab3, sharksuitPrefab4, sharksuitPrefab5, sharksuitPrefab6, sharksuitPrefab7, sharksuitPrefab8);
			break;
		case 71:
			AssignCharacterSelections (beerCanPrefab, couchClip, couchPrefab1, couchPrefab2, couchPrefab3, couchPrefab4, couchPrefab5, couchPrefab6, couchPrefab7, couchPrefab8);
			break;
		case 72:
			AssignCharacterSelections (flowerPrefab, oldWomanClip, flickPrefab1, flickPrefab2, flickPrefab3, flickPrefab4, flickPrefab5, flickPrefab6, flickPrefab7, flickPrefab8);
			break;
		case 73:
			AssignCharacterSelections (bighandPrefab, armchairClip, armchairPrefab1, armchairPrefab2, armchairPrefab3, armchairPrefab4, armchairPrefab5, armchairPrefab6, armchairPrefab7, armchairPrefab8);
			break;
		}
	}

	void AssignCharacterSelections (GameObject prop, AudioClip voice, GameObject part1, GameObject part2, GameObject part3, GameObject part4,
		GameObject part5, GameObject part6, GameObject part7, GameObject part8) {
		pinSelection = prop;
		bulletSelection = prop;
		playerAudio.clip = voice;
		charSelection1 = part1;
		charSelection2 = part2;
		charSelection3 = part3;
		charSelection4 = part4;
		charSelection5 = part5;
		charSelection6 = part6;
		charSelection7 = part7;
		charSelection8 = part8;
		uniSelection1 = uniPrefab1;
		uniSelection2 = uniPrefab2;
		uniSelection3 = uniPrefab3;
		uniSelection4 = uniPrefab4;
		uniSelection5 = uniPrefab5;
		uniSelection6 = uniPrefab6;
		uniSelection7 = uniPrefab7;
		uniSelection8 = uniPrefab8;
	}

	/// <summary>
	/// The lists of AssignPorchCharacters: the default list is every character of no other list.
	/// </summary>
	WorldTheme CharacterTheme (int character) {
		switch (character) {
		case 3: case 8:
			return WorldTheme.Trex;
		case 7: case 13: case 16: case 20: case 22: case 28: case 43:
			return WorldTheme.Desert;
		case 10: case 11: case 18: case 26: case 31: case 33: case 39: case 47: case 52: case 58: case 60:
			return WorldTheme.Snow;
		case 66: case 67: case 68: case 69: case 70:
			return WorldTheme.Beach;
		default:
			return WorldTheme.Default;
		}
	}

	/// <summary>
	/// The theme's prefab for each role. The porch characters come in AssignPorchCharacters' value
	/// order (1, 2, 3, then the slot 6 and 7 ones' 4 and 0 round the kid's 5); lanes 1 and 3 take the
	/// plants and the like that fall over when hit (their scripts free a Rigidbody), lane 5 the ones
	/// that do not (hydrants, lights); lane 2 the cars, lane 4 the carts; lane 6 the theme's
	/// animal, which walks in from x 4 (Deer1 and the like).
	/// </summary>
	void AssignWorldSelections (WorldTheme theme) {
		//what every theme shares, unless its case says otherwise
		conesSelection = conesPrefab;
		jumprampSelection = jumprampPrefab;
		jumpRampReverseSelection = jumpRampReversePrefab;
		explosionSelection = explosionPrefab;
		waterSelection = waterPrefab;
		waterSplashSelection = waterSplashPrefab;
		fireBushSelection = fireBush1Prefab;
		fireTreeSelection = fireTree1Prefab;
		leftSide_1_ObjectSelection = buildingRed1Prefab;
		leftSide_2_ObjectSelection = buildingWhite1Prefab;
		windowCrashSelection = windowCrashLightBluePrefab;

		switch (theme) {
		case WorldTheme.Default:
			centerSelection = combinedWStreetWidePrefab;
			lane0WO1Selection = oldManNewspaperPrefab;
			lane0WO2Selection = ladyWithRollingPinPrefab;
			lane0WO3Selection = oldManWithCanePrefab;
			lane0WO4Selection = sasquatchPrefab;
			lane0WO5Selection = kidWithSkateboardPrefab;
			lane0WO6Selection = GrimReaperPrefab;
			lane1WO1Selection = tree1Prefab;
			lane1WO2Selection = bush2Prefab;
			lane3WO1Selection = tree2Prefab;
			lane3WO2Selection = bush3Prefab;
			lane5WO1Selection = firehydrant1Prefab;
			lane5WO2Selection = streetLight1Prefab;
			lane2WO1Selection = car1Prefab;
			lane2WO2Selection = car2Prefab;
			lane2WO3Selection = car3Prefab;
			//the police car, which the sheriff's unlock needs ("Ran into police car"), takes the third
			//cart's place: this theme has seven vehicles for six groups, and tuktuk1Prefab stays unused
			lane4WO1Selection = golfCart1Prefab;
			lane4WO2Selection = golfCart2LongPrefab;
			lane4WO3Selection = carPolice1Prefab;
			lane6WO1Selection = deer1Prefab;
			airplaneSelection = airplane1Prefab;
			break;
		case WorldTheme.Trex:
			centerSelection = combinedWStreetWideTrexPrefab;
			waterSelection = waterLavaPrefab;
			waterSplashSelection = waterSplashLavaPrefab;
			fireBushSelection = fireBush1TrexPrefab;
			fireTreeSelection = fireTree1TrexPrefab;
			lane0WO1Selection = oldManNewspaperTrexPrefab;
			lane0WO2Selection = ladyWithRollingPinTrexPrefab;
			lane0WO3Selection = oldManWithCaneTrexPrefab;
			lane0WO4Selection = SasquatchTrexPrefab;
			lane0WO5Selection = kidWithSkateboardTrexPrefab;
			lane0WO6Selection = grimReaperTrexPrefab;
			lane1WO1Selection = tree1OrangePrefab;
			lane1WO2Selection = bush2OrangePrefab;
			lane3WO1Selection = tree2OrangePrefab;
			lane3WO2Selection = bush3OrangePrefab;
			lane5WO1Selection = fireHydrantTrexPrefab;
			lane5WO2Selection = streetLight1OrangePrefab;
			lane2WO1Selection = car2TrexPrefab;
			lane2WO2Selection = car4WagonTrexPrefab;
			lane2WO3Selection = car6MiniVanTrexPrefab;
			lane4WO1Selection = golfCart1TrexPrefab;
			lane4WO2Selection = golfCart2LongTrexPrefab;
			lane4WO3Selection = tuktuk1TrexPrefab;
			lane6WO1Selection = stegosaurus1Prefab;
			airplaneSelection = pterodactyl1Prefab;
			break;
		case WorldTheme.Desert:
			centerSelection = combinedWStreetWideDesertPrefab;
			lane0WO1Selection = oldManNewspaperDesertPrefab;
			lane0WO2Selection = ladyWithRollingPinDesertPrefab;
			lane0WO3Selection = oldManWithCaneDesertPrefab;
			lane0WO4Selection = sasquatchDesertPrefab;
			lane0WO5Selection = kidWithSkateboardDesertPrefab;
			lane0WO6Selection = grimReaperDesertPrefab;
			lane1WO1Selection = cactus1Prefab;
			lane1WO2Selection = bushDesert1Prefab;
			lane3WO1Selection = cactus2Prefab;
			lane3WO2Selection = bushDesert2Prefab;
			lane5WO1Selection = fireHydrantDesertPrefab;
			lane5WO2Selection = streetLight2Prefab;
			lane2WO1Selection = carDesert1Prefab;
			lane2WO2Selection = carDesert2prefab;
			lane2WO3Selection = carDesert3Prefab;
			lane4WO1Selection = golfCart1DesertPrefab;
			lane4WO2Selection = golfCart2LongDesertPrefab;
			lane4WO3Selection = tuktuk1DesertPrefab;
			lane6WO1Selection = scorpion1Prefab;
			//airplaneUFOPrefab stays unused: one airplane flies at a time
			airplaneSelection = airplaneDesertPrefab;
			break;
		case WorldTheme.Snow:
			centerSelection = floorSnowPrefab;
			fireBushSelection = fireBushSnowPrefab;
			fireTreeSelection = fireTreeSnowPrefab;
			lane0WO1Selection = oldManNewspaperSnowPrefab;
			lane0WO2Selection = ladyWithRollingPinSnowPrefab;
			lane0WO3Selection = oldManWithCaneSnowPrefab;
			lane0WO4Selection = yetiPorchPrefab;
			lane0WO5Selection = snowboarderPrefab;
			lane0WO6Selection = grimReaperSnowPrefab;
			lane1WO1Selection = treeSnow1Prefab;
			lane1WO2Selection = bushSnow1Prefab;
			lane3WO1Selection = treeSnow2Prefab;
			lane3WO2Selection = bushSnow2Prefab;
			lane5WO1Selection = fireHydrantSnowPrefab;
			lane5WO2Selection = streetLightSnowPrefab;
			lane2WO1Selection = carSnowPrefab1;
			lane2WO2Selection = carSnowPrefab2;
			lane2WO3Selection = carSnowPrefab3;
			lane4WO1Selection = golfCartSnowPrefab1;
			lane4WO2Selection = golfCartSnowPrefab2;
			lane4WO3Selection = tuktukSnowPrefab;
			lane6WO1Selection = deer1SnowPrefab;
			airplaneSelection = airplaneSnowPrefab;
			break;
		case WorldTheme.Beach:
			centerSelection = floorBeachPrefab;
			leftSide_1_ObjectSelection = buildingHut1Prefab;
			leftSide_2_ObjectSelection = buildingHut2Prefab;
			windowCrashSelection = windowCrashDarkPrefab;
			lane0WO1Selection = oldManNewspaperWithoutShirtPrefab;
			lane0WO2Selection = ladyWithRollingPinBeachPrefab;
			lane0WO3Selection = oldManWithCaneBeachPrefab;
			lane0WO4Selection = sasquatchPrefab;
			lane0WO5Selection = kidWithSkateboardWhitePrefab;
			lane0WO6Selection = GrimReaperPrefab;
			lane1WO1Selection = tree5PalmPrefab;
			lane1WO2Selection = bush1PalmPrefab;
			lane3WO1Selection = lifeguardTower1Prefab;
			lane3WO2Selection = bush2PalmPrefab;
			lane5WO1Selection = buoyPrefab;
			lane5WO2Selection = touristPrefab;
			lane2WO1Selection = beach1LifeguardCarPrefab;
			lane2WO2Selection = beach2BuggyCarPrefab;
			lane2WO3Selection = beach2BuggyCarGreenPrefab;
			lane4WO1Selection = beachGolfCart1Prefab;
			lane4WO2Selection = beachQuad1Prefab;
			lane4WO3Selection = beachQuad1bluePrefab;
			//the surfers, which the sharksuit's unlock needs ("Killed 10 Surfers"); sharkFinPrefab, the
			//other animal that walks in from x 4, stays unused
			lane6WO1Selection = surfer1Prefab;
			airplaneSelection = airplaneBeachPrefab;
			break;
		}
	}
}
