using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// The animator on this object needs a "Restart" trigger.
/// </summary>
public class RestartButton : MonoBehaviour {


	//RESTART BUTTONS ================
	public Button restartButton;
	public Button prizeMachineButton;
	public Button screenshotButton;
	public Button leaderboardButton;
	public Button reloadPrizeMachineButton;

	//TEXT ================
	public GameObject prizeMachineNameText;
	public GameObject prizeMachineTryAgainOrNewText;
	public GameObject coinText;
	public GameObject coinImage;
	public GameObject scoreText;
	public GameObject bestScoreText;
	public GameObject coinText1;
	public GameObject scoreText1;
	public GameObject bestScoreText1;

	//OTHER ================
	public GameObject settingsButton;
	public GameObject gameOverPanel;
	public GameObject IAPButton;


	//RESTART BUTTON PRESSED  ================
	public static bool restartButtonPressed;

	Animator anim;


	//START ================
	void Start () {
		//Get animator
		anim = GetComponent<Animator>();

		//Set this to false so if leave level scene with restart button can start again
		restartButtonPressed = false;
	}


	/// <summary>
	/// Coins are saved before the scene reloads, and the UI is hidden at once while the animation
	/// plays during the one second delay.
	/// </summary>
	public void RestartButtonPress() {
		//To stop the background scene animation being overridden
		restartButtonPressed = true;

		//Game to stop and go to next scene on next screen
		anim.SetTrigger("Restart");

		//Save coins
		CoinStuff.CoinStuffSave();

		//RESTART BUTTONS ================
		restartButton.gameObject.SetActive (false);
		prizeMachineButton.gameObject.SetActive (false);

		//TEXT ================
		prizeMachineNameText.SetActive(false);
		prizeMachineTryAgainOrNewText.SetActive(false);
		coinText.SetActive (false);
		coinImage.SetActive (false);
		scoreText.SetActive (false);
		bestScoreText.SetActive (false);
		coinText1.SetActive (false);
		scoreText1.SetActive (false);
		bestScoreText1.SetActive (false);

		//OTHER ================
		settingsButton.SetActive (false);
		screenshotButton.gameObject.SetActive (false);
		leaderboardButton.gameObject.SetActive (false);
		reloadPrizeMachineButton.gameObject.SetActive (false);
		IAPButton.SetActive (false);
		gameOverPanel.SetActive (false);

		//Load Level Scene 
		Invoke ("LoadNextScene", 1f);
	}


	void LoadNextScene() {
		SceneManager.LoadScene ("Scene1");
	}


}
