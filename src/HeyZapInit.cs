/*
 * Starts the Heyzap ad SDK when the scene begins and prefetches an incentivized ad.
 */
using UnityEngine;

public class HeyZapInit : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Heyzap.HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
		Heyzap.HZIncentivizedAd.Fetch ();
		
	}
}
