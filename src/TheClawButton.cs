/*
 * Blinks a button by swapping its Image between two sprites every 0.5 s while enabled, starting
 * half a second after enable. Any sprite other than buttonSprite1 is replaced by buttonSprite1,
 * and disabling cancels the repeat so enables do not stack.
 */
using UnityEngine;
using UnityEngine.UI;

public class TheClawButton : MonoBehaviour 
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
