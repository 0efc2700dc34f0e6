/*
 * Connects to Google Play services on start and wires handlers to the GooglePlayConnection and
 * GooglePlayManager events. Start subscribes every listener and then schedules Connect through
 * Invoke instead of calling it directly. OnDestroy removes those same listeners, but only from
 * singletons that do not report themselves destroyed. The private methods each issue a single
 * leaderboard, achievement, account or token request. Some of them attach one-shot handlers that
 * unsubscribe themselves when the callback arrives. Leaderboard data is read and shown by
 * LEADERBOARD_ID, while submitScore posts by LEADERBOARD_NAME.
 */
using UnityEngine;
using System.Collections.Generic;
using SA.Common.Models;
using SA.Common.Pattern;

public class PlayServiceExamplePelranix : AndroidNativeExampleBase {

	/// <summary>
	/// SubmitScore takes this name, whereas GetLeaderBoard, ShowLeaderBoardById and
	/// ResetLeaderBoard take LEADERBOARD_ID. A submitted score shows up in UpdateBoardInfo only if
	/// both refer to the same board.
	/// </summary>
	const string LEADERBOARD_NAME = "Super Mad Cow";
	const string PIE_GIFT_ID = "";
	
	const string LEADERBOARD_ID = "YOUR_LEADERBOARD_ID";
	const string INCREMENTAL_ACHIEVEMENT_ID = "YOUR_INCREMENTAL_ACHIEVEMENT_ID";
	
	
	/// <summary>
	/// Fixed value that submitScore posts and nothing else changes.
	/// </summary>
	private int score = 100;


	void Start () {

		
		//Connection listeners
		GooglePlayConnection.ActionPlayerConnected += OnPlayerConnected;
		GooglePlayConnection.ActionPlayerDisconnected += OnPlayerDisconnected;
		GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
		
		
		//Manager listeners
		GooglePlayManager.ActionAchievementUpdated += OnAchievementUpdated;
		GooglePlayManager.ActionScoreSubmited += OnScoreSubmited;
		GooglePlayManager.ActionScoresListLoaded += OnScoreUpdated;
		GooglePlayManager.ActionSendGiftResultReceived += OnGiftResult;
		GooglePlayManager.ActionPendingGameRequestsDetected +=  OnPendingGiftsDetected;
		GooglePlayManager.ActionGameRequestsAccepted += OnGameRequestAccepted;
		GooglePlayManager.ActionOAuthTokenLoaded += ActionOAuthTokenLoaded;
		GooglePlayManager.ActionAvailableDeviceAccountsLoaded += ActionAvailableDeviceAccountsLoaded;
		
		GooglePlayManager.ActionAchievementsLoaded += OnAchievmnetsLoadedInfoListner;

		// Invoke looks the method up by this string, so renaming Connect without updating it means
		// no connection attempt is made at startup.
		Invoke ("Connect", 0);


	}


	/// <summary>
	/// Connects to Google Play services unless already connected.
	/// </summary>
	private void Connect() {
		// Returns early when already connected, so a repeat call does not start a second
		// connection.
		if(GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
			return;
		}
		
		if(GooglePlayConnection.State != GPConnectionState.STATE_CONNECTED) {
			GooglePlayConnection.Instance.Connect();
		}
	}


	void OnDestroy() {

		// Each singleton is checked separately, so a destroyed connection object does not prevent
		// unsubscribing from a still-living manager, or the reverse.
		if(!GooglePlayConnection.IsDestroyed) {

			
			GooglePlayConnection.ActionPlayerConnected -= OnPlayerConnected;
			GooglePlayConnection.ActionPlayerDisconnected -= OnPlayerDisconnected;
			GooglePlayConnection.ActionConnectionResultReceived -= ActionConnectionResultReceived;
		}
		
		if(!GooglePlayManager.IsDestroyed) {
			GooglePlayManager.ActionAchievementUpdated -= OnAchievementUpdated;
			GooglePlayManager.ActionScoreSubmited -= OnScoreSubmited;
			GooglePlayManager.ActionScoresListLoaded -= OnScoreUpdated;
			GooglePlayManager.ActionSendGiftResultReceived -= OnGiftResult;
			GooglePlayManager.ActionPendingGameRequestsDetected -= OnPendingGiftsDetected;
			GooglePlayManager.ActionGameRequestsAccepted -= OnGameRequestAccepted;
			GooglePlayManager.ActionAvailableDeviceAccountsLoaded -= ActionAvailableDeviceAccountsLoaded;
			GooglePlayManager.ActionOAuthTokenLoaded -= ActionOAuthTokenLoaded;
			
			GooglePlayManager.ActionAchievementsLoaded -= OnAchievmnetsLoadedInfoListner;
		}
	}
	
	
	
