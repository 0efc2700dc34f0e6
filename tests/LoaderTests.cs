/*
 * Runs Scene1 through the host's commands and checks the world and the saves it leaves: road
 * pieces kept around the player over a minute, a car death's score save and panel delay, and a
 * police car's unlock counters carried into the next scene. Saved reads one public field of a
 * deserialized save file.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

/// <summary>Scene1's world as Loader.Start sets it up: the run, a death, the secret characters.</summary>
public class LoaderTests
{
	internal static object Saved(string file, string field)
	{
		using (FileStream f = File.OpenRead(Path.Combine(Game.Folder, file)))
		{
			object data = new BinaryFormatter().Deserialize(f);
			return data.GetType().GetField(field).GetValue(data);
		}
	}

	[Fact]
	public void RunningRecyclesTheRoadAndItsObstaclesAheadOfThePlayerForAMinute()
	{
		Game.Menu();
		Game.Play("press StartButton.StartButtonPress", "wait 60");
		float z = Game.Find("player").transform.position.z;
		// 60 s of running covers 250 to 350 units, roughly 4 to 6 a second.
		Assert.InRange(z, 250f, 350f);
		GameObject[] road = Engine.Objects.Where(o => o.name == "combinedWStreetWidePrefab(Clone)").ToArray();
		Assert.Equal(10, road.Length);
		// After a minute, all ten pieces lie between z − 14 and z + 19, so pieces left behind are
		// reused ahead rather than added.
		Assert.All(road, r => Assert.InRange(r.transform.position.z, z - 14, z + 19));
		// Obstacles are children of lane objects that are ahead of the player and not below y 0.
		Assert.True(Engine.Objects.Count(o => o.transform.parent != null && o.transform.parent.name.StartsWith("lane")
			&& o.transform.position.z > z && o.transform.position.y >= 0) >= 4, "obstacles ahead");
		Assert.Contains(Engine.Objects, o => o.GetComponent<Coin1>() != null && o.transform.position.z > z);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ACarKillsThePlayerSavesTheBestScoreAndTheGameOverPanelShows2sLater()
	{
		Game.Menu();
		Game.Play("press StartButton.StartButtonPress", "wait 3", "hit JumpTrigger", "wait 1", "hit Car1Collision");
		Assert.True(PlayerController.playerDead);
		Assert.False(Game.Find("characterPlaceHolderObject").activeSelf);
		// junk1.smc holds the best score as four raw bytes; one jump gives 1.
		Assert.Equal(1, BitConverter.ToInt32(File.ReadAllBytes(Path.Combine(Game.Folder, "junk1.smc"))));
		Game.Play("wait 1.9");
		Assert.False(Game.Find("gameOverPanel").activeSelf);
		Game.Play("wait 0.2");
		Assert.True(Game.Find("gameOverPanel").activeSelf);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ThePoliceCarUnlocksTheSheriffAndTheCountersComeBackInTheNextScene()
	{
		Game.Menu();
		Game.Play("press StartButton.StartButtonPress", "wait 3", "hit CarPolice1Collision", "wait 3");
		Assert.Equal(1, Saved("unlockedDudes1.smc", "sheriffUnlocked"));
		Assert.Equal(true, Saved("secretUnlockVariables.smc", "secretSheriffUnlockedAlreadySerializable"));

		// The next scene plays the sheriff, in the desert, and keeps counting from the saved counters.
		Game.Play("press RestartButton.RestartButtonPress", "wait 10", "press StartButton.StartButtonPress", "wait 3");
		Assert.NotNull(Game.Find("combinedWStreetWideDesertPrefab(Clone)"));
		Game.Play("hit Car7DesertCollision", "wait 4");
		Assert.Equal(1, Saved("secretUnlockVariables.smc", "policeCarRunIntoCounterSerializable"));
		Assert.Equal(1, Saved("secretUnlockVariables.smc", "carRanIntoCounterSerializable"));
		// Two runs since the fresh install: the one with the police car and this one.
		Assert.Equal(2, Saved("secretUnlockVariables.smc", "gamesPlayedSinceDownloadCounterSerialiable"));
	}
}
