using System.IO;
using UnityEngine;

/// <summary>Starts the start program's game in a fresh save folder, as a player would.</summary>
static class Game
{
	public static string Folder;

	/// <summary>A new install: no saves; the run begins at PreScene1.</summary>
	public static void Install(params string[] prefs)
	{
		Folder = Directory.CreateTempSubdirectory().FullName;
		File.WriteAllLines(Path.Combine(Folder, "PlayerPrefs.txt"), prefs);
		Engine.Echo = false;
		UnityEngine.Random.generator = new System.Random(1);
		Host.Start(Folder);
	}

	/// <summary>A player who has seen the tutorial, at Scene1's menu once the logo has moved in.</summary>
	public static void Menu()
	{
		Install("TutorialSeenAlready\t1");
		Play("wait 9");
	}

	public static void Play(params string[] commands)
	{
		foreach (string c in commands) Host.Run(c);
	}

	public static GameObject Find(string name)
	{
		foreach (GameObject go in Engine.Objects) if (go.name == name) return go;
		return null;
	}

	public static T Get<T>() where T : Component
	{
		foreach (GameObject go in Engine.Objects) { T c = go.GetComponent<T>(); if (c != null) return c; }
		return null;
	}
}
