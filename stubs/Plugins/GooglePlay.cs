// Stand-in for the Google Play games plug-in (not the service): connecting succeeds at once, the
// leaderboards keep the best score submitted to each, and the screens the player would see are
// printed.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GPConnectionState { STATE_UNCONFIGURED, STATE_CONNECTED, STATE_DISCONNECTED, STATE_CONNECTING }
public enum GPBoardTimeSpan { ALL_TIME, TODAY, WEEK }
public enum GPCollectionType { PUBLIC, FRIENDS }

public class GooglePlayResult : SA.Common.Models.Result { }
public class GP_LeaderboardResult : GooglePlayResult { }
public class GP_AchievementResult : GooglePlayResult { }
public class GP_AdvertisingIdLoadResult : GooglePlayResult { public string id = ""; }
public class GooglePlayGiftRequestResult : GooglePlayResult { }
public class GooglePlayConnectionResult { public bool IsSuccess = true; }
public class GPGameRequest { }
public class GooglePlayerTemplate { public Texture2D icon; }

public class GPScore
{
	public long LongScore;
}

public class GPLeaderBoard
{
	public string Id;
	public GPScore playerScore;
	public GPScore GetCurrentPlayerScore(GPBoardTimeSpan span, GPCollectionType collection) { return playerScore; }
}

/// <summary>Shows the status line of the plug-in's example screens.</summary>
public static class SA_StatusBar
{
	public static string text
	{
		set { Engine.Print("Status: " + value); }
	}
}

/// <summary>Base of the plug-in's example screens.</summary>
public class AndroidNativeExampleBase : MonoBehaviour { }

public class GooglePlayConnection : SA.Common.Pattern.Singleton<GooglePlayConnection>
{
	public static GPConnectionState State { get; private set; }
	public static Action ActionPlayerConnected;
	public static Action ActionPlayerDisconnected;
	public static Action<GooglePlayConnectionResult> ActionConnectionResultReceived;

	public void Connect() { Connect(null); }

	/// <summary>
	/// In this stub the connection succeeds at once, and both events fire inside this call. The
	/// real plug-in connects asynchronously, can fail, and reports the result through these events
	/// later.
	/// </summary>
	public void Connect(string accountName)
	{
		State = GPConnectionState.STATE_CONNECTED;
		Engine.Print("Google Play: connected" + (accountName == null ? "" : " as " + accountName));
		ActionConnectionResultReceived?.Invoke(new GooglePlayConnectionResult());
		ActionPlayerConnected?.Invoke();
	}

	public void Disconnect()
	{
		State = GPConnectionState.STATE_DISCONNECTED;
		Engine.Print("Google Play: disconnected");
		ActionPlayerDisconnected?.Invoke();
	}
}

public class GooglePlayManager : SA.Common.Pattern.Singleton<GooglePlayManager>
{
	public static Action<GooglePlayResult> ActionAchievementsLoaded;
	public static Action<GooglePlayResult> ActionLeaderboardsLoaded;
	public static Action<GooglePlayResult> ActionScoresListLoaded;
	public static Action<GP_LeaderboardResult> ActionScoreSubmited;
	public static Action<GP_AchievementResult> ActionAchievementUpdated;
	public static Action<GooglePlayGiftRequestResult> ActionSendGiftResultReceived;
	public static Action<List<GPGameRequest>> ActionPendingGameRequestsDetected;
	public static Action<List<GPGameRequest>> ActionGameRequestsAccepted;
	public static Action<string> ActionOAuthTokenLoaded;
	public static Action<List<string>> ActionAvailableDeviceAccountsLoaded;

	public GooglePlayerTemplate player = new GooglePlayerTemplate();
	public List<string> deviceGoogleAccountList = new List<string> { "player@localhost" };
	readonly Dictionary<string, GPLeaderBoard> boards = new Dictionary<string, GPLeaderBoard>();
	readonly Dictionary<string, int> achievements = new Dictionary<string, int>();

	public GPLeaderBoard GetLeaderBoard(string id)
	{
		GPLeaderBoard board;
		return boards.TryGetValue(id, out board) ? board : null;
	}

	/// <summary>Keeps the best score submitted to each board.</summary>
	public void SubmitScoreById(string id, long score)
	{
		GPLeaderBoard board = GetLeaderBoard(id) ?? (boards[id] = new GPLeaderBoard { Id = id });
		// Only a higher score replaces the kept one, and it is kept only in memory for the run.
		// The real service stores submitted scores on its servers.
		if (board.playerScore == null || score > board.playerScore.LongScore) board.playerScore = new GPScore { LongScore = score };
		Engine.Print("Google Play: score " + score + " submitted to " + id);
		ActionScoreSubmited?.Invoke(new GP_LeaderboardResult());
	}

	public void SubmitScore(string name, long score) { SubmitScoreById(name, score); }

	/// <summary>
	/// Here the best kept score is printed, while the real plug-in opens the native leaderboard
	/// screen.
	/// </summary>
	public void ShowLeaderBoardById(string id)
	{
		GPLeaderBoard board = GetLeaderBoard(id);
		Engine.Print("Google Play: leaderboard " + id + ", best " + (board == null || board.playerScore == null ? "none" : board.playerScore.LongScore.ToString()));
	}

	public void ShowLeaderBoardsUI() { foreach (string id in boards.Keys) ShowLeaderBoardById(id); }
	public void LoadLeaderBoards() { ActionLeaderboardsLoaded?.Invoke(new GooglePlayResult()); }
	public void ResetLeaderBoard(string id) { boards.Remove(id); }
	public void ShowAchievementsUI() { Engine.Print("Google Play: achievements " + string.Join(", ", achievements.Keys)); }
	public void LoadAchievements() { ActionAchievementsLoaded?.Invoke(new GooglePlayResult()); }
	public void UnlockAchievement(string id) { achievements[id] = 1; ActionAchievementUpdated?.Invoke(new GP_AchievementResult()); }
	public void RevealAchievement(string id) { if (!achievements.ContainsKey(id)) achievements[id] = 0; }

	public void IncrementAchievementById(string id, int steps)
	{
		int done;
		achievements.TryGetValue(id, out done);
		achievements[id] = done + steps;
		ActionAchievementUpdated?.Invoke(new GP_AchievementResult());
	}

	public void ResetAchievement(string id) { achievements.Remove(id); }
	public void ResetAllAchievements() { achievements.Clear(); }
	public void ShowRequestsAccepDialog() { Engine.Print("Google Play: game requests"); }
	public void RetrieveDeviceGoogleAccounts() { ActionAvailableDeviceAccountsLoaded?.Invoke(deviceGoogleAccountList); }
	public void LoadToken() { ActionOAuthTokenLoaded?.Invoke(""); }
}

public class GooglePlayUtils : SA.Common.Pattern.Singleton<GooglePlayUtils>
{
	public static Action<GP_AdvertisingIdLoadResult> ActionAdvertisingIdLoaded;
	public void GetAdvertisingId() { ActionAdvertisingIdLoaded?.Invoke(new GP_AdvertisingIdLoadResult()); }
}

public class GooglePlusAPI : SA.Common.Pattern.Singleton<GooglePlusAPI>
{
	public void ClearDefaultAccount() { Engine.Print("Google Play: default account cleared"); }
}
