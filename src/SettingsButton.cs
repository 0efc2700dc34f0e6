/*
 * Opens the settings panel and its close button, hiding the game-over panel, screenshot button and
 * restart button.
 */
using UnityEngine;

public class SettingsButton : MonoBehaviour {

	public GameObject settingsPanel, closeSettingsPanelButton, gameOverPanel, screenshotButton, restartButton;

	public void SettingsButtonPress () 
	{
		settingsPanel.SetActive (true);
		closeSettingsPanelButton.gameObject.SetActive (true);
		gameOverPanel.SetActive (false);
		screenshotButton.SetActive (false);
		restartButton.SetActive (false);
	}
}
