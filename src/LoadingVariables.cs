/*
 * Holds static counters that other code reaches through the class name. Awake resets them each
 * time an instance wakes: three to 0 and two to 1000.
 */
using UnityEngine;

public class LoadingVariables : MonoBehaviour {
	public static int gameCounterThisSession;
	public static int otherGames3OptionCounter;
	public static int previousLockedArrayCounter;
	public static int previousOptionShown;
	public static int previousOptionShownMinus1;


	void Awake()
	{
		gameCounterThisSession = 0;
		otherGames3OptionCounter = 0;
		previousLockedArrayCounter = 0;
		previousOptionShown = 1000;
		previousOptionShownMinus1 = 1000;
	}
}
