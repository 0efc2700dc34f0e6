using UnityEngine;
using System.Collections;
using UnityEngine.UI;
#if UNITY_ANDROID
#endif


public partial class GameOverPanelController : MonoBehaviour
{
	
	

	private void PlayAudio()
	{
		unlockedPlayerAudioSource.Play();
	}

	private void SetLayerPMRecursively(GameObject gameobj, int layerNumber)
	{
		
		if (gameobj == null)
		{
			return;
		}
		foreach (Transform trans in gameobj.GetComponentsInChildren<Transform>(true))
		{
			trans.gameObject.layer = layerNumber;
		}
		
	}


	public void CharacterIAPButtonPress()
	{
		IAPButton.SetActive(false);
		StartCoroutine(CharacterIAP(characterSelectionVariable));
	}

	//IAP
	IEnumerator CharacterIAP(int selectedValue)
	{
		yield return new WaitForSeconds (0.01f);
		purchaseBegunOnGameOverPanel = true;
		switch(selectedValue)
		{
			case 2:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.pig");
				break;
			case 3:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.rex");
				break;
			case 4:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.kylethellama");
				break;
			case 5:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.squirrel");
				break;
			case 6:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.robbert");
				break;
			case 7:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.armydude1");
				break;
			case 8:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.caveman");
				break;
			case 9:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.mime");
				break;
			case 10:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.mountainman");
				break;
			case 12:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.ninja");
				break;
			case 13:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.golfer");
				break;
			case 14:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.chicken");
				break;
			case 15:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.cook");
				break;
			case 16:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.genghis");
				break;
			case 17:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.baby");
				break;
			case 18:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.footballer");
				break;
			case 19:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.unicorn");
				break;
			case 20:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.alien");
				break;
			case 21:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.dog");
				break;
			case 22:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.luchador");
				break;
			case 23:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.magician");
				break;
			case 24:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.clown");
				break;
			case 25:
				//Creepy Clown
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.creepyclown");
				break;
			case 26:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.bot");
				break;
			case 27:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.rat");
				break;
			case 29:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.construction");
				break;
			case 30:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.detective");
				break;
			case 31:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.penguin");
				break; 
			case 32:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.disco");
				break;
			case 33:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.wolf");
				break;
			case 34:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.yesman");
				break;
			case 35:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.wizard");
				break;
			case 36:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.samurai");
				break;
			case 37:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.pingpong");
				break;
			case 38:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.superstar");
				break;
			case 39:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.hockey");
				break;
			case 40:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.sheep");
				break;
			case 41:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.robinhood");
				break;
			case 42:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.soccer");
				break;
			case 43:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.coyote");
				break;
			case 44:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.judge");
				break;
			case 45:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.dentist");
				break;
			case 46:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.basketball");
				break;
			case 47:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.eskimo");
				break;
			case 48:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.hipster");
				break;
			case 49:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.tennis");
				break;
			case 50:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.plumber");
				break;
			// Secret Character
			case 66:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.lifeguard");
				break; 
			case 67:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.kona");
				break;
			case 68:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.muscles");
				break; 
			case 69:
				GameBillingManagerExamplePelranix.purchase ("com.quavoro.supermadcow.surfer");
				break;				
		}
		restartButtonRef.RestartButtonPress ();
		yield return null; 
	}

