/*
 * Swaps the button image between two sprites every half second while enabled, and stops the repeat
 * when disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharSelectorButton : MonoBehaviour {

	public Image buttonImage;

	public Sprite redEyesSprite;
	public Sprite blueEyesSprite;

	void ButtonImageSwitch()
	{
		// Any sprite other than redEyesSprite switches to red first.
		if (buttonImage.sprite == redEyesSprite)
		{
			buttonImage.sprite = blueEyesSprite;
		}
		else
		{
			buttonImage.sprite = redEyesSprite;
		}
	}

	void OnEnable()
	{
		InvokeRepeating ("ButtonImageSwitch", 0.5f, 0.5f);
	}

	void OnDisable()
	{
		CancelInvoke ("ButtonImageSwitch");
	}
}
