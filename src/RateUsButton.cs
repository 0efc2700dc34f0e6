/*
 * Blinks a button by swapping its image between two sprites every half second while the component
 * is enabled.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class RateUsButton : MonoBehaviour {

	public Image buttonImage;
	public Sprite buttonSprite1;
	public Sprite buttonSprite2;


	void ButtonImageSwitch() {
		// Any sprite other than the first is replaced by the first.
		if (buttonImage.sprite == buttonSprite1) {
			buttonImage.sprite = buttonSprite2;
		}
		else {
			buttonImage.sprite = buttonSprite1;
		}
	}


	void OnEnable() {
		InvokeRepeating ("ButtonImageSwitch", 0.5f, 0.5f);
	}


	void OnDisable() {
		CancelInvoke ("ButtonImageSwitch");
	}
	

}