	private void OtherGamesSelector()
	{
		
		if(LoadingVariables.otherGames3OptionCounter == 0)
		{
			otherGames2Text.text = "The Sidewalk";
			otherGames2Text.color = new Color (1f, 0f, 0f);
			gameIconImage.sprite = theSidewalkIcon; 
			otherGames3OptionLlamaramaButton.SetActive(false);
			otherGames3OptionTheSidewalkButton.SetActive(true);
		}
		else if(LoadingVariables.otherGames3OptionCounter == 1)
		{
			otherGames2Text.text = "D.H. Roadkill";
			otherGames2Text.color = new Color(0f, 1f, 0f);
			gameIconImage.sprite = roadkillIcon;
			otherGames3OptionTheSidewalkButton.SetActive(false);
			otherGames3OptionDHRoadkillButton.SetActive(true);
		}
		else if(LoadingVariables.otherGames3OptionCounter == 2)
		{
			otherGames2Text.text = "The Floor";
			otherGames2Text.color = new Color(1f, 1f, 1f);
			gameIconImage.sprite = theFloorIcon;
			otherGames3OptionDHRoadkillButton.SetActive(false);
			otherGames3OptionTheFloorButton.SetActive(true);
		}
		else if(LoadingVariables.otherGames3OptionCounter == 3)
		{
			otherGames2Text.text = "Color.Hop";
			otherGames2Text.color = new Color(0f, 1f, 1f);
			gameIconImage.sprite = colorHopIcon;
			otherGames3OptionTheFloorButton.SetActive(false);
			otherGames3OptionColorHopButton.SetActive(true);
		}
		else if(LoadingVariables.otherGames3OptionCounter == 4)
		{
			otherGames2Text.text = "Llamarama";
			otherGames2Text.color = new Color(0f, 1f, 0f);
			gameIconImage.sprite = llamaramaIcon;
			otherGames3OptionColorHopButton.SetActive(false);
			otherGames3OptionLlamaramaButton.SetActive(true);
		}


		LoadingVariables.otherGames3OptionCounter++;
		if(LoadingVariables.otherGames3OptionCounter >= 5)
		{
			LoadingVariables.otherGames3OptionCounter = 0;
		}
	}

	private void CountCharacters()
	{
		charCountCurrentlyUnlocked = 0;
		for (int i=0; i < ScrollRectSnapController_CharSelect.lockedArray.Length; i++)
		{
			if(ScrollRectSnapController_CharSelect.lockedArray[i] == 1 && i>0)
			{
				charCountCurrentlyUnlocked++;
			}
		}

		charCountTotal = ScrollRectSnapController_CharSelect.lockedArray.Length - 1;
	}

	private void NumberOfActionFigures1Text()
	{
		CountCharacters ();
		numberOfActionFiguresText1.text = charCountCurrentlyUnlocked + "/" + charCountTotal + " action figures";
	}

	private void NumberOfActionFigures2Text()
	{
		CountCharacters ();
		numberOfActionFiguresText2.text = charCountCurrentlyUnlocked + "/" + charCountTotal + " action figures";
	}
	private void NumberOfActionFigures1TextAllUnlocked()
	{
		CountCharacters ();
		unlockedAllChars1Text.text = "You are a boss!";
		numberOfActionFiguresText1.text = charCountCurrentlyUnlocked + "/" + charCountTotal + " action figures";
		StartCoroutine("TextAnimationForRegularlyUpdate", newActionFiguresMonthlyText);
	}

	private void NumberOfActionFigures1TextAllNotUnlocked()
	{
		CountCharacters ();
		numberOfActionFiguresText1.text = charCountCurrentlyUnlocked + "/" + charCountTotal + " action figures";
		StartCoroutine("TextAnimationForRegularlyUpdate", newActionFiguresMonthlyText);
	}

