using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The world objects' own reactions: to the player, to each other, to pins, and their resets.</summary>
public class WorldTests
{
	static GameObject Hit<T>() where T : Component
	{
		return Engine.Objects.Single(o => o.activeInHierarchy && o.GetComponent<T>() != null && o.GetComponent<MeshCollider>() is MeshCollider m && m.enabled);
	}
	static bool Near(string clone, Vector3 at) { return Engine.Objects.Any(o => o.name == clone + "(Clone)" && Vector3.Distance(o.transform.position, at) < 1); }
	static object Saved(string field) { return LoaderTests.Saved("secretUnlockVariables.smc", field); }
	static Vector3 Player() { return Game.Find("player").transform.position; }

	[Fact]
	public void VehiclesHitByWorldObjectsExplodeStopAndResetBehindThePlayer_CartsSwapTheirCapsule()
	{
		Game.Run("hit Car1Collision Tree2", "hit GolfCart2Collision Tree2", "wait 0.3");
		GameObject car = Hit<Car1Collision>(), cart = Hit<GolfCart2Collision>();
		Assert.True(Near("explosion", car.transform.position + new Vector3(0, 0.5f, 0)));
		Assert.True(Near("fire", car.transform.position));
		Assert.False(cart.GetComponent<CapsuleCollider>().enabled);
		float z = car.transform.position.z;
		Game.Play("wait 1");
		Assert.Equal(z, car.transform.position.z);
		Assert.False(PlayerController.playerDead);

		Game.Play("wait 5");
		Assert.True(Player().z > z + 13);
		Assert.False(car.activeSelf);
		Assert.False(cart.activeSelf);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ThePoliceCarFlashesItsLightsAndCountsForThePoliceNotTheCars()
	{
		Game.Run();
		var police = Engine.Objects.Select(o => o.GetComponent<CarPolice1Collision>()).First(c => c != null && c.isActiveAndEnabled && c.transform.position.z > Player().z);
		GameObject blue = police.bluelightsin, red = police.bluelightsout;
		Assert.Same(police.transform, blue.transform.parent);
		bool before = blue.activeInHierarchy;
		Assert.NotEqual(before, red.activeInHierarchy);
		Game.Play("wait 0.25");
		Assert.NotEqual(before, blue.activeInHierarchy);
		Assert.NotEqual(blue.activeInHierarchy, red.activeInHierarchy);

		Game.Play("hit CarPolice1Collision", "wait 3");
		Assert.True(PlayerController.playerDead);
		Assert.Equal(1, Saved("policeCarRunIntoCounterSerializable"));
		Assert.Equal(0, Saved("carRanIntoCounterSerializable"));
		Assert.Empty(Engine.Errors);
	}
}
