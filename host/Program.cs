// The start program: does for the game what the engine's player does. It loads PreScene1, plays
// frames of game time and reads one command a line from standard input (see README.md).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	static readonly Vector2 ScreenCentre = new Vector2(540, 960);

	/// <summary>Saves go to dataFolder; the first scene is PreScene1.</summary>
	public static void Start(string dataFolder)
	{
		Directory.CreateDirectory(dataFolder);
		Application.persistentDataPath = dataFolder;
		Scenes.Register();
		Engine.Start("PreScene1");
	}

	/// <summary>Runs one command; false once the program should end.</summary>
	public static bool Run(string line)
	{
		string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#")) return true;
		string arg = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "wait": Engine.Play(float.Parse(arg, CultureInfo.InvariantCulture)); break;
			case "press": Press(arg); break;
			case "tap": Touches(ScreenCentre, ScreenCentre); break;
			case "swipe": Swipe(arg); break;
			case "key":
				Engine.QueueFrame(null, KeyCode.Escape);
				Engine.Frame();
				break;
			case "hit": Hit(arg); break;
			case "show": Show(); break;
			case "quit": return false;
			default: Engine.Print("Unknown command: " + line); break;
		}
		return !Engine.QuitRequested;
	}

	static void Swipe(string direction)
	{
		Vector2 to = ScreenCentre + (direction == "left" ? new Vector2(-200, 0) : direction == "right" ? new Vector2(200, 0)
			: direction == "up" ? new Vector2(0, 200) : new Vector2(0, -200));
		Touches(ScreenCentre, to);
	}

	/// <summary>A finger down at one point and up at another, over three frames.</summary>
	static void Touches(Vector2 from, Vector2 to)
	{
		Engine.QueueFrame(new[] { new Touch(TouchPhase.Began, from) });
		Engine.QueueFrame(new[] { new Touch(TouchPhase.Moved, (from + to) * 0.5f) });
		Engine.QueueFrame(new[] { new Touch(TouchPhase.Ended, to) });
		for (int i = 0; i < 3; i++) Engine.Frame();
	}

	/// <summary>
	/// What a button's onClick does: calls Method on the object carrying Component, an active one
	/// first (a button's listener may sit on an object that is hidden).
	/// </summary>
	static void Press(string target)
	{
		string[] parts = target.Split('.');
		MonoBehaviour c = Engine.Objects.OrderBy(o => o.activeInHierarchy ? 0 : 1)
			.SelectMany(o => o.GetComponents<MonoBehaviour>()).FirstOrDefault(b => b.GetType().Name == parts[0]);
		MethodInfo m = c?.GetType().GetMethod(parts.Length > 1 ? parts[1] : "", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (m == null) { Engine.Print("Nothing to press: " + target); return; }
		Engine.Print("> press " + target);
		m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, null, null);
		Engine.Frame();
	}

	/// <summary>
	/// A contact between the nearest active object named NAME, carrying the script NAME or tagged
	/// NAME, and the player (or the object that a second name picks, such as a flying Bullet).
	/// </summary>
	static void Hit(string names)
	{
		string[] parts = names.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		GameObject player = Engine.Objects.FirstOrDefault(o => o.tag == "Player" && o.activeInHierarchy);
		GameObject other = parts.Length > 1 ? Nearest(parts[1], player, null) : player;
		GameObject target = Nearest(parts[0], other, player);
		if (other == null || target == null) { Engine.Print("Nothing to hit: " + names); return; }
		Engine.Print("> hit " + target.name + " with " + other.name);
		Engine.Contact(other.GetComponent<Collider>(), target.GetComponent<Collider>());
		Engine.Frame();
	}

	static GameObject Nearest(string name, GameObject to, GameObject not)
	{
		return Engine.Objects
			.Where(o => o.activeInHierarchy && o.GetComponent<Collider>() != null && o != to && o != not
				&& (o.name == name || o.tag == name || o.GetComponents<MonoBehaviour>().Any(c => c.GetType().Name == name)))
			.OrderBy(o => to == null ? 0 : Vector3.Distance(o.transform.position, to.transform.position))
			.FirstOrDefault();
	}

	static void Show()
	{
		GameObject player = Engine.Objects.FirstOrDefault(o => o.tag == "Player");
		Engine.Print("Scene " + Engine.SceneName + (player == null ? "" : ", player at " + player.transform.position)
			+ ", score " + ScoreStuff.scoreCount + ", best " + ScoreStuff.bestScoreCount + ", coins " + CoinStuff.coinCount);
		foreach (GameObject go in Engine.Objects.Where(o => o.activeInHierarchy))
		{
			Text text = go.GetComponent<Text>();
			if (text != null && text.text != "") Engine.Print("  " + go.name + ": " + text.text);
			else if (go.name.EndsWith("Button")) Engine.Print("  [" + go.name + "]");
		}
	}
}

public static class Program
{
	public static int Main(string[] args)
	{
		int at = Array.IndexOf(args, "--data");
		Host.Start(at >= 0 && at + 1 < args.Length ? args[at + 1] : Path.Combine(Directory.GetCurrentDirectory(), "data"));
		string line;
		while ((line = Console.ReadLine()) != null && Host.Run(line)) { }
		return 0;
	}
}
