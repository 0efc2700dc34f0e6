/*
 * Captures the screen into a texture and passes it with a caption to the Android share intent.
 */
using UnityEngine;
using System.Collections;


public class ScreenshotButton : MonoBehaviour {


	public void ScreenshotButtonPress() {
		StartCoroutine("PostScreenshot");
	}


	IEnumerator PostScreenshot() {
		// Waiting until frame end lets rendering finish before pixels are read.
		yield return new WaitForEndOfFrame();

		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
		tex.Apply();

		AndroidSocialGate.StartShareIntent(
			"Super Mad Cow",
			"Love #SuperMadCow! http://download.example/game",
			tex,
			string.Empty
			);

		Destroy(tex);
	}
}