	private void ConncetButtonPress() {
		// Acts as a toggle: when connected it disconnects, and in any other state it connects. The
		// status bar text is set before the call returns.
		if(GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
			SA_StatusBar.text = "Disconnecting from Play Service...";
			GooglePlayConnection.Instance.Disconnect();
			
		} else {
			SA_StatusBar.text = "Connecting to Play Service...";
			GooglePlayConnection.Instance.Connect();
		}
	}



	private void GetAccs() {
		GooglePlayManager.Instance.RetrieveDeviceGoogleAccounts();
	}
	
	private void RetrieveToken() {
		GooglePlayManager.Instance.LoadToken();
	}


	private void showLeaderBoardsUI() {

		GooglePlayManager.Instance.ShowLeaderBoardsUI();

	}

	private void loadLeaderBoards() {
		
		// If no all-time public score for the current player is cached, the boards are loaded and
		// OnLeaderBoardsLoaded continues the work. Otherwise the cached score is shown at once,
		// for example 1500 gives "Super Mad Cow  score  1500", with two spaces on each side of
		// "score".
		if(GooglePlayManager.Instance.GetLeaderBoard(LEADERBOARD_ID).GetCurrentPlayerScore(GPBoardTimeSpan.ALL_TIME, GPCollectionType.PUBLIC) == null) {
			// One-shot subscription: OnLeaderBoardsLoaded removes itself first, so repeated
			// presses do not pile up handlers.
			GooglePlayManager.ActionLeaderboardsLoaded += OnLeaderBoardsLoaded;
			GooglePlayManager.Instance.LoadLeaderBoards();
			SA_StatusBar.text = "Loading Leader Boards Data...";
		} else {
			SA_StatusBar.text = "Super Mad Cow" + " " +" score" + "  " + GooglePlayManager.Instance.GetLeaderBoard(LEADERBOARD_ID).GetCurrentPlayerScore(GPBoardTimeSpan.ALL_TIME, GPCollectionType.PUBLIC).LongScore;
			UpdateBoardInfo();
		}
	}
	
	private void showLeaderBoard() {
		GooglePlayManager.Instance.ShowLeaderBoardById(LEADERBOARD_ID);
		
	}
	
	private void submitScore() {
		GooglePlayManager.Instance.SubmitScore(LEADERBOARD_NAME, score);

	}
	
	
	private void ResetBoard() {
		// UpdateBoardInfo runs right after the reset request, so it reads whatever the local board
		// cache holds at that moment.
		GooglePlayManager.Instance.ResetLeaderBoard(LEADERBOARD_ID);
		UpdateBoardInfo();
	}
	
	
	private void showAchievementsUI() {
		GooglePlayManager.Instance.ShowAchievementsUI();

	}
	
	private void loadAchievements() {
		// This handler is added alongside OnAchievmnetsLoadedInfoListner from Start, so both run
		// on the next achievements load, and only this one removes itself.
		GooglePlayManager.ActionAchievementsLoaded += OnAchievementsLoaded;
		GooglePlayManager.Instance.LoadAchievements();
	}
	
	
	private void reportAchievement() {
		GooglePlayManager.Instance.UnlockAchievement("achievement_simple_achievement_example");
	}
	
	
	private void incrementAchievement() {
		// Advances the incremental achievement by exactly one step per call.
		GooglePlayManager.Instance.IncrementAchievementById(INCREMENTAL_ACHIEVEMENT_ID, 1);
	}
	
	private void revealAchievement() {
		GooglePlayManager.Instance.RevealAchievement("achievement_hidden_achievement_example");
	}
	
	private void ResetAchievement() {
		GooglePlayManager.Instance.ResetAchievement(INCREMENTAL_ACHIEVEMENT_ID);
	}
	
	
	private void ResetAllAchievements() {
		GooglePlayManager.Instance.ResetAllAchievements();
	}
	
	
	private void SendGiftRequest() {
		
	}
	
	private void OpenInbox() {
		GooglePlayManager.Instance.ShowRequestsAccepDialog();
	}
	
	
	public  void clearDefaultAccount() {
		// Public, unlike the other request methods, so it can be wired from outside this class.
		GooglePlusAPI.Instance.ClearDefaultAccount();
	}

