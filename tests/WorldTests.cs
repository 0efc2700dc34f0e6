/*
 * Tests how world objects react to the player, to pins and to each other, driving the scene with
 * command scripts and direct Engine.Contact and Engine.Frame calls. Small helpers find objects by
 * component and state, spawned effect clones near a point, and counters in
 * secretUnlockVariables.smc. Most tests end by asserting Engine.Errors is empty, so any error
 * logged during a reaction fails them.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The world objects' own reactions: to the player, to each other, to pins, and their resets.</summary>
public class WorldTests
{
	static GameObject Hit<T>() where T : Component
	{
		// Single throws unless exactly one active object of type T has an enabled mesh collider,
		// so this fails when no object or more than one matches.
		return Engine.Objects.Single(o => o.activeInHierarchy && o.GetComponent<T>() != null && o.GetComponent<MeshCollider>() is MeshCollider m && m.enabled);
	}
	/// <summary>
	/// Matches spawned copies by their "(Clone)" suffix and a distance under one unit, so effects
	/// placed slightly off a point still count.
	/// </summary>
	static bool Near(string clone, Vector3 at) { return Engine.Objects.Any(o => o.name == clone + "(Clone)" && Vector3.Distance(o.transform.position, at) < 1); }
	/// <summary>
	/// First throws when no instance is both active and enabled.
	/// </summary>
	static T Live<T>() where T : MonoBehaviour { return Engine.Objects.Select(o => o.GetComponent<T>()).First(c => c != null && c.isActiveAndEnabled); }
	static object Saved(string field) { return LoaderTests.Saved("secretUnlockVariables.smc", field); }
	static Vector3 Player() { return Game.Find("player").transform.position; }

	[Fact]
	public void VehiclesHitByWorldObjectsExplodeStopAndResetBehindThePlayer_CartsSwapTheirCapsule()
	{
		Game.Run("hit Car1Collision Tree2", "hit GolfCart2Collision Tree2", "wait 0.3");
		GameObject car = Hit<Car1Collision>(), cart = Hit<GolfCart2Collision>();
		// The explosion is expected 0.5 above the car's origin and the fire at the origin itself.
		Assert.True(Near("explosion", car.transform.position + new Vector3(0, 0.5f, 0)));
		Assert.True(Near("fire", car.transform.position));
		Assert.False(cart.GetComponent<CapsuleCollider>().enabled);
		float z = car.transform.position.z;
		Game.Play("wait 1");
		// Exact equality: a struck vehicle must stop completely, not just slow down.
		Assert.Equal(z, car.transform.position.z);
		Assert.False(PlayerController.playerDead);

		Game.Play("wait 5");
		// Six seconds on, the player is more than 13 units past the wreck, and by then both
		// vehicles have been deactivated.
		Assert.True(Player().z > z + 13);
		Assert.False(car.activeSelf);
		Assert.False(cart.activeSelf);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void APlayerRunningIntoAWreckDiesBesideItsOneFire()
	{
		Game.Run("hit Car1Collision Tree2", "wait 0.3");
		GameObject car = Hit<Car1Collision>();
		// Touches the player's collider to the wreck's directly instead of using a hit command.
		Engine.Contact(Game.Find("player").GetComponent<Collider>(), car.GetComponent<Collider>());
		Game.Play("wait 0.1");
		Assert.True(PlayerController.playerDead);
		// Exactly one fire: the player's death at the wreck must not spawn a second one.
		Assert.Single(Engine.Objects, o => o.name == "fire(Clone)");
	}

	[Fact]
	public void ThePoliceCarFlashesItsLightsAndCountsForThePoliceNotTheCars()
	{
		Game.Run();
		// Picks a police car still ahead of the player, so it has not yet been passed and reset.
		var police = Engine.Objects.Select(o => o.GetComponent<CarPolice1Collision>()).First(c => c != null && c.isActiveAndEnabled && c.transform.position.z > Player().z);
		GameObject blue = police.bluelightsin, red = police.bluelightsout;
		Assert.Same(police.transform, blue.transform.parent);
		bool before = blue.activeInHierarchy;
		// The two light objects are in opposite states, and 0.25 s later both have flipped.
		Assert.NotEqual(before, red.activeInHierarchy);
		Game.Play("wait 0.25");
		Assert.NotEqual(before, blue.activeInHierarchy);
		Assert.NotEqual(blue.activeInHierarchy, red.activeInHierarchy);

		Game.Play("hit CarPolice1Collision", "wait 3");
		Assert.True(PlayerController.playerDead);
		// Running into the police car raises only the police counter, while the generic car
		// counter stays at 0.
		Assert.Equal(1, Saved("policeCarRunIntoCounterSerializable"));
		Assert.Equal(0, Saved("carRanIntoCounterSerializable"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AnAirplaneHitByAWorldObjectBurnsStopsCountsForThePilotAndHidesBehindThePlayer()
	{
		Game.Run("hit Airplane1Collision Tree2");
		GameObject plane = Live<Airplane1Collision>().gameObject;
		Assert.True(Near("explosion", plane.transform.position) && Near("fire", plane.transform.position));
		float z = plane.transform.position.z;
		Game.Play("wait 1");
		Assert.Equal(z, plane.transform.position.z);
		bool hidden = false;
		// Polls in 0.1 s steps, up to 40 steps or 4 s, until the plane is deactivated, then checks
		// that it is more than 15 units behind the player and that its fire is gone.
		for (int i = 0; i < 40 && !hidden; i++) { Game.Play("wait 0.1"); hidden = !plane.activeSelf; }
		Assert.True(hidden);
		Assert.True(plane.transform.position.z < Player().z - 15);
		Assert.DoesNotContain(Engine.Objects, o => o.name == "fire(Clone)");
		Game.Play("hit Car1Collision", "wait 3");
		// The counters are read after a death, by which point the test expects them to be saved.
		Assert.Equal(1, Saved("airplaneHitCounterSerializable"));
		Assert.Equal(true, Saved("secretPilotUnlockedAlreadySerializable"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AWalkerPacesItsPorchAndExplodesWithThePlayer()
	{
		Game.Menu();
		var walker = Live<OldManNewspaper1>().transform;
		// The start values lie outside the porch's x range of about -3.3 to -1.9, so the first
		// samples replace both bounds.
		float min = 0, max = -9;
		// A hundred samples 0.05 s apart cover 5 s of pacing, enough for both turning points.
		for (int i = 0; i < 100; i++) { Game.Play("wait 0.05"); min = Math.Min(min, walker.position.x); max = Math.Max(max, walker.position.x); }
		Assert.InRange(min, -3.3f, -3f);
		Assert.InRange(max, -2.2f, -1.9f);

		Game.Play("press StartButton.StartButtonPress", "wait 1", "hit OldManNewspaper1", "wait 0.1");
		Assert.True(PlayerController.playerDead);
		Assert.True(Near("explosion", walker.position + new Vector3(0, 0.5f, 0)) && Near("fire", walker.position));
		// Its capsule gives way to its mesh and its rotation is freed: it tumbles and walks no more.
		Assert.True(walker.GetComponent<MeshCollider>().enabled && !walker.GetComponent<CapsuleCollider>().enabled);
		Assert.False(walker.GetComponent<Rigidbody>().freezeRotation);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AWalkerToppledByAPinMidTurnTurnsNoFurtherAndWalksAgainOnceReused()
	{
		Game.Run();
		var walker = Live<OldManNewspaper1>();
		while ((bool)Game.Field(walker, "movingForwardBool") || (bool)Game.Field(walker, "movingBackwardBool")) Engine.Frame();
		Engine.Contact(Engine.Objects.First(o => o.tag == "Bullet" && o.activeInHierarchy).GetComponent<Collider>(), walker.GetComponent<Collider>());
		Quaternion turned = walker.transform.rotation;
		Game.Play("wait 3");
		// The rotation is unchanged 3 s later, so the interrupted turn does not resume.
		Assert.Equal(turned, walker.transform.rotation);

		float z = walker.transform.position.z;
		while (walker.transform.position.z == z) Game.Play("wait 0.5");
		Game.Play("wait 1");
		Assert.True(walker.transform.position.x > -3, walker.transform.position.ToString());
	}

	[Fact]
	public void ADeerRoamsBesideTheRoadAndCountsForTheHunterWhenRunInto()
	{
		Game.Run();
		var deer = Live<Deer1>().transform;
		// Each start value is set so the first sample replaces it, as the deer's x is positive.
		float minX = 9, maxX = 0, minZ = 999, maxZ = -999;
		for (int i = 0; i < 100; i++)
		{
			Game.Play("wait 0.05");
			minX = Math.Min(minX, deer.position.x); maxX = Math.Max(maxX, deer.position.x);
			minZ = Math.Min(minZ, deer.position.z); maxZ = Math.Max(maxZ, deer.position.z);
		}
		// The deer must stay within the strip from 2.9 to 4.4 beside the road, yet move at least
		// 0.8 across and 1 along it.
		Assert.True(minX > 2.9f && maxX < 4.4f && maxX - minX > 0.8f, minX + ".." + maxX);
		Assert.True(maxZ - minZ > 1, minZ + ".." + maxZ);

		Game.Play("hit Deer1", "wait 3");
		Assert.True(PlayerController.playerDead);
		Assert.Equal(1, Saved("deerRunIntoCounterSerializable"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ATreeIsFreedToFallByAHitPutBackOncePassedAndExplodesWithThePlayer()
	{
		// Finds the single active tree whose Rigidbody is not kinematic, that is, one freed to
		// fall, and returns null when there is none.
		GameObject Freed() { return Engine.Objects.SingleOrDefault(o => o.activeInHierarchy && o.GetComponent<Tree2>() != null && !o.GetComponent<Rigidbody>().isKinematic); }
		Game.Run("hit Tree2 Car1Collision");
		GameObject tree = Freed();
		Assert.False(PlayerController.playerDead);
		Game.Play("wait 4");
		Assert.True(tree.transform.position.z < Player().z - 10);
		// Four seconds later the tree is more than 10 units behind the player and kinematic again.
		Assert.Null(Freed());

		Game.Play("hit Tree2", "wait 0.1");
		tree = Freed();
		Assert.True(PlayerController.playerDead);
		Assert.True(Near("explosion", tree.transform.position + new Vector3(0, 0.5f, 0)) && Near("fire", tree.transform.position));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AHydrantRunIntoExplodesSpraysThreeJetsAndCountsForTheFireman()
	{
		Game.Run("hit FireHydrant", "wait 3");
		Assert.True(PlayerController.playerDead);
		Vector3 at = Engine.Objects.First(o => o.name == "explosion(Clone)").transform.position;
		// Counts jets within 0.5 of the first explosion, so all three must spawn at the hydrant.
		Assert.Equal(3, Engine.Objects.Count(o => o.name == "waterStreamPS(Clone)" && Vector3.Distance(o.transform.position, at) < 0.5f));
		Assert.Equal(1, Saved("fireHydrantRunIntoCounterSerializable"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AWindowBreaksOncePerPassAndADoorCountsOnePinPerPass()
	{
		Game.Run("tap", "hit Building1RedUpperLeftWindow Airplane1Collision", "hit Building1RedUpperLeftWindow Airplane1Collision",
			"hit Building1RedFrontDoor Bullet", "hit Building1RedFrontDoor Bullet");
		Loader loader = Game.Get<Loader>();
		// After two window hits, only the first crash effect plays, so the second hit in the same
		// pass breaks nothing.
		var crashes = (ParticleSystem[])Game.Field(loader, "windowCrashArray");
		Assert.True(crashes[0].isPlaying && !crashes[1].isPlaying);
		Assert.Contains(Engine.Objects, o => o.GetComponent<Building1RedUpperLeftWindow>() != null && o.transform.position == crashes[0].transform.position);
		Game.Play("hit Car1Collision", "wait 3");
		// Two pin hits on the door in one pass count only once.
		Assert.Equal(1, Saved("frontDoorHitCounterSerializable"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void WaterSplashesAPinAndParksItAndSplashesAWorldObjectThatSinksIntoIt()
	{
		Game.Run("tap", "wait 0.1");
		Vector3 pin = Game.Find("Bullet0PH").transform.position;
		Game.Play("hit Water Bullet");
		Assert.True(Near("waterSplashBullet", pin + new Vector3(0, 0.25f, 0)));
		// After splashing, the pin is parked at (-4, -12, 0).
		Assert.Equal(new Vector3(-4, -12, 0), Game.Find("Bullet0PH").transform.position);

		Game.Play("hit Water Tree2", "wait 0.1");
		Assert.Contains(Engine.Objects, o => o.name == "waterSplash(Clone)" && o.transform.position.y == 0.5f);   // on the water's surface
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheGrimReaperWalksBackWithinItsSpeedLimit()
	{
		Game.Menu();
		var grim = Live<GrimReaper1>();
		// Both bounds start at 0, so the minimum tracks leftward speed and the maximum rightward
		// speed, each expected near 2 in magnitude.
		float slowest = 0, fastest = 0;
		for (int i = 0; i < 200; i++)
		{
			// Steps single frames rather than waits, sampling the Rigidbody velocity each frame
			// over 200 frames.
			Engine.Frame();
			slowest = Math.Min(slowest, grim.rb.velocity.x);
			fastest = Math.Max(fastest, grim.rb.velocity.x);
		}
		Assert.InRange(slowest, -2.2f, -1.8f);
		Assert.InRange(fastest, 1.8f, 2.2f);
	}
}
