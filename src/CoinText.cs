using UnityEngine;
using UnityEngine.UI;

public class CoinText : MonoBehaviour {

	public GameObject coinImage;

	private Text coinText;

	// Use this for initialization
	void Start () 
    {
		// The text and its coin image start hidden, and InvokeRepeating still runs while the
		// object is inactive.
		gameObject.SetActive (false);
		coinImage.SetActive (false);

		coinText = GetComponent <Text> ();

		// Refreshes every 0.3 seconds rather than every frame.
		InvokeRepeating ("CoinTextUpdate", 0.0f, 0.3f);
	} //END START

	void CoinTextUpdate ()
	{
		coinText.text = string.Empty + CoinStuff.coinCount;
	} //END COINTEXTUPDATE

} //END CLASS