	// used to make "Game Updates" / "SECRET UNLOCKED" Panel (or Gifting) in sequence
	public void SecretUnlockedCheck()
	{
		


		if (Loader.secretYetiUnlockedThisPlay == true || Loader.secretSheriffUnlockedThisPlay == true || 
			Loader.secretGodfatherUnlockedThisPlay == true || Loader.secretLumberjackUnlockedThisPlay == true || 
			Loader.secretRockstarUnlockedThisPlay == true || Loader.secretPilotUnlockedThisPlay == true ||
			Loader.secretStewartUnlockedThisPlay == true || Loader.secretPoliceUnlockedThisPlay == true ||
			Loader.secretFireUnlockedThisPlay == true || Loader.secretVikingUnlockedThisPlay == true || 
			Loader.secretMormonUnlockedThisPlay == true || Loader.secretHunterUnlockedThisPlay == true ||
			Loader.secretSasqUnlockedThisPlay == true || Loader.secretGrimUnlockedThisPlay == true || 
			Loader.secretJackUnlockedThisPlay == true || Loader.secretQueenUnlockedThisPlay == true ||
			Loader.secretKingUnlockedThisPlay == true || Loader.secretSharksuitUnlockedThisPlay == true ||
			Loader.secretCouchUnlockedThisPlay == true || Loader.secretFlickUnlockedThisPlay == true || 
			Loader.secretArmchairUnlockedThisPlay == true)
		{
			StopCoroutine("TextAnimation");
			Invoke("SecretUnlockedPanelShow", 0.5f);
		}
		else if (textAnimationRunning == false)
		{	
			TurnOnNavigation();
			if (pressedWatchAdButton == false && pressedGiftButton == false)
			{	
				Invoke("GameOverRotation", 0f);
			}
			

			if (pressedGiftButton == true)
			{
				if (rotationSelector == 0 || rotationSelector == 1 || rotationSelector == 2)
				{	
					PrizeMachineCheck();
				}
			}
		}
		
	}

	public void RateUsButtonPress()
	{
		Application.OpenURL("market://details?id=com.quavoro.supermadcow");
		PlayerPrefs.SetInt("RatedUsYet", 1);
		PlayerPrefs.Save();
        rateUsButton.SetActive(false);
		StartCoroutine ("TurnOffRateUsButton");
    }

	IEnumerator TurnOffRateUsButton()
	{
        yield return new WaitForSeconds (0.3f);

		rateUsText.SetActive (false);
        yield return new WaitForSeconds (1.0f);
		rateUsAfterText.SetActive (true);

        yield return null;
	}

	// don't restart, appears behind the new pop-up window
	public void YetiSecretUnlockedCloseButtonPress()
	{
		yetiInfoPanel.SetActive (false);
		yetiSecretUnlockedCloseButton.SetActive (false);

		mainCameraDuplicate.gameObject.SetActive (false);

		charSelectCanvas.SetActive (false);
		charSelectCanvasCloseButton.SetActive(true);
		charSelectCanvas.GetComponent<GraphicRaycaster> ().enabled = false;

		charSelect.SetActive (true);
		canvas.SetActive (true);
		charSelectCharCount.SetActive (true);
		charSelectBackgroundImage.SetActive (false);
		screenshotButton.SetActive (false);

		ScrollRectSnapController_CharSelectRef.DestroyYetiPanelObjects ();
		Loader.secretYetiUnlockedThisPlay = false;
		SecretUnlockedCheck ();
	}

	public void SheriffSecretUnlockedCloseButtonPress()
	{
		sheriffInfoPanel.SetActive (false);
		sheriffSecretUnlockedCloseButton.SetActive (false);

		mainCameraDuplicate.gameObject.SetActive (false);

		charSelectCanvas.SetActive (false);
		charSelectCanvasCloseButton.SetActive(true);
		charSelectCanvas.GetComponent<GraphicRaycaster> ().enabled = false;

		charSelect.SetActive (true);
		canvas.SetActive (true);
		charSelectCharCount.SetActive (true);
		charSelectBackgroundImage.SetActive (false);
		screenshotButton.SetActive (false);

		ScrollRectSnapController_CharSelectRef.DestroySheriffPanelObjects ();
		Loader.secretSheriffUnlockedThisPlay = false;
		SecretUnlockedCheck ();
	}

