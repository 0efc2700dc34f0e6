/*
 * Hides the start button on Start; pressing it moves the logo down, hides the start,
 * character-select and recording buttons and turns off the overlay canvas's GraphicRaycaster so it
 * takes no clicks. It then sets the static pressedStartButton and PlayerController.startedPlaying
 * flags and deactivates the loading canvas three seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class StartButton : MonoBehaviour 
{
	public GameObject startButton;
	public GameObject charSelectButton;

	public GameObject canvasLoading;
	public GameObject canvasOverlay;

	public GameObject recordButton;
	public GameObject stopRecordButton;

	public static bool pressedStartButton;
	
	public CanvasLoadingController canvasLoadingControllerRef;

	void Start () 
	{
		startButton.gameObject.SetActive (false);
	}

	public void StartButtonPress () 
	{
		canvasLoadingControllerRef.LogoMoveDown ();
		
		startButton.gameObject.SetActive (false);
		charSelectButton.gameObject.SetActive (false);

		recordButton.SetActive (false);
		stopRecordButton.SetActive (false);
		
		canvasOverlay.GetComponent<GraphicRaycaster> ().enabled = false;
	
		pressedStartButton = true;
		PlayerController.startedPlaying = true;

		Invoke ("CloseCanvasLoading", 3f);
	}

	void CloseCanvasLoading()
	{
		canvasLoading.SetActive (false);
	}
}
