/*
 * Moves the camera smoothly toward a target that follows the player only along z. The target's x
 * stays at a fixed offset and its y stays at the starting height. Start records the height gap and
 * schedules ScreenCheck, which picks the orthographic size and z offset from the screen's diagonal
 * and its height-to-width ratio. Update then eases the camera toward the target every frame with
 * SmoothDamp. screenOrientationCheck is a second rule set keyed on orientation; it writes the same
 * offsets and also sets the logo's scale.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour {

	public Transform player;
	public Transform logo;
	public Camera mainCamera;

	private float xOffset;
	private float yOffset;
	private float zOffset;


	private float xNew;
	private float yNew;
	private float zNew;

	private Vector3 newTargetPosition;

	float smoothTime = 0.15f;
	Vector3 velocity = Vector3.zero;
    
	void Start () {
        Invoke("ScreenCheck", 0f);
        xOffset = 0.15f;
		// yNew is computed only here, so later changes in the player's height never move the
		// camera vertically.
		yOffset = transform.position.y - player.transform.position.y;
		xNew = xOffset;
		yNew = player.transform.position.y + yOffset;
		zNew = player.transform.position.z + zOffset;

	}

	void Update () {
		xNew = xOffset;
		// Recomputed each frame so that any zOffset set by ScreenCheck takes effect.
		zNew = player.transform.position.z + zOffset;

		newTargetPosition = new Vector3 (xNew, yNew, zNew);
		// velocity carries over between frames; smoothTime 0.15 is roughly the time in seconds
		// taken to close the gap.
		transform.position = Vector3.SmoothDamp (transform.position, newTargetPosition, ref velocity, smoothTime);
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
        // Dpi cancels out, so this is height over width in pixels: 1080x2340 gives about 2.17.
        float aspectRatio = screenHeight / screenWidth;
        return aspectRatio;
    }
    private void ScreenCheck()
    {
        if (DeviceDiagonalSizeInInches() > 6.5f)
        {
            mainCamera.orthographicSize = 6f;
        }
        else
        {
            mainCamera.orthographicSize = 6.5f;
        }
        // Tall screens override the size chosen above; 1920/1080 is 1.78, which keeps the size of
        // 6.5 or 6 and leaves zOffset at 0.
        if(DeviceAspectRatio() > 1.9f)
        {
            mainCamera.orthographicSize = 7.5f;
            zOffset = 0.25f;
        }
        else
        {
            zOffset = 0f;
        }
    }
    private void screenOrientationCheck()
	{
		if (DeviceDiagonalSizeInInches () > 6.5f)
		{
			if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.PortraitUpsideDown)
			{
				mainCamera.orthographicSize = 6f;
				zOffset = 0.5f;
				logo.localScale = new Vector3 (3, 3, 3);
				xOffset = 0.15f;
			}
			else if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
			{
				mainCamera.orthographicSize = 4f;
				zOffset = -1.8f;
				logo.localScale = new Vector3 (2, 2, 2);
				xOffset = 0.65f;
			}

		}
		else if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.PortraitUpsideDown)
		{
			mainCamera.orthographicSize = 6.5f;

			zOffset = 0.5f;
			logo.localScale = new Vector3 (3, 3, 3);
			xOffset = 0.15f;
		}
		else if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			mainCamera.orthographicSize = 2.85f;
			zOffset = -1.8f;
			logo.localScale = new Vector3 (2, 2, 2);
			xOffset = 0.65f;
		}
	}
}
