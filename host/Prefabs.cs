// The start program's prefabs (not prefab files): blank objects kept outside the scene; those that
// stand for a world object carry the game's script for it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Prefabs
{
	static readonly Type Box = typeof(BoxCollider), Capsule = typeof(CapsuleCollider), Mesh = typeof(MeshCollider), Body = typeof(Rigidbody), Look = typeof(MeshRenderer);

	// Parts, in the order the host's contact finds the first collider. The script fetches the colliders it
	// switches (GetComponent), and the Loader fetches the Rigidbody it drives or resets.
	static readonly Type[] Solid = { Look, Box };                // props and the unlisted prefabs: pins, the explosion cube
	static readonly Type[] Walker = { Capsule, Mesh, Body };     // porch characters and lane 6 animals: capsule while walking, mesh once hit
	static readonly Type[] Vehicle = { Box, Body };              // cars and airplanes: they add their own crash mesh collider
	static readonly Type[] Cart = { Capsule, Body };             // carts, tuktuks and quads fetch their capsule
	static readonly Type[] Plant = { Box, Body };                // lanes 1 and 3: freed to fall when hit
	static readonly Type[] Post = { Box };                       // lane 5: hydrants, lights, buoys
	const string Still = "WorldObject", Lane2 = "WorldObjectMovingLane2", Lane4 = "WorldObjectMovingLane4", Lane6 = "WorldObjectMovingLane6";

	/// <summary>World objects by field name: their script, the tag the scripts compare and their parts.
	/// The lane tags follow the lanes Loader.AssignWorldSelections puts them in.</summary>
	static readonly Dictionary<string, (Type script, string tag, Type[] parts)> World = new Dictionary<string, (Type, string, Type[])>
	{
		["oldManNewspaperPrefab"] = (typeof(OldManNewspaper1), Still, Walker),
		["ladyWithRollingPinPrefab"] = (typeof(LadyWithRollingPin1), Still, Walker),
		["oldManWithCanePrefab"] = (typeof(OldManWithCane1), Still, Walker),
		["sasquatchPrefab"] = (typeof(Sasquatch1), Still, Walker),
		["kidWithSkateboardPrefab"] = (typeof(KidWithSkateboard1), Still, Walker),
		["GrimReaperPrefab"] = (typeof(GrimReaper1), Still, Walker),
		["oldManNewspaperTrexPrefab"] = (typeof(OldManNewspaperTrex), Still, Walker),
		["ladyWithRollingPinTrexPrefab"] = (typeof(LadyWithRollingPinTrex), Still, Walker),
		["oldManWithCaneTrexPrefab"] = (typeof(OldManWithCaneTrex), Still, Walker),
		["SasquatchTrexPrefab"] = (typeof(SasquatchTrex), Still, Walker),
		["kidWithSkateboardTrexPrefab"] = (typeof(KidWithSkateboardTrex), Still, Walker),
		["grimReaperTrexPrefab"] = (typeof(GrimReaperTrex), Still, Walker),
		["oldManNewspaperDesertPrefab"] = (typeof(OldManNewspaperDesert), Still, Walker),
		["ladyWithRollingPinDesertPrefab"] = (typeof(LadyWithRollingPinDesert), Still, Walker),
		["oldManWithCaneDesertPrefab"] = (typeof(OldManWithCaneDesert), Still, Walker),
		["sasquatchDesertPrefab"] = (typeof(SasquatchDesert), Still, Walker),
		["kidWithSkateboardDesertPrefab"] = (typeof(KidWithSkateboardDesert), Still, Walker),
		["grimReaperDesertPrefab"] = (typeof(GrimReaperDesert), Still, Walker),
		["oldManNewspaperSnowPrefab"] = (typeof(OldManNewspaperSnow), Still, Walker),
		["ladyWithRollingPinSnowPrefab"] = (typeof(LadyWithRollingPinSnow), Still, Walker),
		["oldManWithCaneSnowPrefab"] = (typeof(OldManWithCaneSnow), Still, Walker),
		["yetiPorchPrefab"] = (typeof(YetiPorch1), Still, Walker),
		["snowboarderPrefab"] = (typeof(Snowboarder1), Still, Walker),
		["grimReaperSnowPrefab"] = (typeof(GrimReaperSnow), Still, Walker),
		["oldManNewspaperWithoutShirtPrefab"] = (typeof(OldManNewspaperWithoutShirt), Still, Walker),
		["ladyWithRollingPinBeachPrefab"] = (typeof(LadyWithRollingPinBeach), Still, Walker),
		["oldManWithCaneBeachPrefab"] = (typeof(OldManWithCaneBeach), Still, Walker),
		["kidWithSkateboardWhitePrefab"] = (typeof(KidWithSkateboardWhite), Still, Walker),

		["tree1Prefab"] = (typeof(Tree1), Still, Plant),
		["bush2Prefab"] = (typeof(Bush1), Still, Plant),
		["tree2Prefab"] = (typeof(Tree2), Still, Plant),
		["bush3Prefab"] = (typeof(Bush3), Still, Plant),
		["tree1OrangePrefab"] = (typeof(Tree3OrangeAndBlue), Still, Plant),
		["bush2OrangePrefab"] = (typeof(Bush4OrangeAndBlue), Still, Plant),
		["tree2OrangePrefab"] = (typeof(Tree4OrangeAndBlue), Still, Plant),
		["bush3OrangePrefab"] = (typeof(Bush5OrangeAndBlue), Still, Plant),
		["cactus1Prefab"] = (typeof(Cactus1), Still, Plant),
		["bushDesert1Prefab"] = (typeof(BushDesert1), Still, Plant),
		["cactus2Prefab"] = (typeof(Cactus2), Still, Plant),
		["bushDesert2Prefab"] = (typeof(BushDesert2), Still, Plant),
		["treeSnow1Prefab"] = (typeof(TreeSnow1), Still, Plant),
		["bushSnow1Prefab"] = (typeof(BushSnow1), Still, Plant),
		["treeSnow2Prefab"] = (typeof(TreeSnow2), Still, Plant),
		["bushSnow2Prefab"] = (typeof(BushSnow2), Still, Plant),
		["tree5PalmPrefab"] = (typeof(Tree5Palm), Still, Plant),
		["bush1PalmPrefab"] = (typeof(Bush1Palm), Still, Plant),
		["lifeguardTower1Prefab"] = (typeof(LifeguardTower), Still, Plant),
		["bush2PalmPrefab"] = (typeof(Bush2Palm), Still, Plant),

		["firehydrant1Prefab"] = (typeof(FireHydrant), Still, Post),
		["streetLight1Prefab"] = (typeof(StreetLight1), Still, Post),
		["fireHydrantTrexPrefab"] = (typeof(FireHydrantTrex), Still, Post),
		["streetLight1OrangePrefab"] = (typeof(StreetLight1Trex), Still, Post),
		["fireHydrantDesertPrefab"] = (typeof(FireHydrantDesert), Still, Post),
		["streetLight2Prefab"] = (typeof(StreetLight2), Still, Post),
		["fireHydrantSnowPrefab"] = (typeof(FireHydrantSnow), Still, Post),
		["streetLightSnowPrefab"] = (typeof(StreetLightSnow1), Still, Post),
		["buoyPrefab"] = (typeof(Buoy), Still, Post),
		["touristPrefab"] = (typeof(Tourist), Still, Post),

		["car1Prefab"] = (typeof(Car1Collision), Lane2, Vehicle),
		["car2Prefab"] = (typeof(Car2Collision), Lane2, Vehicle),
		["car3Prefab"] = (typeof(Car3Collision), Lane2, Vehicle),
		["car2TrexPrefab"] = (typeof(Car2CollisionTrex), Lane2, Vehicle),
		["car4WagonTrexPrefab"] = (typeof(Car4CollisionTrex), Lane2, Vehicle),
		["car6MiniVanTrexPrefab"] = (typeof(Car6CollisionTrex), Lane2, Vehicle),
		["carDesert1Prefab"] = (typeof(Car7DesertCollision), Lane2, Vehicle),
		["carDesert2prefab"] = (typeof(Car3TruckCamoCollision), Lane2, Vehicle),
		["carDesert3Prefab"] = (typeof(Car8Collision), Lane2, Vehicle),
		["carSnowPrefab1"] = (typeof(CarSnow1Collision), Lane2, Vehicle),
		["carSnowPrefab2"] = (typeof(CarSnowPlow1Collision), Lane2, Vehicle),
		["carSnowPrefab3"] = (typeof(Car5Collision), Lane2, Vehicle),
		["beach1LifeguardCarPrefab"] = (typeof(Beach1LifeguardCarCollision), Lane2, Vehicle),
		["beach2BuggyCarPrefab"] = (typeof(Beach2BuggyCarCollision), Lane2, Vehicle),
		["beach2BuggyCarGreenPrefab"] = (typeof(Beach2BuggyCarGreenCollision), Lane2, Vehicle),

		["golfCart1Prefab"] = (typeof(GolfCart1Collision), Lane4, Cart),
		["golfCart2LongPrefab"] = (typeof(GolfCart2Collision), Lane4, Cart),
		["carPolice1Prefab"] = (typeof(CarPolice1Collision), Lane4, Vehicle),
		["tuktuk1Prefab"] = (typeof(Tuktuk1Collision), Lane4, Cart),
		["golfCart1TrexPrefab"] = (typeof(GolfCart1TrexCollision), Lane4, Cart),
		["golfCart2LongTrexPrefab"] = (typeof(GolfCart2TrexCollision), Lane4, Cart),
		["tuktuk1TrexPrefab"] = (typeof(Tuktuk1TrexCollision), Lane4, Cart),
		["golfCart1DesertPrefab"] = (typeof(GolfCart1DesertCollision), Lane4, Cart),
		["golfCart2LongDesertPrefab"] = (typeof(GolfCart2DesertCollision), Lane4, Cart),
		["tuktuk1DesertPrefab"] = (typeof(Tuktuk1DesertCollision), Lane4, Cart),
		["golfCartSnowPrefab1"] = (typeof(GolfCartSnowVehicle1Collision), Lane4, Cart),
		["golfCartSnowPrefab2"] = (typeof(GolfCartZamboni1Collision), Lane4, Cart),
		["tuktukSnowPrefab"] = (typeof(TuktukSnow1Collision), Lane4, Cart),
		["beachGolfCart1Prefab"] = (typeof(BeachGolfCart1Collision), Lane4, Cart),
		["beachQuad1Prefab"] = (typeof(BeachQuad1Collision), Lane4, Cart),
		["beachQuad1bluePrefab"] = (typeof(BeachQuad1blueCollision), Lane4, Cart),

		["deer1Prefab"] = (typeof(Deer1), Lane6, Walker),
		["stegosaurus1Prefab"] = (typeof(Stegosaurus1), Lane6, Walker),
		["scorpion1Prefab"] = (typeof(Scorpion1), Lane6, Walker),
		["deer1SnowPrefab"] = (typeof(Deer1Snow), Lane6, Walker),
		["surfer1Prefab"] = (typeof(Surfer1), Lane6, Walker),
		["sharkFinPrefab"] = (typeof(Sharkfin), Lane6, Walker),

		["airplane1Prefab"] = (typeof(Airplane1Collision), "Airplane", Vehicle),
		["pterodactyl1Prefab"] = (typeof(Pterodactyl1Collision), "Airplane", Vehicle),
		["airplaneDesertPrefab"] = (typeof(AirplaneDesertCollision), "Airplane", Vehicle),
		["airplaneUFOPrefab"] = (typeof(AirplaneUFOCollision), "Airplane", Vehicle),
		["airplaneSnowPrefab"] = (typeof(AirplaneSnowCollision), "Airplane", Vehicle),
		["airplaneBeachPrefab"] = (typeof(AirplaneBeachCollision), "Airplane", Vehicle),

		// A building's doors, windows and roof are its children, one per script named after it.
		["buildingRed1Prefab"] = (typeof(Building1Red), null, Post),
		["buildingWhite1Prefab"] = (typeof(Building1White), null, Post),
		["buildingHut1Prefab"] = (typeof(BuildingHut1), null, Post),
		["buildingHut2Prefab"] = (typeof(BuildingHut2), null, Post),

		["jumprampPrefab"] = (null, "JumpTrigger", Solid),
		["jumpRampReversePrefab"] = (typeof(JumpRampReverseTrigger), null, Post),
		["waterPrefab"] = (typeof(Water), null, Post),
		["waterLavaPrefab"] = (typeof(Lava), null, Post),
		["coinPrefab"] = (typeof(Coin1), null, new[] { Look, Box, typeof(AudioSource) }),
		["coinForGiftPrefab"] = (null, "CoinForGift", new[] { Look, Box, Body }),
	};

	/// <summary>The prefab a field names.</summary>
	public static GameObject Make(string name)
	{
		GameObject prefab = Engine.Prefab(name);
		if (!World.TryGetValue(name, out var row)) row = (null, null, Solid);
		if (row.tag != null) prefab.tag = row.tag;
		foreach (Type part in row.parts) prefab.AddComponent(part);
		if (row.script == null) return prefab;
		Attach(prefab, row.script);
		if (row.script.Name.StartsWith("Building"))
			foreach (Type part in typeof(Loader).Assembly.GetTypes().Where(t => t != row.script && t.Name.StartsWith(row.script.Name)))
			{
				var child = new GameObject(part.Name);
				child.transform.SetParent(prefab.transform, false);
				child.AddComponent<BoxCollider>();
				Attach(child, part);
			}
		return prefab;
	}

	/// <summary>The script on the prefab, wired as a prefab's (scene objects left for the Loader to hand on).</summary>
	static void Attach(GameObject go, Type script)
	{
		var c = (MonoBehaviour)go.AddComponent(script);
		if (c is Coin1 coin) coin.coinParent = go;  // the pooled coin is the object that goes back to the parking spot
		new SceneBuilder().Wire(c, true);
		// Parts that the script shows and hides (not prefabs it copies) are the prefab's own children.
		foreach (string part in new[] { "star", "bluelightsin", "bluelightsout" })
			if (c.GetType().GetField(part)?.GetValue(c) is GameObject g) g.transform.SetParent(go.transform, false);
	}

	/// <summary>Where Scene1's placeholders stand, as the scene file would place them.</summary>
	public static void Layout(SceneBuilder b)
	{
		Loader loader = b.Get("Loader").GetComponent<Loader>();
		// The runner's visuals ride on the player, inside the holders the scripts hide at a death.
		loader.characterPlaceHolderObject.transform.SetParent(loader.player, false);
		loader.pinsPlaceHolderObject.transform.SetParent(loader.player, false);
		loader.uniPlaceHolderObject.transform.SetParent(loader.player, false);
		loader.characterPH.transform.SetParent(loader.characterPlaceHolderObject.transform, false);
		loader.pinsPH.transform.SetParent(loader.pinsPlaceHolderObject.transform, false);
		loader.uniPH.transform.SetParent(loader.uniPlaceHolderObject.transform, false);
		loader.uni.SetParent(loader.uniPH.transform, false);
		var fixedAt = new Dictionary<string, Vector3>
		{
			["jumpRamp1PH"] = new Vector3(-2, 0, 22), ["jumpRamp2PH"] = new Vector3(2, 0, 22),            // before the water gap at z 24
			["jumpRampReverse1PH"] = new Vector3(-1, 0, 27), ["jumpRampReverse2PH"] = new Vector3(1, 0, 27), // after it, facing lanes 2 and 4
			["airplanePH"] = new Vector3(1, 5, -15),                                                         // where AirplaneRelocate launches it
			// The water fills the gap at z 24 and 25 of each 32-unit cycle (the "-24)%32" tests): the floor's round robin
			// (Loader.Update) needs it there, between the last road piece (+22) and the next cycle's first (-5 + 32).
			["startinglinePlus33WaterPH"] = new Vector3(0, 0, 24.5f),
		};
		foreach (FieldInfo f in typeof(Loader).GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			Transform t = ((GameObject)f.GetValue(loader))?.transform;
			Match z = Regex.Match(f.Name, @"^(startingline|buildingLeft)(Minus|Plus)?(\d+)", RegexOptions.IgnoreCase);
			if (t == null) continue;
			if (fixedAt.TryGetValue(f.Name, out Vector3 at)) t.position = at;
			else if (Regex.IsMatch(f.Name, @"^charPlaceholder\d$")) t.SetParent(loader.characterPH.transform, false);
			else if (Regex.IsMatch(f.Name, @"^pin\dPlaceholder$")) t.SetParent(loader.pinsPH.transform, false);
			else if (Regex.IsMatch(f.Name, @"^uni\dPlaceholder$")) t.SetParent(loader.uniPH.transform, false);
			// The road and the left side stand at the z their names say (-5 ... +22).
			else if (z.Success) t.position = new Vector3(z.Groups[1].Value == "buildingLeft" ? -4.5f : 0, 0, (z.Groups[2].Value == "Minus" ? -1 : 1) * int.Parse(z.Groups[3].Value));
			// Lanes 2 and 4 park behind the camera on the ground, 10 behind the waiting player, so that none spawns
			// (z < player - 10 or y < 0, WOMovingLane2And4Relocate) before the run; the other pools wait under the
			// ground, the bullets where the water parks them (Water.OnTriggerEnter).
			else if (Regex.IsMatch(f.Name, @"^lane[24]WO\dPH_\d$")) t.position = new Vector3(f.Name[4] == '2' ? -1 : 1, 0, -10);
			else if (Regex.IsMatch(f.Name, @"^bullet\d+PH$")) t.position = new Vector3(-4, -12, 0);
			else if (Regex.IsMatch(f.Name, @"^(lane\dWO\dPH_\d|jumpRampMore\dPH|buildingLeft_\d_Bucket.*)$")) t.position = new Vector3(0, -15, 0);
		}
	}
}
