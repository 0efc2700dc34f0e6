/*
 * Picks porch character prefabs for lane-0 slots, runs a timed chain of preload stages, counts
 * gameplay events toward secret unlocks, and saves those counters and flags to disk.
 * AssignPorchCharacters places the chosen prefab and a numeric code into two parallel arrays at
 * the same index. The preload chain runs Preloads1, DestroyPreloads1, Preloads2, DestroyPreloads2,
 * Preloads3, DestroyPreload3, Preloads4 and DestroyPreload4, each scheduling the next by name
 * through Invoke, so each stage's clones are destroyed before the next stage creates its own. The
 * last stage applies the saved mute setting and starts a repeating audio call. Each counter method
 * adds to a field and, once it crosses a limit, sets both an unlocked flag and a ThisPlay flag;
 * SerializeSecretUnlockVariablesSave copies those fields into a SecretUnlockVariables object and
 * writes it with BinaryFormatter.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System;


public partial class Loader : MonoBehaviour {
	
	
	
	
	/// <summary>
	/// Fills slot i of lane0WOSelectionArray with a prefab and the same slot of
	/// lane0WOSelectionValueArray with its code. The selection number picks one of five prefab
	/// families, and the lane0WOSelectionRNG field, not a parameter, picks the character, so the
	/// caller must set that field before each call. Across the families, RNG 0 to 3 map to codes 1,
	/// 2, 3 and 5, slot 6 gets code 4 and slot 7 gets code 0. For example, selection 3 with RNG 2
	/// at i 4 stores oldManWithCaneTrexPrefab and 3.
	/// </summary>
	void AssignPorchCharacters(int characterSelectionForAssignPorchCharacters, int i){
		
		// Every value from 1 through 73 falls in exactly one of the five groups. Zero, negatives
		// and numbers above 73 match none, so the method writes nothing and slot i keeps whatever
		// it held before.
		if (characterSelectionForAssignPorchCharacters == 1 || characterSelectionForAssignPorchCharacters == 2 || 
		    characterSelectionForAssignPorchCharacters == 4 || characterSelectionForAssignPorchCharacters == 5 || 
		    characterSelectionForAssignPorchCharacters == 6 || characterSelectionForAssignPorchCharacters == 9 || 
		    characterSelectionForAssignPorchCharacters == 12 || characterSelectionForAssignPorchCharacters == 14 || 
		    characterSelectionForAssignPorchCharacters == 15 || characterSelectionForAssignPorchCharacters == 17 || 
		    characterSelectionForAssignPorchCharacters == 19 || characterSelectionForAssignPorchCharacters == 21 || 
		    characterSelectionForAssignPorchCharacters == 23 || characterSelectionForAssignPorchCharacters == 24 ||
		    characterSelectionForAssignPorchCharacters == 25 || characterSelectionForAssignPorchCharacters == 27 ||
		    characterSelectionForAssignPorchCharacters == 29 || characterSelectionForAssignPorchCharacters == 30 || 
		    characterSelectionForAssignPorchCharacters == 32 || characterSelectionForAssignPorchCharacters == 34 || 
		    characterSelectionForAssignPorchCharacters == 35 || characterSelectionForAssignPorchCharacters == 36 || 
		    characterSelectionForAssignPorchCharacters == 37 || characterSelectionForAssignPorchCharacters == 38 ||
		    characterSelectionForAssignPorchCharacters == 40 || characterSelectionForAssignPorchCharacters == 41 || 
		    characterSelectionForAssignPorchCharacters == 42 || characterSelectionForAssignPorchCharacters == 44 || 
		    characterSelectionForAssignPorchCharacters == 45 || characterSelectionForAssignPorchCharacters == 46 || 
		    characterSelectionForAssignPorchCharacters == 48 || characterSelectionForAssignPorchCharacters == 49 || 
		    characterSelectionForAssignPorchCharacters == 50 || characterSelectionForAssignPorchCharacters == 51 || 
		    characterSelectionForAssignPorchCharacters == 53 || characterSelectionForAssignPorchCharacters == 54 || 
		    characterSelectionForAssignPorchCharacters == 55 || characterSelectionForAssignPorchCharacters == 56 || 
		    characterSelectionForAssignPorchCharacters == 57 || characterSelectionForAssignPorchCharacters == 59 || 
		    characterSelectionForAssignPorchCharacters == 61 || characterSelectionForAssignPorchCharacters == 62 || 
		    characterSelectionForAssignPorchCharacters == 63 || characterSelectionForAssignPorchCharacters == 64 || 
		    characterSelectionForAssignPorchCharacters == 65 || characterSelectionForAssignPorchCharacters == 71 || 
		    characterSelectionForAssignPorchCharacters == 72 || characterSelectionForAssignPorchCharacters == 73 ){
			
			// An RNG value outside 0 to 3 matches no case, so nothing is written here, although
			// the slot 6 and slot 7 overrides below still apply.
			switch (lane0WOSelectionRNG){
				
			case 0:
				lane0WOSelectionArray[i] = oldManNewspaperPrefab;
				lane0WOSelectionValueArray[i] = 1;
				break;
			case 1:
				lane0WOSelectionArray[i] = ladyWithRollingPinPrefab;
				lane0WOSelectionValueArray[i] = 2;
				break;
			case 2:
				lane0WOSelectionArray[i] = oldManWithCanePrefab;
				lane0WOSelectionValueArray[i] = 3;
				break;
			case 3: 
				lane0WOSelectionArray[i] = kidWithSkateboardPrefab;
				lane0WOSelectionValueArray[i] = 5;
				break;
				
			}
			
				// The override runs after the switch, so slots 6 and 7 always get their fixed
				// characters no matter what the RNG chose. The switch's write is simply replaced.
				if (i == 6){
					lane0WOSelectionArray[i] = sasquatchPrefab;
					lane0WOSelectionValueArray[i] = 4;
				}
				
				if (i == 7){
					lane0WOSelectionArray[i] = GrimReaperPrefab;
					lane0WOSelectionValueArray[i] = 0;
				}
			
			
			
			
			
		}
		
		
		else if(characterSelectionForAssignPorchCharacters == 3 || characterSelectionForAssignPorchCharacters == 8){						
			
			// This is the same RNG-to-code mapping as the first group, using the Trex prefab
			// variants.
			switch (lane0WOSelectionRNG){
				
			case 0:
				lane0WOSelectionArray[i] = oldManNewspaperTrexPrefab;
				lane0WOSelectionValueArray[i] = 1;
				break;
			case 1:
				lane0WOSelectionArray[i] = ladyWithRollingPinTrexPrefab;
				lane0WOSelectionValueArray[i] = 2;
				break;
			case 2:
				lane0WOSelectionArray[i] = oldManWithCaneTrexPrefab;
				lane0WOSelectionValueArray[i] = 3;
				break;
			case 3: 
				lane0WOSelectionArray[i] = kidWithSkateboardTrexPrefab;
				lane0WOSelectionValueArray[i] = 5;
				break;
				
			}
				// These slot 6 and slot 7 overrides work as in the first group, using the Trex
				// variants with codes 4 and 0.
				if (i == 6){
					lane0WOSelectionArray[i] = SasquatchTrexPrefab;
					lane0WOSelectionValueArray[i] = 4;
				}
				
				if (i == 7){
					lane0WOSelectionArray[i] = grimReaperTrexPrefab;
					lane0WOSelectionValueArray[i] = 0;
				}
				
			
		}
	
		
		else if (characterSelectionForAssignPorchCharacters == 7 || characterSelectionForAssignPorchCharacters == 13 ||
		         characterSelectionForAssignPorchCharacters == 16 || characterSelectionForAssignPorchCharacters == 20 ||
		         characterSelectionForAssignPorchCharacters == 22 || characterSelectionForAssignPorchCharacters == 28 ||
		         characterSelectionForAssignPorchCharacters == 43){
			
				
			// This is the Desert family, with the same codes 1, 2, 3 and 5 for RNG 0 to 3.
			switch (lane0WOSelectionRNG){
				
				
			case 0:
				lane0WOSelectionArray[i] = oldManNewspaperDesertPrefab;
				lane0WOSelectionValueArray[i] = 1;
				break;
			case 1:
				lane0WOSelectionArray[i] = ladyWithRollingPinDesertPrefab;
				lane0WOSelectionValueArray[i] = 2;
				break;
			case 2:
				lane0WOSelectionArray[i] = oldManWithCaneDesertPrefab;
				lane0WOSelectionValueArray[i] = 3;
				break;
				
			case 3: 
				lane0WOSelectionArray[i] = kidWithSkateboardDesertPrefab;
				lane0WOSelectionValueArray[i] = 5;
				
				break;
				
			}
			
				if (i == 6){
					lane0WOSelectionArray[i] = sasquatchDesertPrefab;
					lane0WOSelectionValueArray[i] = 4;
				}
				
				if (i == 7){
					lane0WOSelectionArray[i] = grimReaperDesertPrefab;
					lane0WOSelectionValueArray[i] = 0;
				}
				
			
			
		}
		
		else if (characterSelectionForAssignPorchCharacters == 10 || characterSelectionForAssignPorchCharacters == 11 ||
		         characterSelectionForAssignPorchCharacters == 18 || characterSelectionForAssignPorchCharacters == 26 ||
		         characterSelectionForAssignPorchCharacters == 31 || characterSelectionForAssignPorchCharacters == 33 ||
		         characterSelectionForAssignPorchCharacters == 39 || characterSelectionForAssignPorchCharacters == 47 ||
		         characterSelectionForAssignPorchCharacters == 52 || characterSelectionForAssignPorchCharacters == 58 ||
		         characterSelectionForAssignPorchCharacters == 60){
		
				
			// In the Snow family, RNG 3 gives snowboarderPrefab in place of a skateboard kid, but
			// the code stays 5, so code-based logic treats the two alike.
			switch (lane0WOSelectionRNG){
				
				
			case 0:
				lane0WOSelectionArray[i] = oldManNewspaperSnowPrefab;
				lane0WOSelectionValueArray[i] = 1;
				break;
			case 1:
				lane0WOSelectionArray[i] = ladyWithRollingPinSnowPrefab;
				lane0WOSelectionValueArray[i] = 2;
				break;
			case 2:
				lane0WOSelectionArray[i] = oldManWithCaneSnowPrefab;
				lane0WOSelectionValueArray[i] = 3;
				break;
				
			case 3: 
				lane0WOSelectionArray[i] = snowboarderPrefab;
				lane0WOSelectionValueArray[i] = 5;
				
				break;
				
			}
			
				// In the Snow family, slot 6 gets yetiPorchPrefab, still with code 4.
				if (i == 6){
					lane0WOSelectionArray[i] = yetiPorchPrefab;
					lane0WOSelectionValueArray[i] = 4;
				}
				
				if (i == 7){
					lane0WOSelectionArray[i] = grimReaperSnowPrefab;
					lane0WOSelectionValueArray[i] = 0;
				}
				
			
			
			
		}
		
		
		
		
		
		else if (characterSelectionForAssignPorchCharacters == 66 || characterSelectionForAssignPorchCharacters == 67 ||
		         characterSelectionForAssignPorchCharacters == 68 || characterSelectionForAssignPorchCharacters == 69 ||
		         characterSelectionForAssignPorchCharacters == 70){
			
				
			// This family uses beach-named prefabs for RNG 0 to 3.
			switch (lane0WOSelectionRNG){
				
				
			case 0:
				lane0WOSelectionArray[i] = oldManNewspaperWithoutShirtPrefab;
				lane0WOSelectionValueArray[i] = 1;
				break;
			case 1:
				lane0WOSelectionArray[i] = ladyWithRollingPinBeachPrefab;
				lane0WOSelectionValueArray[i] = 2;
				break;
			case 2:
				lane0WOSelectionArray[i] = oldManWithCaneBeachPrefab;
				lane0WOSelectionValueArray[i] = 3;
				break;
			case 3: 
				lane0WOSelectionArray[i] = kidWithSkateboardWhitePrefab;
				lane0WOSelectionValueArray[i] = 5;
				break;
				
			}
			
				// This family has no slot 6 or slot 7 variants of its own and reuses the first
				// group's sasquatchPrefab and GrimReaperPrefab.
				if (i == 6){
					
					lane0WOSelectionArray[i] = sasquatchPrefab;
					lane0WOSelectionValueArray[i] = 4;
				}
				
				if (i == 7){
					lane0WOSelectionArray[i] = GrimReaperPrefab;
					lane0WOSelectionValueArray[i] = 0;
				}
				
			
			
			
			
		}
	}
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// This is the first stage of the preload chain. It clones the two left-side selections at
	/// fixed points, rotated 90 degrees about Y, and schedules their removal.
	/// </summary>
	void Preloads1(){
		
		
		leftside_1_Preload = Instantiate(leftSide_1_ObjectSelection, new Vector3(-2.0f,6.0f,-4.0f),Quaternion.Euler(0,90,0)) as GameObject;
		
		leftside_2_Preload = Instantiate(leftSide_2_ObjectSelection, new Vector3(-2.0f,6.0f,2.0f),Quaternion.Euler(0,90,0)) as GameObject;
		
			
		
		// Invoke finds the method by its string name, so renaming any stage method without
		// changing this string stops the chain at this point.
		Invoke("DestroyPreloads1",.02f);
		
		
	}
	
	
	
	void DestroyPreloads1(){
		Destroy(leftside_1_Preload);
		Destroy(leftside_2_Preload);
		
		
		// The next stage is scheduled only from here, after the destroys, so the stages never
		// overlap.
		Invoke("Preloads2",.02f);
		
		
		
	}
	
	
	
	void Preloads2(){
		
		
		
		// Each clone gets its own grid point: x runs from -3 to 3 in rows at y 7, 5 and 3. The
		// lanes are alternately rotated 0 or 180 degrees about Y.
		lane1WO1Preload = Instantiate(lane1WO1Selection, new Vector3(-3.0f,7.0f,0.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane1WO2Preload = Instantiate(lane1WO2Selection, new Vector3(-2.0f,7.0f,0.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane2WO1Preload = Instantiate(lane2WO1Selection, new Vector3(-1.0f,7.0f,0.0f),Quaternion.Euler(0,180,0)) as GameObject;
		
		lane2WO2Preload = Instantiate(lane2WO2Selection, new Vector3(0.0f,7.0f,0.0f),Quaternion.Euler(0,180,0)) as GameObject;
		
		lane2WO3Preload = Instantiate(lane2WO3Selection, new Vector3(1.0f,7.0f,0.0f),Quaternion.Euler(0,180,0)) as GameObject;
		
		lane3WO1Preload = Instantiate(lane3WO1Selection, new Vector3(2.0f,7.0f,0.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane3WO2Preload = Instantiate(lane3WO2Selection, new Vector3(3.0f,7.0f,0.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane4WO1Preload = Instantiate(lane4WO1Selection, new Vector3(-3.0f,5.0f,0.0f),Quaternion.Euler(0,180,0)) as GameObject;
		
		lane4WO2Preload = Instantiate(lane4WO2Selection, new Vector3(-2.0f,5.0f,0.0f),Quaternion.Euler(0,180,0)) as GameObject;
		
		lane4WO3Preload = Instantiate(lane4WO3Selection, new Vector3(-1.0f,5.0f,0.0f),Quaternion.Euler(0,180,0)) as GameObject;
		
		lane5WO1Preload = Instantiate(lane5WO1Selection, new Vector3(0.0f, 3.0f, 0.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane5WO2Preload = Instantiate(lane5WO2Selection, new Vector3(1.0f, 3.0f, 0.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		coinPreload = Instantiate(coinPrefab, new Vector3(2.0f, 3.0f, 0.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		// The star prefab is referenced as a SpriteRenderer, so Instantiate clones its GameObject
		// and returns the copy's SpriteRenderer. The `as` cast therefore targets that type.
		coinStarPreload = Instantiate(starSpritePrefab, new Vector3(3.0f, 3.0f, 0.0f),Quaternion.Euler(40,-10,0)) as SpriteRenderer;


		// Every clone made in this stage is destroyed by DestroyPreloads2 after 0.02 seconds.
		Invoke("DestroyPreloads2", .02f);
		
	}
	
	
	void DestroyPreloads2(){
		Destroy(lane1WO1Preload);
		
		Destroy(lane1WO2Preload);
		
		Destroy(lane2WO1Preload);
		
		Destroy(lane2WO2Preload);
		
		Destroy(lane2WO3Preload);
		
		Destroy(lane3WO1Preload);
		
		Destroy(lane3WO2Preload);
		
		Destroy(lane4WO1Preload);
		
		Destroy(lane4WO2Preload);
		
		Destroy(lane4WO3Preload);
		
		Destroy(lane5WO1Preload);
		
		Destroy(lane5WO2Preload);
		
		Destroy(coinPreload);
		
		Destroy(coinStarPreload);


		
		// The chain continues only after all fourteen stage-2 objects have been passed to Destroy.
		Invoke("Preloads3", .02f);
		
		
	}
	
	/// <summary>
	/// This stage clones the water, splash, ramp, explosion, fire and window-crash selections in a
	/// row at y 6, z -2. The fire bush and fire tree are rotated 270 degrees about X.
	/// </summary>
	void Preloads3(){
		waterPreload = Instantiate(waterSelection, new Vector3(0.0f, 4.0f, 6.0f),Quaternion.Euler(0,180,0)) as GameObject;
		
		waterSplashPreload = Instantiate(waterSplashSelection, new Vector3(-3.0f,6.0f,-2.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		jumpRampPreload = Instantiate(jumprampSelection, new Vector3(-1.0f,6.0f,-2.0f),Quaternion.Euler(0,180,0)) as GameObject;
		
		jumpRampReversePreload = Instantiate(jumpRampReverseSelection, new Vector3(0.0f,6.0f,-2.0f),Quaternion.Euler(0,90,0)) as GameObject;
		
		explosionPreload = Instantiate(explosionSelection, new Vector3(1.0f,6.0f,-2.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		fireBushPreload = Instantiate(fireBushSelection, new Vector3(2.0f,6.0f,-2.0f),Quaternion.Euler(270,0,0)) as GameObject;
		
		fireTreePreload = Instantiate(fireTreeSelection, new Vector3(3.0f,6.0f,-2.0f),Quaternion.Euler(270,0,0)) as GameObject;
		
		// The window crash is a ParticleSystem, so it is cast to that type and started explicitly
		// with Play.
		windowCrashPreload = Instantiate(windowCrashSelection, new Vector3(4.0f,6.0f,-2.0f),Quaternion.Euler(0,0,0)) as ParticleSystem;
		
		windowCrashPreload.Play();
		
		// This stage waits 0.15 seconds instead of 0.02, which gives the particle system that was
		// just played longer to run before it is destroyed.
		Invoke("DestroyPreload3", .15f);
		
	}
	
	
	
	void DestroyPreload3(){
		Destroy(waterPreload);
		
		Destroy(waterSplashPreload);
		
		Destroy(jumpRampPreload);
		
		Destroy(jumpRampReversePreload);
		
		Destroy(explosionPreload);
		
		Destroy(fireBushPreload);
		
		Destroy(fireTreePreload);
		
		Destroy(windowCrashPreload);
		
		Invoke("Preloads4", .02f);
		
	}
	
	/// <summary>
	/// This is the last stage. It places the six lane-0 selections and the lane-6 selection in one
	/// row at y 6, z 2, x from -3 to 3.
	/// </summary>
	void Preloads4(){
		
		
		lane0WO1Preload = Instantiate(lane0WO1Selection, new Vector3(-3.0f,6.0f,2.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane0WO2Preload = Instantiate(lane0WO2Selection, new Vector3(-2.0f,6.0f,2.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane0WO3Preload = Instantiate(lane0WO3Selection, new Vector3(-1.0f,6.0f,2.0f),Quaternion.Euler(0,0,0)) as GameObject;

		lane0WO4Preload = Instantiate(lane0WO4Selection, new Vector3(0.0f,6.0f,2.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane0WO5Preload = Instantiate(lane0WO5Selection, new Vector3(1.0f,6.0f,2.0f),Quaternion.Euler(0,0,0)) as GameObject;
		
		lane0WO6Preload = Instantiate(lane0WO6Selection, new Vector3(2.0f,6.0f,2.0f),Quaternion.Euler(0,0,0)) as GameObject;

		lane6WO1Preload = Instantiate(lane6WO1Selection, new Vector3(3.0f,6.0f,2.0f),Quaternion.Euler(0,0,0)) as GameObject;

		
		Invoke("DestroyPreload4", .02f);
		
		
	}
	
	
	
	   
	void DestroyPreload4(){
		
		
		
		Destroy(lane0WO1Preload);
		
		Destroy(lane0WO2Preload);

		Destroy(lane0WO3Preload);
		
		Destroy(lane0WO4Preload);
		
		Destroy(lane0WO5Preload);
		
		Destroy(lane0WO6Preload);

		Destroy(lane6WO1Preload);


		// A stored value of 0 silences all audio through AudioListener.volume. Any other value,
		// including the default of 1 when the key is missing, gives full volume.
		soundsOff = PlayerPrefs.GetInt("Muted",1);
		
		if (soundsOff == 0){
			AudioListener.volume = 0;
		}
		else{
			AudioListener.volume = 1;
		}



		// The integer overload of Random.Range excludes its upper bound, so the interval is 12 to
		// 17 seconds.
		int playerRandomTime = UnityEngine.Random.Range(12,18);

		// The interval is drawn once and then stays fixed. For example, a draw of 15 calls
		// playerAudioPlay at 0.02, 15.02, 30.02 seconds and so on.
		InvokeRepeating("playerAudioPlay", .02f, playerRandomTime);


		
	}
		
		
	/// <summary>
	/// Counts yeti hits. On the call where the count first reaches secretHitYetiLimit, it sets both
	/// yeti flags. The `== false` guard means later hits keep raising the counter but never set the
	/// ThisPlay flag again. For example, with a limit of 3, the third hit unlocks and the fourth
	/// only counts.
	/// </summary>
	public void SecretYetiHit(){
		
		
		
		secretHitYetiCounter += 1;
		
		if (secretHitYetiCounter >= secretHitYetiLimit && secretYetiUnlocked == false){
			
			secretYetiUnlockedThisPlay = true;
			
			
			secretYetiUnlocked = true;
			
			
			
		}
		
		
	}
	
	/// <summary>
	/// This method compares policeCarRunIntoCounter with secretHitSheriffLimit, and it unlocks the
	/// sheriff flags, not the police ones.
	/// </summary>
	public void SecretPoliceCarRunInto(){
		
		policeCarRunIntoCounter += 1;
		
		if (policeCarRunIntoCounter >= secretHitSheriffLimit && secretSheriffUnlocked == false){
			
			secretSheriffUnlockedThisPlay = true;
			
			
			secretSheriffUnlocked = true;
			
			
			
		}
		
		
	}
	
	
	
	/// <summary>
	/// This counter has no unlock attached. It only grows and is saved as the games-played count.
	/// </summary>
	public void PlayerDiedIncrementGameCounter(){
		
		
		
			gamesSinceDownloadCounter += 1;
			
		
	}
	
	
	/// <summary>
	/// Same once-only pattern: the count of people shot is checked against secretGodfatherLimit.
	/// </summary>
	public void ShotPersonWithPin(){
		
		
		
		shotPersonCounter += 1;
		
		
		if (shotPersonCounter >= secretGodfatherLimit && secretGodfatherUnlocked == false){
			
			secretGodfatherUnlockedThisPlay = true;
			
			
			secretGodfatherUnlocked = true;
			
			
		}
		
		
	}
	
	
	
	
	
	
	public void ShotWindowWithPin(){
		
	}
	
	
	
	/// <summary>
	/// Tree and bush hits share one counter, which is checked against secretLumberjackLimit.
	/// </summary>
	public void HitTreesAndBushesWithPin(){
		
		
		treeAndBushHitCounter += 1;
		
		
		if (treeAndBushHitCounter >= secretLumberjackLimit && secretLumberjackUnlocked == false){
			
			secretLumberjackUnlockedThisPlay = true;
			
			
			secretLumberjackUnlocked = true;
			
			
		}

	}
	
	
	/// <summary>
	/// Each call adds exactly 1 whatever the point value, and the total is compared with
	/// secretRockstarLimit.
	/// </summary>
	public void ScoredPoint(){
		
		
		
		
		scoreCounter += 1;
		

		
		if (scoreCounter >= secretRockstarLimit && secretRockstarUnlocked == false){
			
			secretRockstarUnlockedThisPlay = true;
			
			
			secretRockstarUnlocked = true;
			

		}

		
	}
	
	
	
	/// <summary>
	/// One counter drives two unlocks with separate limits.
	/// </summary>
	public void AirplaneHit(){
		
		
		
		
		airplaneHitCounter += 1;
		
		
		if (airplaneHitCounter >= secretPilotLimit && secretPilotUnlocked == false){
			
			secretPilotUnlockedThisPlay = true;
			
			
			secretPilotUnlocked = true;
			

			
		}
		
		
		
		// This check runs on every call, independent of the pilot check, so if both limits are
		// reached on the same hit, both unlock together. For example, with a pilot limit of 5 and
		// a Stewart limit of 10, the fifth hit unlocks the pilot and the tenth unlocks Stewart.
		if (airplaneHitCounter >= secretStewartLimit && secretStewartUnlocked == false){
			
			secretStewartUnlockedThisPlay = true;
			
			
			secretStewartUnlocked = true;
			

			
		}

		
	}
	
	
	/// <summary>
	/// Car collisions go to their own counter and secretPoliceLimit, separate from the police-car
	/// counter used for the sheriff.
	/// </summary>
	public void CarRanInto(){
		
		carRunIntoCounter += 1;
		
		
		if (carRunIntoCounter >= secretPoliceLimit && secretPoliceUnlocked == false){
			
			secretPoliceUnlockedThisPlay = true;
			
			
			secretPoliceUnlocked = true;
			
			
}



}


	/// <summary>
	/// Same once-only unlock pattern, using fireHydrantRunIntoCounter and secretFireLimit.
	/// </summary>
	public void FireHydrantRanInto(){
		
		fireHydrantRunIntoCounter += 1;
		
		
		if (fireHydrantRunIntoCounter >= secretFireLimit && secretFireUnlocked == false){
			
			secretFireUnlockedThisPlay = true;
			
			
			secretFireUnlocked = true;
			
			
}
		
		
	}




	/// <summary>
	/// Same once-only unlock pattern, using waterDeathCounter and secretVikingLimit.
	/// </summary>
	public void WaterDeath(){
		
		
		
		
		waterDeathCounter += 1;
	
	
		if (waterDeathCounter >= secretVikingLimit && secretVikingUnlocked == false){
		
			secretVikingUnlockedThisPlay = true;
		
		
			secretVikingUnlocked = true;
		

			
		}
		

		
	}
	
	
	
	
	
	/// <summary>
	/// Same once-only unlock pattern, using frontDoorHitCounter and secretMormonLimit.
	/// </summary>
	public void FrontDoorHit(){
	
	
		frontDoorHitCounter += 1;
	
	
		if (frontDoorHitCounter >= secretMormonLimit && secretMormonUnlocked == false){
		
			secretMormonUnlockedThisPlay = true;
		
		
			secretMormonUnlocked = true;
			

		}
		
		
	}




	/// <summary>
	/// Same once-only unlock pattern, using deerRunIntoCounter and secretHunterLimit.
	/// </summary>
	public void DeerRunInto(){
	
	
		deerRunIntoCounter += 1;
	
	
		if (deerRunIntoCounter >= secretHunterLimit && secretHunterUnlocked == false){
		
			secretHunterUnlockedThisPlay = true;
		
		
			secretHunterUnlocked = true;
			

			
		}
		
		
	}
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Adds the coins gained since CoinStuff.beginningCoinAmount to both coin totals. For example,
	/// a beginning amount of 40 and a current amount of 55 add 15 to each.
	/// </summary>
	public void CoinPickedUpTally(int CurrentCoinAmount){
		
		

		
		// The beginning amount is not changed here, so a second call with the same current amount
		// adds the same difference again. A current amount below the beginning amount lowers both
		// totals.
		coinsPickedUpCounter = coinsPickedUpCounter + (CurrentCoinAmount - CoinStuff.beginningCoinAmount);
		
coinsTotalSinceDownload = coinsTotalSinceDownload + (CurrentCoinAmount - CoinStuff.beginningCoinAmount);
		
		
		
		// The Jack, Queen and King unlocks are all checked against the since-download total, not
		// this game's pickups, and each check runs on every call.
		if (coinsTotalSinceDownload >= secretJackLimit && secretJackUnlocked == false){
			
			secretJackUnlockedThisPlay = true;

			
			secretJackUnlocked = true;
			

			
			
		}
		
		
		
		if (coinsTotalSinceDownload >= secretQueenLimit && secretQueenUnlocked == false){
			
			secretQueenUnlockedThisPlay = true;

			
			secretQueenUnlocked = true;
			

			
			
		}
		
		


		if (coinsTotalSinceDownload >= secretKingLimit && secretKingUnlocked == false){
			
			secretKingUnlockedThisPlay = true;

			
			secretKingUnlocked = true;
			

			
		}


		
}
	
	
/// <summary>
/// Gifted or rewarded coins go only into the since-download total, not coinsPickedUpCounter. They
/// still count toward the same three coin unlocks.
/// </summary>
public void CoinGiftOrReward(int coinAmount){

			coinsTotalSinceDownload = coinsTotalSinceDownload + coinAmount;
			
			
			
			if (coinsTotalSinceDownload >= secretJackLimit && secretJackUnlocked == false){
				
				secretJackUnlockedThisPlay = true;
				
				
				secretJackUnlocked = true;
				
				
				
				
			}
			
			
			
			if (coinsTotalSinceDownload >= secretQueenLimit && secretQueenUnlocked == false){
				
				secretQueenUnlockedThisPlay = true;
				
				
				secretQueenUnlocked = true;
				
				
				
				
			}
			
			
			
			
			
			if (coinsTotalSinceDownload >= secretKingLimit && secretKingUnlocked == false){
				
				secretKingUnlockedThisPlay = true;
				
				
				secretKingUnlocked = true;
				
				
				
				
			}
			
			
			
			
		}





/// <summary>
/// Same once-only unlock pattern, using secretHitSasquatchCounter and secretSasqLimit.
/// </summary>
public void SecretSasqHit(){
	
	
	secretHitSasquatchCounter += 1;
	
	if (secretHitSasquatchCounter >= secretSasqLimit && secretSasqUnlocked == false){
		
		secretSasqUnlockedThisPlay = true;
		
		
		
		
		secretSasqUnlocked = true;
		
		
		
		
	}
	
}


	/// <summary>
	/// Same once-only unlock pattern, using secretHitGrimReaperCounter and secretGrimLimit.
	/// </summary>
	public void SecretGrimHit(){
	
	
	secretHitGrimReaperCounter += 1;
	
	if (secretHitGrimReaperCounter >= secretGrimLimit && secretGrimUnlocked == false){
		
		secretGrimUnlockedThisPlay = true;
		
		
		
		secretGrimUnlocked = true;
		
		
		
		
	}
	
}



	/// <summary>
	/// This counter has no unlock check and is only saved.
	/// </summary>
	public void PrizeMachineDuplicate(){



		prizeMachineDuplicateCounter += 1;


	}	



/// <summary>
/// Surfer hits unlock the flags named for the shark suit, using secretSharksuitLimit.
/// </summary>
public void SecretSurferHit(){
	
	
	secretSurferHitCounter += 1;
	
	if (secretSurferHitCounter >= secretSharksuitLimit && secretSharksuitUnlocked == false){
		
		secretSharksuitUnlockedThisPlay = true;
		
		
		
		secretSharksuitUnlocked = true;
		
		
		
	}
		
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// One ad-watch counter feeds three independent unlocks, each with its own limit. Note that the
	/// first one sets secretCouchUnlockedThisPlay together with secretCouchPotatoUnlocked.
	/// </summary>
	public void WatchedAd(){
		
		
		secretWatchedAdCounter += 1;
		
		if (secretWatchedAdCounter >= secretCouchPotatoLimit && secretCouchPotatoUnlocked == false){
			
			secretCouchUnlockedThisPlay = true;
			
			
			
			secretCouchPotatoUnlocked = true;
			

			
		}
		
		
		if (secretWatchedAdCounter >= secretFlickLimit && secretFlickUnlocked == false){
			
			secretFlickUnlockedThisPlay = true;
			
			
			
			secretFlickUnlocked = true;
			

			
		}
		
		
		if (secretWatchedAdCounter >= secretArmchairLimit && secretArmchairUnlocked == false){
			
			secretArmchairUnlockedThisPlay = true;
			
			
			
			secretArmchairUnlocked = true;
			

			
		}


	}
	
	 
	
   /// <summary>
   /// Writes the persistent unlock state. The ThisPlay flags are not written, and neither are
   /// secretHitYetiCounter and scoreCounter; every other counter and every unlocked flag used above
   /// is copied.
   /// </summary>
   public void SerializeSecretUnlockVariablesSave(){
				
				BinaryFormatter bf = new BinaryFormatter();
				// File.Create overwrites any existing file at this path, so each save fully
				// replaces the previous one.
				FileStream file = File.Create(Application.persistentDataPath + "/secretUnlockVariables.smc");
				SecretUnlockVariables data2 = new SecretUnlockVariables();
				
				
				
				data2.secretYetiUnlockedAlreadySerializable = secretYetiUnlocked;
				
				
				
				data2.secretSheriffUnlockedAlreadySerializable = secretSheriffUnlocked;
				
				
				
				data2.policeCarRunIntoCounterSerializable = policeCarRunIntoCounter;
				
				
				
				data2.secretGodfatherUnlockedAlreadySerializable = secretGodfatherUnlocked;
				
				
				
				data2.gamesPlayedSinceDownloadCounterSerialiable = gamesSinceDownloadCounter;
				
				
				
				data2.shotPersonCounterSerializable =  shotPersonCounter;
				
				
				
				
				
				data2.hitTreeAndBushCounterSerializable = treeAndBushHitCounter;
				
				
				
				
				data2.secretLumberjackUnlockedAlreadySerializable = secretLumberjackUnlocked;
				
				
				
				data2.secretRockstarUnlockedAlreadySerializable = secretRockstarUnlocked;
				
				
				
				
				data2.airplaneHitCounterSerializable = airplaneHitCounter;
				
				
				
				data2.secretPilotUnlockedAlreadySerializable = secretPilotUnlocked;
				
				
				
				
				
				data2.secretStewartUnlockedAlreadySerializable = secretStewartUnlocked;
				
				
				
				data2.carRanIntoCounterSerializable = carRunIntoCounter;
				
				
				data2.secretPoliceUnlockedAlreadySerializable = secretPoliceUnlocked;
				
				
				data2.fireHydrantRunIntoCounterSerializable = fireHydrantRunIntoCounter;
				
				
				data2.secretFireUnlockedAlreadySerializable = secretFireUnlocked;
				
				
				data2.waterDeathCounterSerializable = waterDeathCounter;
				
				
				
				data2.secretVikingUnlockedAlreadySerializable = secretVikingUnlocked;
				
				
				data2.frontDoorHitCounterSerializable = frontDoorHitCounter;
				
				
				
				data2.secretMormonUnlockedAlreadySerializable = secretMormonUnlocked;
				
				data2.deerRunIntoCounterSerializable = deerRunIntoCounter;
				
				
				
				data2.secretHunterUnlockedAlreadySerializable = secretHunterUnlocked;
				
				
				
				data2.coinsPickedUpCounterSerializable = coinsPickedUpCounter;
				
				data2.coinsTotalSinceDownloadingSerializable = coinsTotalSinceDownload;
				
				
				
				data2.secretHitSasqCounterSerializable = secretHitSasquatchCounter;
				
				
				data2.secretSasqUnlockedAlreadySerializable = secretSasqUnlocked;
				
				
				
				data2.secretHitGrimReaperCounterSerializable = secretHitGrimReaperCounter;
				
				
				data2.secretGrimUnlockedAlreadySerializable = secretGrimUnlocked;
				
				
				
				data2.secretJackUnlockedAlreadySerializable = secretJackUnlocked;
				
				
				
				data2.secretQueenUnlockedAlreadySerializable = secretQueenUnlocked;
				
				
				
				data2.secretKingUnlockedAlreadySerializable = secretKingUnlocked;


				data2.prizeMachineDuplicateCounterSerializable = prizeMachineDuplicateCounter;

				
				
				data2.secretSurferHitCounterSerializable = secretSurferHitCounter;
				
				
				data2.secretSharksuitUnlockedAlreadySerializable = secretSharksuitUnlocked;
				
				
				data2.secretWatchedAdCounterSerializable = secretWatchedAdCounter;
				
				data2.secretCouchPotatoUnlockedAlreadySerializable = secretCouchPotatoUnlocked;
				
				
				
				data2.secretFlickUnlockedAlreadySerializable = secretFlickUnlocked;
				
				
				
				data2.secretArmchairUnlockedAlreadySerializable = secretArmchairUnlocked;
				
				
				
				// BinaryFormatter writes the whole SecretUnlockVariables object graph and throws
				// if that type or its fields cannot be serialized.
				bf.Serialize(file, data2);
				
				
				// The stream is closed only after Serialize returns, which flushes the written
				// data to the file.
				file.Close();
				
				
			}
	
	
}