    public void GodfatherSecretUnlockedCloseButtonPress()
    {
        godfatherInfoPanel.SetActive(false);
        godfatherSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyGodfatherPanelObjects();
        Loader.secretGodfatherUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void LumberjackSecretUnlockedCloseButtonPress()
    {
        lumberjackInfoPanel.SetActive(false);
        lumberjackSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyLumberjackPanelObjects();
        Loader.secretLumberjackUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void RockstarSecretUnlockedCloseButtonPress()
    {
        rockstarInfoPanel.SetActive(false);
        rockstarSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyRockstarPanelObjects();
        Loader.secretRockstarUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void PilotSecretUnlockedCloseButtonPress()
    {
        pilotInfoPanel.SetActive(false);
        pilotSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyPilotPanelObjects();
        Loader.secretPilotUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void StewartSecretUnlockedCloseButtonPress()
    {
        stewartInfoPanel.SetActive(false);
        stewartSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyStewartPanelObjects();
        Loader.secretStewartUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void PoliceSecretUnlockedCloseButtonPress()
    {
        policeInfoPanel.SetActive(false);
        policeSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyPolicePanelObjects();
        Loader.secretPoliceUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void FireSecretUnlockedCloseButtonPress()
    {
        fireInfoPanel.SetActive(false);
        fireSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyFirePanelObjects();
        Loader.secretFireUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void VikingSecretUnlockedCloseButtonPress()
    {
        vikingInfoPanel.SetActive(false);
        vikingSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyVikingPanelObjects();
        Loader.secretVikingUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void MormonSecretUnlockedCloseButtonPress()
    {
        mormonInfoPanel.SetActive(false);
        mormonSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyMormonPanelObjects();
        Loader.secretMormonUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void HunterSecretUnlockedCloseButtonPress()
    {
        hunterInfoPanel.SetActive(false);
        hunterSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyHunterPanelObjects();
        Loader.secretHunterUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void SasqSecretUnlockedCloseButtonPress()
    {
        sasqInfoPanel.SetActive(false);
        sasqSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroySasqPanelObjects();
        Loader.secretSasqUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void GrimSecretUnlockedCloseButtonPress()
    {
        grimInfoPanel.SetActive(false);
        grimSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyGrimPanelObjects();
        Loader.secretGrimUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void JackSecretUnlockedCloseButtonPress()
    {
        jackInfoPanel.SetActive(false);
        jackSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyJackPanelObjects();
        Loader.secretJackUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void QueenSecretUnlockedCloseButtonPress()
    {
        queenInfoPanel.SetActive(false);
        queenSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyQueenPanelObjects();
        Loader.secretQueenUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void KingSecretUnlockedCloseButtonPress()
    {
        kingInfoPanel.SetActive(false);
        kingSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyKingPanelObjects();
        Loader.secretKingUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void SharksuitSecretUnlockedCloseButtonPress()
    {
        sharksuitInfoPanel.SetActive(false);
        sharksuitSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroySharksuitPanelObjects();
        Loader.secretSharksuitUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void CouchSecretUnlockedCloseButtonPress()
    {
        couchInfoPanel.SetActive(false);
        couchSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyCouchPanelObjects();
        Loader.secretCouchUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void FlickSecretUnlockedCloseButtonPress()
    {
        flickInfoPanel.SetActive(false);
        flickSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyFlickPanelObjects();
        Loader.secretFlickUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }

    public void ArmchairSecretUnlockedCloseButtonPress()
    {
        armchairInfoPanel.SetActive(false);
        armchairSecretUnlockedCloseButton.SetActive(false);

        mainCameraDuplicate.gameObject.SetActive(false);

        charSelectCanvas.SetActive(false);
        charSelectCanvasCloseButton.SetActive(true);
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;

        charSelect.SetActive(true);
        canvas.SetActive(true);
        charSelectCharCount.SetActive(true);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);

        ScrollRectSnapController_CharSelectRef.DestroyArmchairPanelObjects();
        Loader.secretArmchairUnlockedThisPlay = false;
        SecretUnlockedCheck();
    }
}