	void FixedUpdate() {

		if(GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
		
			if(GooglePlayManager.Instance.player.icon != null) {
			}
			
		} else {
		}
		
		
		
		if(GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
		} else if(GooglePlayConnection.State == GPConnectionState.STATE_UNCONFIGURED || GooglePlayConnection.State == GPConnectionState.STATE_DISCONNECTED) {
		}
		
	}
	
	
	//--------------------------------------
	//  PUBLIC METHODS
	//--------------------------------------
	
	
	public void RequestAdvertisingId() {
		// One-shot subscription that ActionAdvertisingIdLoaded removes when the result arrives.
		GooglePlayUtils.ActionAdvertisingIdLoaded += ActionAdvertisingIdLoaded;
		GooglePlayUtils.Instance.GetAdvertisingId();
	}
	
	void ActionAdvertisingIdLoaded (GP_AdvertisingIdLoadResult res)  {
		GooglePlayUtils.ActionAdvertisingIdLoaded -= ActionAdvertisingIdLoaded;
		
		if(res.IsSucceeded) {
			
		} else {
			
		}
	}
	void OnAchievmnetsLoadedInfoListner(GooglePlayResult res) {
	}
	
	
	private void OnAchievementsLoaded(GooglePlayResult result) {
		GooglePlayManager.ActionAchievementsLoaded -= OnAchievementsLoaded;
		
		if(result.IsSucceeded) {
			
		} else {
			
		}
	}

	void OnAchievementUpdated(GP_AchievementResult result) {
	}

	/// <summary>
	/// On success, a missing board for LEADERBOARD_ID returns without refreshing. On failure it
	/// still calls UpdateBoardInfo, which handles a null board itself.
	/// </summary>
	private void OnLeaderBoardsLoaded(GooglePlayResult result) {
		GooglePlayManager.ActionLeaderboardsLoaded -= OnLeaderBoardsLoaded;
		
		
		if(result.IsSucceeded) {
			if(GooglePlayManager.Instance.GetLeaderBoard(LEADERBOARD_ID) == null) {
				return;
			}
		} else {
			
		}
		UpdateBoardInfo();
	}


	/// <summary>
	/// Reads only the all-time public entry for the current player from the cached board. A null
	/// board or a null score leaves the method with nothing further to do.
	/// </summary>
	private void UpdateBoardInfo() {
		GPLeaderBoard leaderboard = GooglePlayManager.Instance.GetLeaderBoard(LEADERBOARD_ID);
		if(leaderboard != null) {
			GPScore score = leaderboard.GetCurrentPlayerScore(GPBoardTimeSpan.ALL_TIME, GPCollectionType.PUBLIC);
			
			if(score != null) {
			}
		} else {
		}
	}
	
	
	
	void OnScoreSubmited(GP_LeaderboardResult result) {
		if(result.IsSucceeded) {
		} else {
		}
	}
	
	/// <summary>
	/// Any loaded scores list triggers a refresh from the cache, whichever board it came from.
	/// </summary>
	void OnScoreUpdated(GooglePlayResult res) {
		UpdateBoardInfo();
	}

	void OnPlayerDisconnected() {
	}
	void OnPlayerConnected() {

	}


	void ActionConnectionResultReceived (GooglePlayConnectionResult result) {
		if(result.IsSuccess) {
		} else {
		}
	}
	
	void OnGiftResult(GooglePlayGiftRequestResult result) {
	}
	
	void OnPendingGiftsDetected(List<GPGameRequest> gifts) {
	}
	
	
	void OnPromtGiftDialogClose(AndroidDialogResult res) {
		
		// Only YES reopens the requests dialog; every other dialog result is ignored.
		switch(res) {
		case AndroidDialogResult.YES:
			GooglePlayManager.Instance.ShowRequestsAccepDialog();
			break;
		}
	}
	
	void OnGameRequestAccepted(List<GPGameRequest> gifts) {
	}
	

	void ActionAvailableDeviceAccountsLoaded (List<string> accounts) {
	}

	void SighDialogComplete(AndroidDialogResult res	) {		
		if(res == AndroidDialogResult.YES) {
			// Connects with the first entry of deviceGoogleAccountList, so that list needs at
			// least one account whenever YES is chosen.
			GooglePlayConnection.Instance.Connect(GooglePlayManager.Instance.deviceGoogleAccountList[0]);
		}
	}

	void ActionOAuthTokenLoaded(string token) {	
	}
}
