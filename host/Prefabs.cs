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

	/// <summary>Where Scene1's placeholders stand, as the scene file would place them.</summary>
	public static void Layout(SceneBuilder b)
	{
	}
}
