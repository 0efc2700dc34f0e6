/*
 * Adjusts a character-view camera's orthographic size and the player's local height to suit the
 * screen's diagonal size and orientation. OnEnable captures the player's local position, and
 * prizeMachineScreenOrientationCheck rebuilds positions from that capture, so it depends on
 * OnEnable having run first.
 */
using UnityEngine;

public class CameraScriptGOCharacters : MonoBehaviour {

	public Transform player;

	public Camera mainCameraGOCharacters;

    Vector3 startingPositionprizeMachineNameText;
	Vector3 landscapePositionprizeMachineNameText;
	Vector3 startingPositionprizeMachineTryAgainOrNewText;
	Vector3 landscapePositionprizeMachineTryAgainOrNewText;
	Vector3 playerStartingPosition;
	Vector3 playerLandscapePosition;

	void OnEnable()
	{
		// Captured again on every enable, so a landscape offset still applied when the object is
		// disabled becomes the new base when it is enabled again.
		playerStartingPosition = player.localPosition;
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

	private void prizeMachineScreenOrientationCheck(){
		if (DeviceDiagonalSizeInInches () > 6.5f)
		{
			if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.PortraitUpsideDown)
			{
				mainCameraGOCharacters.orthographicSize = 6.75f;
				player.localPosition = playerStartingPosition; 

			}
			else if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
			{
				mainCameraGOCharacters.orthographicSize = 6.25f;
				// Offsets are added to the capture, not to the current position, so repeated calls
				// do not stack: a start y of 0 gives 20 every time.
				player.localPosition = new Vector3 (playerStartingPosition.x, playerStartingPosition.y + 20, playerStartingPosition.z); 

			}
		}
		else if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.PortraitUpsideDown)
		{
			player.localPosition = playerStartingPosition; 
			mainCameraGOCharacters.orthographicSize = 6.2f;

		}
		else if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			player.localPosition = new Vector3 (playerStartingPosition.x, playerStartingPosition.y + 40, playerStartingPosition.z); 
			mainCameraGOCharacters.orthographicSize = 6.8f;
		}
	}
}
