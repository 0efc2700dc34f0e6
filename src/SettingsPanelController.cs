/*
 * Drives the settings panel, whose four toggles each have a down and an up button plus labels.
 * Start reads four PlayerPrefs int keys, each 1 when unset, and shows the matching button and
 * label of every pair; it does not apply quality level, frame rate or volume. Each handler flips
 * its pair and saves its key. The two battery-saver toggles together pick one of four named
 * quality levels by reading the other toggle's key, and the first also sets the frame rate. A
 * static flag polled every 0.3 s hides the close, restore and tutorial controls while set.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SettingsPanelController : MonoBehaviour 
{	
	public GameObject disableRecordButton;
	public GameObject enableRecordButton;
	public GameObject muteButton;
	public GameObject unmuteButton;
	public GameObject batterySaver2ButtonDown;
	public GameObject batterySaver2ButtonUp;
	public GameObject BatterySaver1ButtonDown;
	public GameObject BatterySaver1ButtonUp;
	public GameObject closeSettingsPanelButton;
	public GameObject settingsPanel;
	public GameObject gameOverPanel;
	public GameObject screenshotButton;
	public GameObject restartButton;
    public GameObject restoreFeature;
    public GameObject tutorialFeature;
	
	public GameObject disableRecordText;
	public GameObject enableRecordText;
	public GameObject muteText;
	public GameObject unmuteText;
	public GameObject batterySaver1Text;
	public GameObject superSmoothText;
	public GameObject batterySaver2Text;
	public GameObject shadowsOnText;

	public AudioListener playerAudioListener;

    /// <summary>
    /// Static so other scripts can set it; Start clears it when the panel first starts.
    /// </summary>
    public static bool restorePurchasesButtonPressed; 
	
	void Start()
	{
        restorePurchasesButtonPressed = false;

        InvokeRepeating ("RestorePurchasesCheck", 0f, 0.3f);

		// 1 means battery saver 1 is off, with 60 fps, matching BatterySaver1ButtonPressUp and
		// TargetFramerate60.
		int batteryButton1 = PlayerPrefs.GetInt ("BatterySaver1Button", 1);
				
		if (batteryButton1 == 1) 
		{
			BatterySaver1ButtonDown.SetActive (true);
			BatterySaver1ButtonUp.SetActive (false);
			batterySaver1Text.SetActive (true);
			superSmoothText.SetActive (false);
		} 
		else 
		{
			BatterySaver1ButtonDown.SetActive (false);
			BatterySaver1ButtonUp.SetActive (true);
			batterySaver1Text.SetActive (false);
			superSmoothText.SetActive (true);
		}

		closeSettingsPanelButton.SetActive (true);
				
		int batteryButton2 = PlayerPrefs.GetInt ("BatterySaver2Button", 1);
				
		if (batteryButton2 == 0) 
		{
			batterySaver2ButtonDown.SetActive (false);
			batterySaver2ButtonUp.SetActive (true);
			batterySaver2Text.SetActive (false);
			shadowsOnText.SetActive (true);
		} 
		else 
		{
			batterySaver2ButtonDown.SetActive (true);
			batterySaver2ButtonUp.SetActive (false);
			batterySaver2Text.SetActive (true);
			shadowsOnText.SetActive (false);
		}
				
		// "Muted" holds 0 when muted and 1 when sound is on, so an unset key shows the unmuted
		// state.
		int muted = PlayerPrefs.GetInt ("Muted", 1);
		
		if (muted ==0) 
		{
			muteButton.SetActive (false);
			unmuteButton.SetActive (true);
			unmuteText.SetActive (true);
			muteText.SetActive (false);
		} 
		else 
		{
			muteButton.SetActive (true);
			unmuteButton.SetActive (false);
			unmuteText.SetActive (false);
			muteText.SetActive (true);
		}
				
		int record = PlayerPrefs.GetInt ("RecordButton", 1);
				
		if (record == 0) 
		{
			disableRecordButton.SetActive (false);
			disableRecordText.SetActive (false);
			enableRecordButton.SetActive (true);
			enableRecordText.SetActive (true);
			
		} 
		else
		{
			disableRecordButton.SetActive (true);
			disableRecordText.SetActive (true);
			enableRecordButton.SetActive (false);
			enableRecordText.SetActive (false);
		}
	}

    /// <summary>
    /// Re-applies the flag every poll, so these three controls follow any change to
    /// restorePurchasesButtonPressed within 0.3 s.
    /// </summary>
    void RestorePurchasesCheck()
    {
        if (restorePurchasesButtonPressed == true)
        {
            closeSettingsPanelButton.SetActive(false);
            restoreFeature.SetActive (false);
            tutorialFeature.SetActive (false);
        }
        else
        {
            closeSettingsPanelButton.SetActive(true);
            restoreFeature.SetActive (true);
            tutorialFeature.SetActive (true);
        }
    }

    /// <summary>
    /// Start runs only once per component, so after a disable and re-enable this polling does not
    /// resume.
    /// </summary>
    void OnDisable()
    {
        CancelInvoke("RestorePurchasesCheck");
    }
	
	/// <summary>
	/// StopRecording is called on both branches; only an active recording also opens the Everyplay
	/// sharing modal.
	/// </summary>
	public void DisableRecordButtonPress()
	{
        if (Everyplay.IsRecording())
        {
            Everyplay.StopRecording();
            Everyplay.ShowSharingModal();
        }
        else
        {
            Everyplay.StopRecording();
        }

        disableRecordButton.SetActive (false);
		disableRecordText.SetActive (false);
		enableRecordButton.SetActive (true);
		enableRecordText.SetActive (true);

		PlayerPrefs.SetInt ("RecordButton", 0);
		PlayerPrefs.Save ();
	}
	
	public void EnableRecordButtonPress()
	{
		disableRecordButton.SetActive (true);
		disableRecordText.SetActive (true);
		enableRecordButton.SetActive (false);
		enableRecordText.SetActive (false);
		
		PlayerPrefs.SetInt ("RecordButton", 1);
		PlayerPrefs.Save ();
	}
	
	public void MuteButtonPress()
	{
		AudioListener.volume = 0f;
				
		muteButton.SetActive (false);
		unmuteButton.SetActive (true);
		
		muteText.SetActive(false);
		unmuteText.SetActive(true);
		
		PlayerPrefs.SetInt ("Muted", 0);
		PlayerPrefs.Save ();
	}
	
	public void UnmuteButtonPress()
	{
		AudioListener.volume = 1f;
				
		muteButton.SetActive (true);
		unmuteButton.SetActive (false);
		
		PlayerPrefs.SetInt ("Muted", 1);
		PlayerPrefs.Save ();

		muteText.SetActive (true);
		unmuteText.SetActive (false);
	}
	
	/// <summary>
	/// Together the two keys map to quality names: both toggles off gives Default, only saver 1
	/// gives BatterySaver1, only saver 2 gives BatterySaver2, both give BatterySaver3. The key is
	/// written only when a matching name exists; the buttons flip either way. Passing false to
	/// SetQualityLevel skips Unity's expensive changes such as antialiasing.
	/// </summary>
	public void BatterySaver2ButtonPressDown()
	{
		int battery1 = PlayerPrefs.GetInt ("BatterySaver1Button", 1);
		
		string[] names = QualitySettings.names;
		for (int i = 0; i < names.Length; i++)
		{			
			if(battery1 == 1)
			{
				if(names[i] == "BatterySaver2")
				{
					QualitySettings.SetQualityLevel(i, false);
					PlayerPrefs.SetInt ("BatterySaver2Button", 0);
					PlayerPrefs.Save ();
				}
			}
			else
			{
				if(names[i] == "BatterySaver3")
				{
					QualitySettings.SetQualityLevel(i, false);
					PlayerPrefs.SetInt ("BatterySaver2Button", 0);
					PlayerPrefs.Save ();
				}
			}
		}
		
		batterySaver2ButtonDown.SetActive (false);
		batterySaver2ButtonUp.SetActive (true);
		
		shadowsOnText.SetActive (true);
		batterySaver2Text.SetActive (false);
	}
	
	public void BatterySaver2ButtonPressUp()
	{
		int battery1 = PlayerPrefs.GetInt ("BatterySaver1Button", 1);
		
		string[] names = QualitySettings.names;
		for(int i = 0; i < names.Length; i++)
		{			
			if(battery1 == 1)
			{
				if(names[i] == "Default")
				{
					QualitySettings.SetQualityLevel(i, false);
					PlayerPrefs.SetInt ("BatterySaver2Button", 1);
					PlayerPrefs.Save ();
				}
			}
			else
			{
				if(names[i] == "BatterySaver1")
				{
					QualitySettings.SetQualityLevel(i, false);
					PlayerPrefs.SetInt ("BatterySaver2Button", 1);
					PlayerPrefs.Save ();
				}
			}

		}
		
		batterySaver2ButtonDown.SetActive (true);
		batterySaver2ButtonUp.SetActive (false);
		
		shadowsOnText.SetActive (false);
		batterySaver2Text.SetActive (true);
	}
	
	public void BatterySaver1ButtonPressDown()
	{		
		int battery2 = PlayerPrefs.GetInt ("BatterySaver2Button", 1);
		
		string[] names = QualitySettings.names;
		for(int i = 0; i < names.Length; i++)
		{			
			if(battery2 == 1)
			{
				if(names[i] == "BatterySaver1")
				{
					QualitySettings.SetQualityLevel(i, false);
					PlayerPrefs.SetInt ("BatterySaver1Button", 0);
					PlayerPrefs.Save ();
				}
			}
			else
			{
				if(names[i] == "BatterySaver3")
				{
					QualitySettings.SetQualityLevel(i, false);
					PlayerPrefs.SetInt ("BatterySaver1Button", 0);
					PlayerPrefs.Save ();
				}
			}			
		}

		// Set whether or not a quality level matched; TargetFramerate60 applies the same 30/60
		// rule from the saved key on load.
		Application.targetFrameRate = 30;

		BatterySaver1ButtonDown.SetActive (false);
		BatterySaver1ButtonUp.SetActive (true);
		
		batterySaver1Text.SetActive (false);
		superSmoothText.SetActive (true);
	}
	
	public void BatterySaver1ButtonPressUp()
	{
		int battery2 = PlayerPrefs.GetInt ("BatterySaver2Button", 1);
		
		string[] names = QualitySettings.names;
		for(int i = 0; i < names.Length; i++)
		{			
			if(battery2 == 1)
			{
				if(names[i] == "Default")
				{
					QualitySettings.SetQualityLevel(i, false);
					PlayerPrefs.SetInt ("BatterySaver1Button", 1);
					PlayerPrefs.Save ();
				}
			}
			else
			{
				if(names[i] == "BatterySaver2")
				{
					QualitySettings.SetQualityLevel(i, false);
					PlayerPrefs.SetInt ("BatterySaver1Button", 1);
					PlayerPrefs.Save ();
				}
			}		
		}

		Application.targetFrameRate = 60;

		BatterySaver1ButtonDown.SetActive (true);
		BatterySaver1ButtonUp.SetActive (false);
		
		batterySaver1Text.SetActive (true);
		superSmoothText.SetActive (false);
	}

	public void TutorialButtonPress()
	{
		SceneManager.LoadScene ("Tutorial");
	}

	/// <summary>
	/// Hands control back to the game-over panel and its screenshot and restart buttons.
	/// </summary>
	public void CloseSettingsPanelButtonPress()
	{
		settingsPanel.SetActive (false);
		closeSettingsPanelButton.SetActive (false);

		gameOverPanel.SetActive (true);
		screenshotButton.SetActive (true);
		restartButton.SetActive (true);
	}
}
