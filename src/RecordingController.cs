using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class RecordingController : MonoBehaviour {


	public GameObject recordButton;
	public GameObject stopRecordButton;
	public Image stopRecordingButtonImage;
	public Sprite stopRecordingUnpressed;
	public Sprite startRecordingUnpressed;

	int recordButtonOnInSettings;
	

	//RECORDING
	//=========
	//When start recording button is pressed 
	public void RecordButtonPress() {
		//start recording
		Everyplay.StartRecording ();
		//change the buttons to show recording (recording button hidden til Everyplay finishes recording again)
		recordButton.SetActive(false);
		// Both buttons stay hidden while recording starts; CheckIfRecordingReady shows the stop
		// button once Everyplay reports it is recording.
		stopRecordButton.SetActive(false);
		//blinking record light
		InvokeRepeating("ButtonImageSwitch", 0.5f, 0.5f);
	}
	

	//When stop recording button is pressed
	public void StopRecordButtonPress() {
		//change buttons to show paused for finishing recording (recording button hidden til Everyplay finishes recording again)
		stopRecordButton.SetActive(false);
		//stop recordings
		Everyplay.StopRecording ();
		//Show the video share modals
		Everyplay.ShowSharingModal();
		//Stop record light
		CancelInvoke("ButtonImageSwitch");
		//Check for when recording is ready again to show recording button
		InvokeRepeating ("StoppedRecordingIsReadyAgain", 0f, 0.5f);
	}
	

	//Check for when recording is ready again to show recording button
	void StoppedRecordingIsReadyAgain() {
		//IF EVERYPLAY RECORDING IS SUPPORTED
		if (Everyplay.IsRecordingSupported()) {
			//If Everyplay is ready then recording must have finished
			if (Everyplay.IsReadyForRecording() && !    Everyplay.IsRecording()) {
				//Show the recording button and hide the stop button
				recordButton.SetActive(true);
				stopRecordButton.SetActive(false);
				//Stop this repeating so doesnt repeat after wont recording
				CancelInvoke("StoppedRecordingIsReadyAgain");
			}
		}
		//IF RECORDING NOT SUPPORTED
		else {
			//If player has started playing then...
			if (PlayerController.startedPlaying == true) {
				//Stop this repeating so doesnt repeat after wont recording
				CancelInvoke("StoppedRecordingIsReadyAgain");
			}
		}
	}


	//Start is called before the first frame update
	void Start () {
		//Disable single core devices
		Everyplay.SetDisableSingleCoreDevices(true);
		//Get Record Button on or off from Settings
		recordButtonOnInSettings = PlayerPrefs.GetInt("RecordButton", 1);
		//if record button on in Settings continue...
		if (recordButtonOnInSettings == 1) {
			//Invoke repeating to check if Everyplay is ready (every second)
			InvokeRepeating ("CheckIfRecordingReady", 0f, 1f);

			//if Everyplay is recording (when you return from another scene)
			if (Everyplay.IsRecording ()) {
				//record light flashing 
				InvokeRepeating ("ButtonImageSwitch", 0.5f, 0.5f);
			}
		}

		//if record button off in Settings set both record buttons off
		else {
			recordButton.SetActive(false);
			stopRecordButton.SetActive(false);
		}
	}


	//Switch recording button images for flash
	void ButtonImageSwitch() {
		if (stopRecordingButtonImage.sprite == stopRecordingUnpressed) {
			stopRecordingButtonImage.sprite = startRecordingUnpressed;
		}
		else {
			stopRecordingButtonImage.sprite = stopRecordingUnpressed;
		}
	}


	//Checks if recording button should be active (Invoked every second while Everyplay is initialising)
	void CheckIfRecordingReady() {
		//If loading animation has ended (then we can start recording on second screen)
		if (CanvasLoadingController.loadingAnimationEnded == true) {
			//If player has not started playing then...
			if (PlayerController.startedPlaying == false) {
				//If Everyplay has started recording then...
				if (Everyplay.IsRecording ()) {
					//Hide Record button and show Stop button
					recordButton.SetActive(false);
					stopRecordButton.SetActive(true);
				}

				//If recording is supported...
				if (Everyplay.IsRecordingSupported()) {
					//If Everyplay is ready then hide stop button and show record button
					if (Everyplay.IsReadyForRecording() && !    Everyplay.IsRecording()) {
						//Show the recording button and hide the stop button
						recordButton.SetActive(true);
						stopRecordButton.SetActive(false);
					} 
				}

				//If recording is not supported then hide the both buttons
				else {
					recordButton.SetActive(false);
					stopRecordButton.SetActive(false);
				}
			}

			//If player has started playing then hide the recording stop button
			else {
				stopRecordButton.SetActive(false);
				//Cancel Invoke repeating
				CancelInvoke("CheckIfRecordingReady");
			}
		}
	}

	
}
