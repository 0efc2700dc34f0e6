/*
 * Round-trips the coin count through junk.smc into a new CoinStuff, then checks that a junk.smc
 * holding another serialized type gives exactly one SerializationException in Engine.Errors. The
 * assembly attribute runs tests one at a time, as they share static engine state.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoinTests
{
	[Fact]
	public void SavedCoinsAreReadBackAndAForeignSaveIsRefused()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		CoinStuff.coinCount = 42;
		CoinStuff.CoinStuffSave();
		CoinStuff.coinCount = 0;
		new GameObject("coins").AddComponent<CoinStuff>();
		Assert.Equal(42, CoinStuff.coinCount);

		using (FileStream f = File.Create(Application.persistentDataPath + "/junk.smc"))
			new BinaryFormatter().Serialize(f, new BestScoreCounter());
		Engine.Errors.Clear();
		new GameObject("coins").AddComponent<CoinStuff>();
		Assert.IsType<SerializationException>(Assert.Single(Engine.Errors));
	}
}
