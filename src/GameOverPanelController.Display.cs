/*
 * Runs the game-over panel: Start hides the character-select and prize-machine UI and records how
 * many characters were locked before play. GameOverRotation rebuilds the list of locked character
 * indices, picks one promotional option (rotationSelector 0–9) at random from a pool that depends
 * on what is still locked and whether the player has rated, and then switches on that option's UI.
 * Picks are rerolled until they differ from the two options shown before, which are kept in static
 * LoadingVariables fields and updated at the end of each rotation. Option 3 calls
 * CharacterSelectAndDisplay to choose which locked character to show.
 */
using UnityEngine;
using UnityEngine.UI;
using Heyzap;


public partial class GameOverPanelController : MonoBehaviour
{
    public static int coinsForPrizeMachine = 500;

    private int watchedAdReward = 100;

    private int rotationSelector = 99;


    // Use this for initialization
    void Start()
    {
        // Character-select and prize-machine UI start hidden; the panel's own options are switched
        // on later by GameOverRotation.
        charSelectBuyButton.SetActive(false);
        charSelectPlayButton.SetActive(false);
        charSelectCanvas.SetActive(false);

        canvasOverlayPMButton.SetActive(false);
        cashInCoinsButton.SetActive(false);
        closePrizeMachineButton.SetActive(false);

        canvasWorldSpace.SetActive(false);
        prizeMachineBackgroundImage.SetActive(false);

        charSelectBackgroundImage.SetActive(false);

        purchaseBegunOnGameOverPanel = false;

        youGotCoinsText.gameObject.SetActive(false);
        watchedAdRewardText.gameObject.SetActive(false);
        textAnimationRunning = false;

		// Local copies of the last two shown options; every reroll loop in GameOverRotation
		// compares against these copies, not the LoadingVariables fields it later overwrites.
		previousOptionLocal = LoadingVariables.previousOptionShown;
		previousOptionLocalMinus1 = LoadingVariables.previousOptionShownMinus1;

        unlockedPlayerAudioSource = GetComponent<AudioSource>();

        // Defaults to 0 when the key is absent. With 1, no pool in GameOverRotation can produce
        // option 6 (the rate-us panel); j values that would give 6 are remapped or left out.
        rateButtonValue = PlayerPrefs.GetInt("RatedUsYet", 0);

		// Snapshot of the locked count taken before play. GameOverRotation compares it with the
		// fresh count to detect the game in which the last character was unlocked.
		LockedCharacterCheckPrevious();
        LoadingVariables.previousLockedArrayCounter = lockedCharArrayCounterPrevious;

        // Deferred through Invoke rather than called directly, so SecretUnlockedCheck runs after
        // Start has returned.
        Invoke("SecretUnlockedCheck", 0f);

	}



    void OnEnable()
    {
        // Delay of 0.1 s before the prize-machine check runs again on each re-enable.
        Invoke("ToDoAfterOnEnable", 0.1f);
    }

    void ToDoAfterOnEnable()
    {
        // Only options 0, 1 and 2 are the prize-machine options; the others need no refresh when
        // the panel reappears.
        if (((rotationSelector == 0) || (rotationSelector == 1) || (rotationSelector == 2)))
        {
            PrizeMachineCheck();
        }       
    }



	void LockedCharacterCheckPrevious() {
		// Grows the array by one slot per locked index (value 0 in lockedArray), so its length
		// always equals the counter. Example: lockedArray {1,0,1,0} gives {1,3} and a counter of
		// 2.
		lockedCharArrayLocalPrevious = new int[0];

		lockedCharArrayCounterPrevious = 0;

		for (int i=0; i<ScrollRectSnapController_CharSelect.lockedArray.Length; i++) {
			if (ScrollRectSnapController_CharSelect.lockedArray[i] == 0) {
				System.Array.Resize(ref lockedCharArrayLocalPrevious, lockedCharArrayLocalPrevious.Length + 1);
				lockedCharArrayLocalPrevious[lockedCharArrayCounterPrevious] = i;
				lockedCharArrayCounterPrevious++;
			}
		}
	}

