/*
 * Quits the application while Escape is held, but only on Android.
 */
using UnityEngine;

public class AndroidBackButton: MonoBehaviour{
	
	void Update () {
		if (Input.GetKey(KeyCode.Escape))
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				Application.Quit();
				return;
			}
		}

	}

}
