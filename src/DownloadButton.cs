/*
 * Flashes the button by swapping between two sprites every half second while the object is
 * enabled.
 */
using UnityEngine;

public class DownloadButton : MonoBehaviour {

	public UnityEngine.UI.Image buttonImage;
	public Sprite buttonSprite1;
	public Sprite buttonSprite2;

	private void ButtonImageSwitch()
	{
		if (buttonImage.sprite == buttonSprite1) 
		{
			buttonImage.sprite = buttonSprite2;
		} else 
		{
			buttonImage.sprite = buttonSprite1;
		}
	} //END BUTTONIMAGESWITCH

	void OnEnable ()
	{
		InvokeRepeating ("ButtonImageSwitch", 0.5f, 0.5f);
	}

	void OnDisable ()
	{
		// Cancelling here keeps re-enabling from stacking repeats.
		CancelInvoke ("ButtonImageSwitch");
	}
}
