/*
 * Reveals the menu buttons and the coin and score displays once a loading animation reports that
 * it has finished, unless play has already started. Start polls every 0.2 seconds, and
 * SetLoadingAnimationEndedTrue raises the static flag. After showing the UI, the poll resets the
 * flag and stops itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class CanvasLoadingController : MonoBehaviour {

	public static bool loadingAnimationEnded;
	public Button startButton;
	public Button charSelectButton;
	public GameObject coinText;
	public GameObject coinImagePH;
	public GameObject coinImage;
	public GameObject scoreText;
	public GameObject coinText1;
	public GameObject scoreText1;
	Animator anim;


	void Start () 
	{
		loadingAnimationEnded = false;
		InvokeRepeating ("CheckIfAnimEnded", 0.2f, 0.2f);
		anim = GetComponent<Animator> ();
		coinImagePH.SetActive (false);
	}

	void CheckIfAnimEnded(){
		// If PlayerController.startedPlaying is already true, the flag stays set and polling
		// continues.
		if ((loadingAnimationEnded == true) && (PlayerController.startedPlaying == false)) {
			startButton.gameObject.SetActive (true);
			charSelectButton.gameObject.SetActive (true);
			coinText.SetActive (true);
			coinImagePH.SetActive (true);
			coinImage.SetActive (true);
			scoreText.SetActive (true);
			coinText1.SetActive (true);
			scoreText1.SetActive (true);
			loadingAnimationEnded = false;
			CancelInvoke ("CheckIfAnimEnded");
		}
	}

	void SetLoadingAnimationEndedTrue(){
		loadingAnimationEnded = true;
	}

	public void LogoMoveDown(){
		anim.SetTrigger ("LogoMoveDownTrigger");
	}
}
