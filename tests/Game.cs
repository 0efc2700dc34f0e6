using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>Starts the start program's game in a fresh save folder, as a player would.</summary>
static class Game
{
	public static string Folder;

	static readonly Assembly[] Ours = { typeof(Loader).Assembly, typeof(Everyplay).Assembly, typeof(Screen).Assembly };

	/// <summary>The static fields of the game and the stand-ins as a new process has them, the singletons' (Singleton&lt;T&gt;) too.</summary>
	static readonly List<(FieldInfo field, object value)> Statics = Ours.SelectMany(a => a.GetTypes())
		.SelectMany(t => t.BaseType != null && t.BaseType.IsGenericType && Ours.Contains(t.BaseType.Assembly) ? new[] { t, t.BaseType } : new[] { t })
		.Where(t => t != typeof(Engine) && !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		.Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, Copy(f.GetValue(null)))).ToList();

	static object Copy(object value) { return value is Array a ? a.Clone() : value; }

	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void TakeStatics() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Game).TypeHandle); }

	/// <summary>A new install: no saves; the run begins at PreScene1.</summary>
	public static void Install(params string[] prefs)
	{
		foreach (var (field, value) in Statics) field.SetValue(null, Copy(value));
		Folder = Directory.CreateTempSubdirectory().FullName;
		File.WriteAllLines(Path.Combine(Folder, "PlayerPrefs.txt"), prefs);
		Engine.Echo = false;
		UnityEngine.Random.generator = new System.Random(1);
		Host.Start(Folder);
	}

	/// <summary>A player who has seen the tutorial, at Scene1's menu once the logo has moved in.</summary>
	public static void Menu(params string[] prefs)
	{
		Install(prefs.Append("TutorialSeenAlready\t1").ToArray());
		Play("wait 9");
	}

	public static void Play(params string[] commands)
	{
		foreach (string c in commands) Host.Run(c);
	}

	/// <summary>A run started from the menu, then the given commands.</summary>
	public static void Run(params string[] then)
	{
		Menu();
		Play("press StartButton.StartButtonPress", "wait 3");
		Play(then);
	}

	/// <summary>A private field of a game object's component, as the game reads it.</summary>
	public static object Field(object o, string name) { return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o); }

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
