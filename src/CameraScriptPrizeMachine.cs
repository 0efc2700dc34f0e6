/*
 * Fits the prize machine view to the screen by setting a camera's orthographic size and the local
 * positions and scales of the player and two texts. OnEnable records the three starting positions
 * and sets a first size from the height-to-width ratio. prizeMachineScreenOrientationCheck then
 * picks values by orientation and by whether the diagonal is over 6.5 inches. It derives most
 * positions from the recorded starts and finally lets tall screens override the size.
 */
using UnityEngine;

public class CameraScriptPrizeMachine : MonoBehaviour {

	public Transform player;
	public Transform prizeMachineNameText;
	public Transform prizeMachineTryAgainOrNewText;

	public Camera mainCameraPrizeMachine;

	Vector3 startingPositionprizeMachineNameText;
	Vector3 landscapePositionprizeMachineNameText;
	Vector3 startingPositionprizeMachineTryAgainOrNewText;
	Vector3 landscapePositionprizeMachineTryAgainOrNewText;
	Vector3 playerStartingPosition;
	Vector3 playerLandscapePosition;

	void OnEnable()
	{
		startingPositionprizeMachineNameText = prizeMachineNameText.localPosition;
		startingPositionprizeMachineTryAgainOrNewText = prizeMachineTryAgainOrNewText.localPosition;
		playerStartingPosition = player.localPosition;
		// The ratio is height over width, so 1080x2340 (2.17) gets 7.5 and 1080x1920 (1.78) gets
		// 6.75.
		if (DeviceAspectRatio () > 1.9f) {
			mainCameraPrizeMachine.orthographicSize = 7.5f;
		} else {
            mainCameraPrizeMachine.orthographicSize = 6.75f;
        }
	}

	void OnDisable()
	{

	}

    private static float DeviceDiagonalSizeInInches()
    {
        float screenWidth = Screen.width / Screen.dpi;
        float screenHeight = Screen.height / Screen.dpi;
        float diagonalInches = Mathf.Sqrt(Mathf.Pow(screenWidth, 2) + Mathf.Pow(screenHeight, 2));
        return diagonalInches;
    }
    private static float DeviceAspectRatio()
    {
        float screenWidth = Screen.width / Screen.dpi;
        float screenHeight = Screen.height / Screen.dpi;
        float aspectRatio = screenHeight / screenWidth;
        return aspectRatio;
    }

    private void prizeMachineScreenOrientationCheck(){
		// The diagonal is in inches, from pixel size over dpi: 1080x1920 at 400 dpi is about 5.5,
		// which takes the smaller-screen branches.
		if (DeviceDiagonalSizeInInches () > 6.5f)
		{
			if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.PortraitUpsideDown)
			{
                mainCameraPrizeMachine.orthographicSize = 6.75f;
                player.localPosition = playerStartingPosition; 
				prizeMachineNameText.localPosition = startingPositionprizeMachineNameText;
			}
			else if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
			{
                mainCameraPrizeMachine.orthographicSize = 6.25f;
                player.localPosition = new Vector3 (playerStartingPosition.x, playerStartingPosition.y + 20, playerStartingPosition.z); 
				// The large-screen branches move only the name text; the try-again text and the
				// scales of both texts keep whatever a previous call set.
				prizeMachineNameText.localPosition = new Vector3 (startingPositionprizeMachineNameText.x, startingPositionprizeMachineNameText.y + 5, startingPositionprizeMachineNameText.z);
			}
		}
		else if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.PortraitUpsideDown)
		{
			player.localPosition = playerStartingPosition; 
			mainCameraPrizeMachine.orthographicSize = 6.2f;
			prizeMachineNameText.localPosition = new Vector3 (startingPositionprizeMachineNameText.x, startingPositionprizeMachineNameText.y - 25, startingPositionprizeMachineNameText.z); 
			prizeMachineNameText.localScale = new Vector3 (1.2f, 1.2f, 1.2f); 
			prizeMachineTryAgainOrNewText.localPosition = new Vector3 (startingPositionprizeMachineTryAgainOrNewText.x, startingPositionprizeMachineTryAgainOrNewText.y + 40, startingPositionprizeMachineTryAgainOrNewText.z); 
			prizeMachineTryAgainOrNewText.localScale = new Vector3 (1.2f, 1.2f, 1.2f); 
		}
		else if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			// Small landscape lifts the player 40 from its start, twice the large-screen lift of
			// 20.
			player.localPosition = new Vector3 (playerStartingPosition.x, playerStartingPosition.y + 40, playerStartingPosition.z); 
			mainCameraPrizeMachine.orthographicSize = 6.8f;
			// Unlike the other branches, these text positions are absolute values, not offsets
			// from the recorded starts, so they ignore where the texts began.
			prizeMachineNameText.localPosition = new Vector3 (0, - 135, 0); 
			prizeMachineNameText.localScale = new Vector3 (0.8f, 0.8f, 0.8f); 
			prizeMachineTryAgainOrNewText.localPosition = new Vector3 (0, 170, 0); 
			prizeMachineTryAgainOrNewText.localScale = new Vector3 (0.8f, 0.8f, 0.8f); 
		}	
		// Runs after every branch, so a ratio above 1.9 replaces the size chosen above with 8.
		if(DeviceAspectRatio() > 1.9f)
        {
            mainCameraPrizeMachine.orthographicSize = 8f;
        }	
	}
}