    void LockedCharacterCheck()
    {
        // Rebuilt on every call so it matches the current lockedArray. The three flags below are
        // cleared here and set to true by the checks for each locked index.
        lockedCharArrayLocal = new int[0];
        // All three flags are cleared in one chained assignment before the scan, so a character
        // unlocked since the last call no longer sets them.
        prizeMachineCharStillAvailable = pigIsLocked = secretUnlockCharStillAvailable = false;

        lockedCharArrayCounter = 0;

        // Default only; CharacterSelectAndDisplay overwrites it from the locked count.
        howFrequentlyToShowPig = 6;

        for (int i = 0; i < ScrollRectSnapController_CharSelect.lockedArray.Length; i++)
        {
            if (ScrollRectSnapController_CharSelect.lockedArray[i] == 0)
            {
                System.Array.Resize(ref lockedCharArrayLocal, lockedCharArrayLocal.Length + 1);
                lockedCharArrayLocal[lockedCharArrayCounter] = i;
                lockedCharArrayCounter++;
                // Each locked index is tested against all three sets. The sets do not overlap, and
                // indices 0 and 1 are in none of them, so those two add to the counter without
                // setting any flag.
                CheckIfLockedCharIsPrizeMachine(i);
                CheckIfLockedCharIsSecretUnlock(i);
                CheckIfLockedCharIsPig(i);

            }
        }
    }

    void CheckIfLockedCharIsPig(int i)
    {
        // Index 2 is the only index treated as the pig.
        if (i == 2)
        {
            pigIsLocked = true;
        }
    }

    void CheckIfLockedCharIsSecretUnlock(int i)
    {
        if (i == 11 || i == 28 || i == 51 || i == 52 || i == 53 || i == 54 || i == 55 || i == 56 || i == 57 || i == 58 || i == 59 || i == 60 || i == 61 || i == 62 || i == 63 || i == 64 || i == 65 || i == 70 || i == 71 || i == 72 || i == 73)
        {
            secretUnlockCharStillAvailable = true;
        }
    }

    void CheckIfLockedCharIsPrizeMachine(int i)
    {
        if (i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8 || i == 9 || i == 10 || i == 12 || i == 13 || i == 14 || i == 15 || i == 16 || i == 17 || i == 18 || i == 19 || i == 20 || i == 21 || i == 22 || i == 23 || i == 24 || i == 25 || i == 26 || i == 27 || i == 29 || i == 30 || i == 31 || i == 32 || i == 33 || i == 34 || i == 35 || i == 36 || i == 37 || i == 38 || i == 39 || i == 40 || i == 41 || i == 42 || i == 43 || i == 44 || i == 45 || i == 46 || i == 47 || i == 48 || i == 49 || i == 50 || i == 66 || i == 67 || i == 68 || i == 69)
        {
            prizeMachineCharStillAvailable = true;
        }
    }

