/*
 * Shows the leaderboard after a 0.2 s delay, connecting to Google Play first if needed. If it
 * isn't connected, it makes up to two connect attempts, each followed by a 1 s wait and a recheck.
 * It shows an Android message if still unconnected.
 */
using UnityEngine;
using System.Collections;
using SA.Common.Pattern;

public class LeaderboardButton : MonoBehaviour
{
	public void LeaderboardButtonPress(){
		StartCoroutine ("LeaderboardButtonPressAndPause");
	}

	IEnumerator LeaderboardButtonPressAndPause(){
		yield return new WaitForSeconds (0.2f);
		if (GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
			GooglePlayManager.Instance.ShowLeaderBoardById ("YOUR_LEADERBOARD_ID");
		} else {
			GooglePlayConnection.Instance.Connect();
			yield return new WaitForSeconds(1f);
			if (GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
				GooglePlayManager.Instance.ShowLeaderBoardById ("YOUR_LEADERBOARD_ID");
			}
		}
		// This point is reached unconnected only when the first attempt failed, so this is the
		// second try.
		if (GooglePlayConnection.State != GPConnectionState.STATE_CONNECTED) {
			GooglePlayConnection.Instance.Connect();
			yield return new WaitForSeconds(1f);
			if (GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
				GooglePlayManager.Instance.ShowLeaderBoardById ("YOUR_LEADERBOARD_ID");
			}
		}
		if (GooglePlayConnection.State != GPConnectionState.STATE_CONNECTED) {
			AndroidMessage.Create ("User not connected to Google Play", "Please check your internet connect, then make sure you are logged in to Google Play.");
		}

	}
}
