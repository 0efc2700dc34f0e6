/*
 * Keeps two buttons in step with slot 2 of the character-select locked array. A value of 1 shows
 * the close button, and anything else shows the buy button, polled every 0.5 seconds while
 * enabled.
 */
using UnityEngine;
using UnityEngine.UI;


public class PigInfoPanelController : MonoBehaviour {
	public GameObject buyPigButton;
	public GameObject pigUnlockedCloseButton;


	void OnEnable()
	{
		InvokeRepeating ("UnlockedCheck", 0.0f, 0.5f);
	}

	void OnDisable()
	{
		CancelInvoke ("UnlockedCheck");
	}


	void UnlockedCheck()
	{
		if (ScrollRectSnapController_CharSelect.lockedArray [2] == 1) {
			buyPigButton.SetActive (false);
			pigUnlockedCloseButton.SetActive (true);

		} else {
			buyPigButton.SetActive (true);
			pigUnlockedCloseButton.SetActive (false);
		}
	}
}