    void GameOverRotation()
    {
        // Must run first; every branch below reads the counter and flags it fills.
        LockedCharacterCheck();

        screenshotButtonGOPanel.SetActive(true);
        restartButton.SetActive(true);
        leaderboardButton.SetActive(true);
        settingsButton.SetActive(true);



        // Branches are tried in order and the first match wins. If characters are still locked but
        // no flag is set and the pig-only case fails, no branch runs and rotationSelector keeps
        // its previous value. The same happens when rateButtonValue is neither 0 nor 1.
        if (LoadingVariables.previousLockedArrayCounter > 0 && lockedCharArrayCounter == 0)
        {
            // Everything was locked before this game and nothing is now, so the all-unlocked
            // option is shown without a random roll.
            rotationSelector = 5;
        }
            else if (lockedCharArrayCounter == 0)
            {

                
                if (rateButtonValue == 0)
                {
                    do
                    {
                        // Range with int arguments excludes the maximum, so j is 4–8. This pool
                        // can give 4, 5, 6, 7 and 8, and at most two are excluded, so the loop
                        // always ends. When no incentivized ad is ready, 8 falls back to 7.
                        int j = UnityEngine.Random.Range(4, 9);
                        if (j == 4) { rotationSelector = 4; }
                        else if (j == 5) { rotationSelector = 5; }
                        else if (j == 6) { rotationSelector = 6; }
                        else if (j == 7) { rotationSelector = 7; }
                        else if (j == 8) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 8; } else { rotationSelector = 7; }}



                    } while (rotationSelector == previousOptionLocal || rotationSelector == previousOptionLocalMinus1);
                
                }
                else if (rateButtonValue == 1)
                {
                    do
                    {
                    // Here j == 6 becomes 8 (or 4 without an ad), so rate-us is never picked once
                    // the player has rated.
                    int j = UnityEngine.Random.Range(4, 9);
                    if (j == 4) { rotationSelector = 4; }
                    else if (j == 5) { rotationSelector = 5; }
                    else if (j == 6) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 8; } else { rotationSelector = 4; } }
                    else if (j == 7) { rotationSelector = 7; }
                    else if (j == 8) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 8; } else { rotationSelector = 7; } }




                } while (rotationSelector == previousOptionLocal || rotationSelector == previousOptionLocalMinus1);
                
                }


            
            }

        else if (secretUnlockCharStillAvailable == true && prizeMachineCharStillAvailable == false)
        {
            if (rateButtonValue == 0)
            {
                do
                {
                    // j runs 4–9. This pool adds 3 (locked-character display) and 9 because secret
                    // characters remain. Separate ifs are used, but each j matches only one of
                    // them.
                    int j = UnityEngine.Random.Range(4, 10);
                    if (j == 4) { rotationSelector = 4; }
                    if (j == 5) { rotationSelector = 6; }
                    if (j == 6) { rotationSelector = 7; }
                    if (j == 7) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 8; } else { rotationSelector = 7; } }
                    if (j == 8) { rotationSelector = 3; }
                    if (j == 9) { rotationSelector = 9; }



                } while (rotationSelector == previousOptionLocal || rotationSelector == previousOptionLocalMinus1);
                
            }
            else if (rateButtonValue == 1)
            {
                do
                {
                    int j = UnityEngine.Random.Range(4, 9);
                    if (j == 4) { rotationSelector = 4; }
                    if (j == 5) { rotationSelector = 7; }
                    if (j == 6) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 8; } else { rotationSelector = 7; } }
                    if (j == 7) { rotationSelector = 3; }
                    if (j == 8) { rotationSelector = 9; }



                } while (rotationSelector == previousOptionLocal || rotationSelector == previousOptionLocalMinus1);
                
            }
        }
                
        else if (lockedCharArrayCounter == 1 && pigIsLocked == true)
        {
            if (rateButtonValue == 0)
            {
                do
                {
                    // Pig is the only locked character: the pool is 4, 6, 7, 8 (7 without an ad)
                    // and 9, with no prize-machine options.
                    int j = UnityEngine.Random.Range(4, 9);
                    if (j == 4) { rotationSelector = 4; }
                    if (j == 5) { rotationSelector = 6; }
                    if (j == 6) { rotationSelector = 7; }
                    if (j == 7) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 8; } else { rotationSelector = 7; } }
                    if (j == 8) { rotationSelector = 9; }



                } while (rotationSelector == previousOptionLocal || rotationSelector == previousOptionLocalMinus1);
                
            }
            else if (rateButtonValue == 1)
            {
                do
                {
                    // j runs 4–7, giving 4, 7, 8 or 7, and 9.
                    int j = UnityEngine.Random.Range(4, 8);
                    if (j == 4) { rotationSelector = 4; }
                    if (j == 5) { rotationSelector = 7; }
                    if (j == 6) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 8; } else { rotationSelector = 7; } }
                    if (j == 7) { rotationSelector = 9; }



                } while (rotationSelector == previousOptionLocal || rotationSelector == previousOptionLocalMinus1);
                
            }


        }
                

        else if (prizeMachineCharStillAvailable == true)
        {
            // The first game of the session always shows option 0, skipping both the roll and the
            // repeat check.
            if (LoadingVariables.gameCounterThisSession-1==0)
            {
                rotationSelector = 0;
            }
            else if (rateButtonValue == 0)
            {
                do
                {
                    // Twenty values of j. When an ad is ready, twelve of them (1, 5, 7, 10–18)
                    // give option 1, so about 60%. Without an ad those twelve fall back to 0, 6, 4
                    // or 0 by group. Values 3, 8 and 19 give 3, and 0, 2, 4, 6 and 9 each map to
                    // themselves.
                    int j = UnityEngine.Random.Range(0, 20);
                    if (j == 0) { rotationSelector = 0; }
                    else if (j == 1 || j == 11 || j == 15) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 1; } else { rotationSelector = 0; } }
                        else if (j == 5 || j == 12 || j == 16) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 1; } else { rotationSelector = 6; } }
                        else if (j == 7 || j == 13 || j == 17) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 1; } else { rotationSelector = 4; } }
                        else if (j == 10 || j == 14 || j == 18) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 1; } else { rotationSelector = 0; } }
                        else if (j == 2) { rotationSelector = 2; }
                    else if (j == 3 || j == 8 || j == 19) { rotationSelector = 3; }
                    else if (j == 4) { rotationSelector = 4; }
                        else if (j == 6) { rotationSelector = 6; }
                    else if (j == 9) { rotationSelector = 9; }


                } while (rotationSelector == previousOptionLocal || rotationSelector == previousOptionLocalMinus1);
                
            }
            else if (rateButtonValue == 1)
            {
                do
                {
                    // Nineteen values of j, with the same twelve-way weighting toward option 1.
                    // Without an ad the fallbacks are 0, 4, 4 and 3. Values 3, 6 and 18 give 3,
                    // and j == 8 gives 9.
                    int j = UnityEngine.Random.Range(0, 19);
                    if (j == 0) { rotationSelector = 0; }
                    else if (j == 1 || j == 10 || j == 14) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 1; } else { rotationSelector = 0; } }
                        else if (j == 5 || j == 11 || j == 15) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 1; } else { rotationSelector = 4; } }
                        else if (j == 7 || j == 12 || j == 16) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 1; } else { rotationSelector = 4; } }
                        else if (j == 9 || j == 13 || j == 17) { if (HZIncentivizedAd.IsAvailable()) { rotationSelector = 1; } else { rotationSelector = 3; } }
                        else if (j == 2) { rotationSelector = 2; }
                    else if (j == 3 || j == 6 || j == 18) { rotationSelector = 3; }
                    else if (j == 4) { rotationSelector = 4; }
                        else if (j == 8) { rotationSelector = 9; }


                } while (rotationSelector == previousOptionLocal || rotationSelector == previousOptionLocalMinus1);
                
            }
        }
        

        // Each option block below switches on its UI. A block whose flag is already active
        // elsewhere is unaffected, since SetActive(true) on an active object changes nothing.
        if (rotationSelector == 0)
        {
            Invoke("PrizeMachineCheck", 0f);
            numberOfActionFiguresOption1.SetActive(true);
            // Range(0, 2) yields 0 or 1, so the count text is coloured red or cyan with equal
            // chance.
            int textColour1 = UnityEngine.Random.Range(0, 2);
            if (textColour1 == 0) { numberOfActionFiguresText1.color = new Color(1f, 0f, 0f); }
            else if (textColour1 == 1) { numberOfActionFiguresText1.color = new Color(0f, 1f, 1f); }
            // Refreshes the figure-count text every second from now on, and runs the gift timer
            // check every 5 seconds.
            InvokeRepeating("NumberOfActionFigures1Text", 0f, 1f);
            InvokeRepeating("GiftTimerCheck", 0f, 5f);
        }

        if (rotationSelector == 1)
        {
            Invoke("PrizeMachineCheck", 0f);
            // Ad availability is checked again here, since it can change between the roll and the
            // display. Without an ad, only the action-figure panel is shown.
            if (HZIncentivizedAd.IsAvailable())
            {
                earnByWatchingAnAdOption.SetActive(true);
                freeCoinsText.SetActive(true);
                watchAdButton.SetActive(true);
                watchedAdRewardText.gameObject.SetActive(false);
            }
            else { earnByWatchingAnAdOption.SetActive(false); }
            numberOfActionFiguresOption2.SetActive(true);
            int textColour2 = UnityEngine.Random.Range(0, 2);
            if (textColour2 == 0) { numberOfActionFiguresText2.color = new Color(1f, 0f, 0f); }
            else if (textColour2 == 1) { numberOfActionFiguresText2.color = new Color(0f, 1f, 1f); }
            InvokeRepeating("NumberOfActionFigures2Text", 0f, 1f);
        }

        if (rotationSelector == 2)
        {
            Invoke("PrizeMachineCheck", 0f);
            numberOfActionFiguresOption1.SetActive(true);
            int textColour2 = UnityEngine.Random.Range(0, 2);
            if (textColour2 == 0) { numberOfActionFiguresText1.color = new Color(1f, 0f, 0f); }
            else if (textColour2 == 1) { numberOfActionFiguresText1.color = new Color(0f, 1f, 1f); }
            InvokeRepeating("NumberOfActionFigures1Text", 0f, 1f);
            // Same as option 0 except for the extra get-them-all panel, and no gift timer is
            // started.
            getThemAllOption.SetActive(true);
        }

        if (rotationSelector == 3)
        {
            mainCamGOCharacters.gameObject.SetActive(true);
            canvasWorldSpaceGOCharacters.SetActive(true);
            GameOverCharacterOptionBackgroundImage.SetActive(true);
            bannerCharactersDisplayOption.SetActive(true);
            IAPButton.SetActive(true);
            // Runs after the world-space character canvas is switched on, so the chosen character
            // has somewhere to appear.
            CharacterSelectAndDisplay();
        }

        if (rotationSelector == 4)
        {
            otherGames1Option.SetActive(true);
            otherGames2Option.SetActive(true);
            otherGames3Option.SetActive(true);
            OtherGamesSelector();
        }

        if (rotationSelector == 5)
        {
            unlockedAllChar1Option.SetActive(true);
            numberOfActionFiguresOption1.SetActive(true);
            newActionFiguresMonthlyOption.SetActive(true);
            // Text is set once, not on a repeating invoke as in options 0 and 7.
            NumberOfActionFigures1TextAllUnlocked();
        }

        if (rotationSelector == 6)
        {
            rateUsOption.SetActive(true);

        }

        if (rotationSelector == 7)
        {
            numberOfActionFiguresOption1.SetActive(true);
            int textColour1 = UnityEngine.Random.Range(0, 2);
            if (textColour1 == 0) { numberOfActionFiguresText1.color = new Color(1f, 0f, 0f); }
            else if (textColour1 == 1) { numberOfActionFiguresText1.color = new Color(0f, 1f, 1f); }
            InvokeRepeating("NumberOfActionFigures1Text", 0f, 1f);
            InvokeRepeating("GiftTimerCheck", 0f, 5f);
        }

        // Same UI as option 1 but without the prize-machine check.
        if (rotationSelector == 8)
        {
            if (HZIncentivizedAd.IsAvailable())
            {
                earnByWatchingAnAdOption.SetActive(true);
                freeCoinsText.SetActive(true);
                watchAdButton.SetActive(true);
                watchedAdRewardText.gameObject.SetActive(false);
            }
            else { earnByWatchingAnAdOption.SetActive(false); }
            numberOfActionFiguresOption2.SetActive(true);
            int textColour2 = UnityEngine.Random.Range(0, 2);
            if (textColour2 == 0) { numberOfActionFiguresText2.color = new Color(1f, 0f, 0f); }
            else if (textColour2 == 1) { numberOfActionFiguresText2.color = new Color(0f, 1f, 1f); }
            InvokeRepeating("NumberOfActionFigures2Text", 0f, 1f);
        }

        if (rotationSelector == 9)
        {
            numberOfActionFiguresOption1.SetActive(true);
            newActionFiguresMonthlyOption.SetActive(true);
            // The wording differs from option 5 because some characters are still locked.
            NumberOfActionFigures1TextAllNotUnlocked();
        }

		// Shifts the history by one step: the old last option becomes the one before last. The new
		// locked count is kept for the comparison in the next rotation.
		LoadingVariables.previousOptionShownMinus1 = LoadingVariables.previousOptionShown;
		LoadingVariables.previousOptionShown = rotationSelector;
        LoadingVariables.previousLockedArrayCounter = lockedCharArrayCounter;
    }

    void CharacterSelectAndDisplay()
    {

        // Fewer locked characters give a smaller divisor, so the pig is offered more often.
        // Example: 25 locked gives 4, so a pig turn comes when the display count is 0, 4, 8 and so
        // on.
        if (lockedCharArrayCounter >= 40)
        {
            howFrequentlyToShowPig = 6;
        }
        else if (lockedCharArrayCounter < 40 && lockedCharArrayCounter >= 30)
        {
            howFrequentlyToShowPig = 5;
        }
        else if (lockedCharArrayCounter < 30 && lockedCharArrayCounter >= 20)
        {
            howFrequentlyToShowPig = 4;
        }
        else if (lockedCharArrayCounter < 20 && lockedCharArrayCounter >= 0)
        {
            howFrequentlyToShowPig = 3;
        }


        // && binds tighter than ||. A pig turn needs the display count to be a multiple of the
        // frequency and the pig not to have been shown last. The first game of the session is a
        // pig turn regardless.
        if ((numberTimesShownCharacterDisplay % (howFrequentlyToShowPig) == 0) && previousCharacterShown != 2
            || LoadingVariables.gameCounterThisSession == 1)
        {
            // On a pig turn the pig is shown if it is still locked; otherwise the choice falls
            // through to the normal single or random pick.
            if (ScrollRectSnapController_CharSelect.lockedArray[2] == 0)
            {
                characterSelectionVariable = 2;
            }
            else if (lockedCharArrayCounter == 1)
            {
                // One locked character leaves no alternative, so it is shown even if it was shown
                // last time.
                characterSelectionVariable = lockedCharArrayLocal[0];
            }
            else
            {
                int locArrayRand;
                int characterSelectionVariableLocalVariable;
                // Reached only with two or more locked indices, and these are distinct, so
                // rerolling until the pick differs from the previous character always ends.
                do
                {
                    locArrayRand = UnityEngine.Random.Range(0, lockedCharArrayLocal.Length);
                    characterSelectionVariableLocalVariable = lockedCharArrayLocal[locArrayRand];
                } while (characterSelectionVariableLocalVariable == previousCharacterShown);
                characterSelectionVariable = characterSelectionVariableLocalVariable;
            }

        }
        else if (lockedCharArrayCounter == 1)
        {
            characterSelectionVariable = lockedCharArrayLocal[0];
        }
        else
        {

            int locArrayRand;
            int characterSelectionVariableLocalVariable;
            do
            {
                locArrayRand = UnityEngine.Random.Range(0, lockedCharArrayLocal.Length);
                characterSelectionVariableLocalVariable = lockedCharArrayLocal[locArrayRand];
            } while (characterSelectionVariableLocalVariable == previousCharacterShown);
            characterSelectionVariable = characterSelectionVariableLocalVariable;
        }

        // Passes the chosen lockedArray index, not its position in lockedCharArrayLocal.
        AssignCharacterAndFetchLocalPrice(characterSelectionVariable);

        // Recorded so the next call avoids an immediate repeat, and so the pig-turn check can skip
        // the pig if it was just shown.
        previousCharacterShown = characterSelectionVariable;
        numberTimesShownCharacterDisplay++;

    }

}
