/*
 * Every 0.5 s while enabled, toggles the Image between buttonSprite1 and buttonSprite2; a sprite
 * matching neither becomes buttonSprite1. OnDisable cancels the repeat, so a later OnEnable starts
 * one fresh cycle.
 */
using UnityEngine;
using UnityEngine.UI;

public class WatchAdButton : MonoBehaviour 
{
	public Image buttonImage;
	public Sprite buttonSprite1;
	public Sprite buttonSprite2;

	void ButtonImageSwitch()
	{
		if (buttonImage.sprite == buttonSprite1) 
		{
			
			buttonImage.sprite = buttonSprite2;
		}
		else
		{
			buttonImage.sprite = buttonSprite1;
		}
	}

	void OnEnable()
	{
		InvokeRepeating ("ButtonImageSwitch", .5f, .5f);
	}

	void OnDisable()
	{
		CancelInvoke ("ButtonImageSwitch");
	}
}
