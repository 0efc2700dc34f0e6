/*
 * Sets the frame rate on Awake from the saved BatterySaver1Button key: 1 or unset gives 60, any
 * other value 30.
 */
using UnityEngine;

public class TargetFramerate60 : MonoBehaviour 
{
	void Awake()
	{
		int battery1 = PlayerPrefs.GetInt ("BatterySaver1Button", 1);
		
		if(battery1 == 1)
		{
			Application.targetFrameRate = 60;
		}
		else
		{
			Application.targetFrameRate = 30;
		}
	}
}
