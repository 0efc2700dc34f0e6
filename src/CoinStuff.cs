/*
 * Keeps the coin total in static fields and stores it as one serialized CoinCounter in a file
 * under Application.persistentDataPath. Awake loads the file and records the result as
 * beginningCoinAmount. CoinStuffSave writes coinCount back, and loading accepts only the
 * CoinCounter type through CoinCounterBinder.
 */
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

//DOCUMENTATION "http://docs.unity3d.com/Manual/script-Serialization.html" "https://unity3d.com/learn/tutorials/topics/scripting/persistence-savingandloading-data"

public class CoinStuff : MonoBehaviour 
{
	public static int coinCount;
	public static int beginningCoinAmount;

	void Awake () 
    {
		CoinStuffLoad ();

        beginningCoinAmount = coinCount;
	}

	public static void CoinStuffSave ()
	{
		BinaryFormatter b = new BinaryFormatter ();
		// File.Create replaces any earlier save, so the file only holds the latest total.
		FileStream f = File.Create (Application.persistentDataPath + "/junk.smc");

		CoinCounter coinCounter = new CoinCounter ();
		coinCounter.coinCountSerialized = coinCount;

		b.Serialize (f, coinCounter);
		f.Close ();
	}

	public void CoinStuffLoad ()
	{
		if (File.Exists (Application.persistentDataPath + "/junk.smc")) {
			BinaryFormatter b = new BinaryFormatter ();
			b.Binder = new CoinCounterBinder ();
			FileStream f = File.Open (Application.persistentDataPath + "/junk.smc", FileMode.Open);

			CoinCounter coinCounter = (CoinCounter)b.Deserialize (f);
			f.Close ();

			coinCount = coinCounter.coinCountSerialized;
		} else {
			coinCount = 0;
		}
	}
} 

[System.Serializable]
class CoinCounter
{
	public int coinCountSerialized;
}

//ONLY LETS THE SAVE FILE CREATE A COINCOUNTER
sealed class CoinCounterBinder : SerializationBinder
{
	public override System.Type BindToType (string assemblyName, string typeName)
	{
		if (typeName == typeof (CoinCounter).FullName) {
			return typeof (CoinCounter);
		}
		// Any other type name in the stream stops deserialization with this exception instead of
		// creating that type.
		throw new SerializationException ("Unexpected type in save file: " + typeName);
	}
}
