// The start program's prefabs (not prefab files): blank objects kept outside the scene; those that
// stand for a world object carry the game's script for it.
using UnityEngine;

public static class Prefabs
{
	/// <summary>The prefab a field names.</summary>
	public static GameObject Make(string name)
	{
		return Engine.Prefab(name);
	}
}
