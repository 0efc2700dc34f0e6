/*
 * Places a second camera at a target worked out like the main follow camera's, but with no
 * smoothing and no per-frame update. Start records the height gap and schedules ScreenCheck, which
 * sets the orthographic size and zOffset from the diagonal and the height-to-width ratio.
 * screenOrientationCheck chooses the size, offsets and logo scale from diagonal and orientation,
 * builds the target, and snaps the camera there only while
 * ScrollRectSnapController_CharSelect.charSelectorOpen is true.
 */
using UnityEngine;

public class CameraScriptDuplicate : MonoBehaviour {

	public Transform player;
	public Transform logo;
	public Camera mainCameraDuplicate;

	private float xOffset;
	private float yOffset;
	private float zOffset;


	private float xNew;
	private float yNew;
	private float zNew;

	private Vector3 newTargetPosition;
	private Vector3 originalPosition;
	void Start () {
		// The vertical target is fixed from this starting gap, and nothing in this class
		// recomputes it.
		yOffset = transform.position.y - player.transform.position.y;
		yNew = player.transform.position.y + yOffset;
        Invoke("ScreenCheck", 0f);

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
    private void ScreenCheck()
    {
        if (DeviceDiagonalSizeInInches() > 6.5f)
        {
            mainCameraDuplicate.orthographicSize = 6f;
        }
        else
        {
            mainCameraDuplicate.orthographicSize = 6.5f;
        }
        if (DeviceAspectRatio() > 1.9f)
        {
            mainCameraDuplicate.orthographicSize = 7.5f;
            zOffset = 0.25f;
        }
        else
        {
            zOffset = 0f;
        }
    }
    /// <summary>
    /// Orientations other than the four portrait and landscape values match no branch and leave the
    /// size, the offsets and the logo as they were.
    /// </summary>
    private void screenOrientationCheck(){
		if (DeviceDiagonalSizeInInches () > 6.5f)
		{
			if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.PortraitUpsideDown)
			{
				mainCameraDuplicate.orthographicSize = 6.5f;
				zOffset = 0.5f;
				logo.localScale = new Vector3 (3, 3, 3);
				xOffset = 0.15f;
			}
			else if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
			{
				mainCameraDuplicate.orthographicSize = 4f;
				zOffset = -1.8f;
				logo.localScale = new Vector3 (2, 2, 2);
				xOffset = 0.65f;
			}
		}
		else if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.PortraitUpsideDown)
		{
			mainCameraDuplicate.orthographicSize = 6.5f;
			zOffset = 0.5f;
			logo.localScale = new Vector3 (3, 3, 3);
			xOffset = 0.15f;
		}
		else if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			// Smaller screens in landscape zoom in to 2.85, against 4 on screens with a diagonal
			// over 6.5 inches.
			mainCameraDuplicate.orthographicSize = 2.85f;
			zOffset = -1.8f;
			logo.localScale = new Vector3 (2, 2, 2);
			xOffset = 0.65f;
		}      
        // The target uses the player's z at the moment of this call, so the camera stays where it
        // is until this method runs again.
        xNew = xOffset;
        zNew = player.transform.position.z + zOffset;
        newTargetPosition = new Vector3 (xNew, yNew, zNew);

		if (ScrollRectSnapController_CharSelect.charSelectorOpen) {
			transform.position = newTargetPosition;
		}

	}
}
