// Stand-in for the Android native plug-in's dialogs, share sheet and local notifications (not the
// plug-in itself): each prints what the player would see; notifications are kept in a list.
using System.Collections.Generic;
using UnityEngine;

public enum AndroidDialogResult { YES, NO, CLOSED }

public class AndroidMessage
{
	public string title, message;

	public static AndroidMessage Create(string title, string message)
	{
		Engine.Print("Dialog: " + title + " - " + message);
		return new AndroidMessage { title = title, message = message };
	}
}

public static class AndroidSocialGate
{
	public static void StartShareIntent(string caption, string message, Texture2D texture, string packageNamePattern)
	{
		Engine.Print("Share: " + caption + " - " + message + " [image " + texture.width + "x" + texture.height + "]");
	}
}

public class AndroidNotificationManager
{
	public readonly List<string> scheduled = new List<string>();

	public void ScheduleLocalNotification(string title, string message, long seconds)
	{
		scheduled.Add(title + " - " + message + " in " + seconds + " s");
		Engine.Print("Notification scheduled: " + scheduled[scheduled.Count - 1]);
	}

	public void CancelAllLocalNotifications()
	{
		scheduled.Clear();
		Engine.Print("Notifications cancelled");
	}
}

namespace SA.Common.Pattern
{
	/// <summary>One shared instance of T for the whole run.</summary>
	public class Singleton<T> where T : class, new()
	{
		static T instance;
		public static T Instance { get { return instance ?? (instance = new T()); } }
		public static bool IsDestroyed { get { return false; } }
	}
}

namespace SA.Common.Models
{
	public class Result
	{
		public bool IsSucceeded = true;
	}
}

namespace SA.IOSNative.StoreKit
{
	public enum PurchaseState { Purchased, Restored, Failed, Deferred }

	public class PurchaseResult
	{
		public PurchaseState State;
	}

	/// <summary>The iOS store: nothing raises its event on Android.</summary>
	public static class PaymentManager
	{
		public static event System.Action<PurchaseResult> OnTransactionComplete;
	}
}
