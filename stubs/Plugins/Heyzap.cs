// Stand-in for the Heyzap ads plug-in (not the ad service): Fetch makes one ad available and Show
// plays it a frame later, telling the display listener "show" then "incentivized_result_complete".
using UnityEngine;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;
		public static string publisherId;
		public static void Start(string id, int options) { publisherId = id; }
	}

	public static class HZIncentivizedAd
	{
		public delegate void AdDisplayListener(string state, string tag);
		static AdDisplayListener listener;
		static bool available;

		public static void Fetch() { available = true; }
		public static bool IsAvailable() { return available; }
		public static void SetDisplayListener(AdDisplayListener l) { listener = l; }

		public static void Show()
		{
			if (!available) return;
			available = false;
			Engine.Print("Ad: playing an incentivized ad");
			new GameObject("HZIncentivizedAd").AddComponent<AdPlayer>();
		}

		/// <summary>Reports the ad's states on the next frame, as the SDK's callbacks arrive after Show.</summary>
		class AdPlayer : MonoBehaviour
		{
			void Start()
			{
				listener?.Invoke("show", "");
				listener?.Invoke("incentivized_result_complete", "");
				Destroy(gameObject);
			}
		}
	}
}
