// Stand-in for the Unity engine (not Unity itself): time, input, the device (a phone running Android,
// its screen set by the host), PlayerPrefs in a file, quality settings and scene loading.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		static float frameDelta;
		public static float time { get { return Engine.inFixedStep ? Engine.fixedTime : Engine.time; } }
		public static float deltaTime
		{
			get { return Engine.inFixedStep ? fixedDeltaTime : frameDelta; }
			internal set { frameDelta = value; }
		}
		public static float fixedDeltaTime = 0.02f;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum KeyCode { None, Escape }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public Touch(TouchPhase phase, Vector2 position) { this.phase = phase; this.position = position; }
	}

	public static class Input
	{
		public static int touchCount { get { return Engine.input.touches.Length; } }
		public static Touch GetTouch(int index) { return Engine.input.touches[index]; }
		public static bool GetKey(KeyCode key) { return Array.IndexOf(Engine.input.keys, key) >= 0; }
	}

	public enum RuntimePlatform { Android, IPhonePlayer }

	public static class Application
	{
		static string dataPath = Path.Combine(Directory.GetCurrentDirectory(), "data");
		/// <summary>The folder for saves, set by the host; PlayerPrefs are read again from the new folder.</summary>
		public static string persistentDataPath
		{
			get { Directory.CreateDirectory(dataPath); return dataPath; }
			// Unity's persistentDataPath is read-only. Here the host sets it, and dropping the
			// cached prefs makes the next read load PlayerPrefs.txt from the new folder.
			set { dataPath = value; PlayerPrefs.Reload(); }
		}
		/// <summary>
		/// Fixed at Android in this stub, whereas Unity reports the platform the player actually
		/// runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static int targetFrameRate = -1;
		/// <summary>
		/// Only prints the link, where Unity opens it.
		/// </summary>
		public static void OpenURL(string url) { Engine.Print("OpenURL " + url); }
		/// <summary>
		/// Only prints and sets a flag for the host; Unity closes the running player.
		/// </summary>
		public static void Quit() { Engine.Print("Application.Quit"); Engine.QuitRequested = true; }
	}

	/// <summary>Keys and values in PlayerPrefs.txt under persistentDataPath: read at start, written by Save.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		internal static void Reload() { values = null; }

		static Dictionary<string, string> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, string>();
				string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
				if (File.Exists(file))
					foreach (string line in File.ReadAllLines(file))
					{
						int tab = line.IndexOf('\t');
						if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
					}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			string v;
			return Values.TryGetValue(key, out v) && int.TryParse(v, out int i) ? i : defaultValue;
		}
		public static void SetInt(string key, int value) { Values[key] = value.ToString(); }
		public static string GetString(string key, string defaultValue = "")
		{
			string v;
			return Values.TryGetValue(key, out v) ? v : defaultValue;
		}
		public static void SetString(string key, string value) { Values[key] = value; }
		public static void Save()
		{
			var lines = new List<string>();
			foreach (var pair in Values) lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"), lines);
		}
	}

	public enum ScreenOrientation { Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight }

	/// <summary>A phone's screen; the host may set other values.</summary>
	public static class Screen
	{
		public static int width = 1080;
		public static int height = 1920;
		public static float dpi = 420;
		public static ScreenOrientation orientation = ScreenOrientation.Portrait;
	}

	public static class QualitySettings
	{
		/// <summary>The project's quality levels, by the names the game looks up.</summary>
		public static string[] names = { "Default", "BatterySaver1", "BatterySaver2", "BatterySaver3" };
		static int level;
		public static int GetQualityLevel() { return level; }
		/// <summary>
		/// The second argument is ignored here.
		/// </summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print(Convert.ToString(message)); }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Engine.LoadScene(sceneName); }
		public static AsyncOperation LoadSceneAsync(string sceneName) { return Engine.LoadSceneAsync(sceneName); }
	}
}
