/*
 * Every 0.3 seconds shows how many more coins are needed to reach
 * GameOverPanelController.coinsForPrizeMachine.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinsToGoText : MonoBehaviour {

	private Text coinsToGoText;

	private int coinsRemaining;

	// Use this for initialization
	void Start () 
	{
		coinsToGoText = GetComponent <Text> ();

		InvokeRepeating ("CoinTextUpdate", 0.0f, 0.3f);
	} //END START

	void CoinTextUpdate ()
	{
		// For example, a target of 100 with 99 coins gives "1 coin to go"; at or past the target
		// the text is cleared.
		coinsRemaining = GameOverPanelController.coinsForPrizeMachine - CoinStuff.coinCount;

        if (coinsRemaining == 1)
        {
            coinsToGoText.text = string.Empty + coinsRemaining + " coin to go";
        }
        else if (coinsRemaining > 1)
        {
            coinsToGoText.text = string.Empty + coinsRemaining + " coins to go";
        }
        else
        {
            coinsToGoText.text = string.Empty;
        }
	} //END COINTEXTUPDATE
} //END CLASS
