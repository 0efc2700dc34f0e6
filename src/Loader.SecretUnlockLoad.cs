/*
 * Restores bool unlock flags and int counters from a binary save file in Unity's persistent data
 * path. SerializeSecretUnlockVariablesLoad checks that the file exists and opens it. It then
 * deserializes it with a BinaryFormatter, using a binder that accepts only the
 * SecretUnlockVariables type. Finally it copies each field of the loaded object into the matching
 * Loader member. When the file is absent nothing is assigned, so the Loader members keep whatever
 * values they already held. SecretUnlockVariables is the stored shape of the data: the formatter
 * matches saved values to its fields by name and type.
 */
using System;
using UnityEngine;
using System.Reflection;
using UnityEngine.UI;
using System.IO;
using FyberPlugin;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public partial class Loader : MonoBehaviour {

	/// <summary>
	/// Runs the whole load as one pass: check the file, read a single SecretUnlockVariables object,
	/// then assign all of its fields. No partial assignment happens before Deserialize returns.
	/// </summary>
	void SerializeSecretUnlockVariablesLoad()
	{
		// The path is built again for File.Open, and both strings must stay identical or the
		// existence check and the read look at different files.
		if (File.Exists (Application.persistentDataPath + "/secretUnlockVariables.smc"))
		{
			BinaryFormatter formatter = new BinaryFormatter();
			// Setting the binder means every type name in the stream goes through
			// SecretUnlockVariablesBinder before the formatter resolves it.
			formatter.Binder = new SecretUnlockVariablesBinder();
			FileStream stream = File.Open (Application.persistentDataPath + "/secretUnlockVariables.smc", FileMode.Open);

			// If the stored root type is anything other than SecretUnlockVariables, the binder
			// throws here, before the cast, and the exception leaves this method.
			SecretUnlockVariables data = (SecretUnlockVariables)formatter.Deserialize (stream);
			// Deserialize has already built the whole object in memory, so the stream can be
			// closed before any fields are read.
			stream.Close ();


			// Several Loader members differ in name from their source fields, for example
			// gamesSinceDownloadCounter takes gamesPlayedSinceDownloadCounterSerialiable and
			// treeAndBushHitCounter takes hitTreeAndBushCounterSerializable. Each pairing must be
			// checked individually.
			secretYetiUnlocked = data.secretYetiUnlockedAlreadySerializable;
			secretSheriffUnlocked = data.secretSheriffUnlockedAlreadySerializable;
			policeCarRunIntoCounter = data.policeCarRunIntoCounterSerializable;
			secretGodfatherUnlocked = data.secretGodfatherUnlockedAlreadySerializable;
			gamesSinceDownloadCounter = data.gamesPlayedSinceDownloadCounterSerialiable;
			shotPersonCounter = data.shotPersonCounterSerializable;
			treeAndBushHitCounter = data.hitTreeAndBushCounterSerializable;
			secretLumberjackUnlocked = data.secretLumberjackUnlockedAlreadySerializable;
			secretRockstarUnlocked = data.secretRockstarUnlockedAlreadySerializable;
			airplaneHitCounter = data.airplaneHitCounterSerializable;
			secretPilotUnlocked = data.secretPilotUnlockedAlreadySerializable;
			secretStewartUnlocked = data.secretStewartUnlockedAlreadySerializable;
			carRunIntoCounter = data.carRanIntoCounterSerializable;
			secretPoliceUnlocked = data.secretPoliceUnlockedAlreadySerializable;
			fireHydrantRunIntoCounter = data.fireHydrantRunIntoCounterSerializable;
			secretFireUnlocked = data.secretFireUnlockedAlreadySerializable;
			waterDeathCounter = data.waterDeathCounterSerializable;
			secretVikingUnlocked = data.secretVikingUnlockedAlreadySerializable;
			frontDoorHitCounter = data.frontDoorHitCounterSerializable;
			secretMormonUnlocked = data.secretMormonUnlockedAlreadySerializable;
			deerRunIntoCounter = data.deerRunIntoCounterSerializable;
			secretHunterUnlocked = data.secretHunterUnlockedAlreadySerializable;

			coinsPickedUpCounter = data.coinsPickedUpCounterSerializable;
			coinsTotalSinceDownload = data.coinsTotalSinceDownloadingSerializable;

			secretHitSasquatchCounter = data.secretHitSasqCounterSerializable;
			secretSasqUnlocked = data.secretSasqUnlockedAlreadySerializable;

			secretHitGrimReaperCounter = data.secretHitGrimReaperCounterSerializable;
			secretGrimUnlocked = data.secretGrimUnlockedAlreadySerializable;

			secretJackUnlocked = data.secretJackUnlockedAlreadySerializable;
			secretQueenUnlocked = data.secretQueenUnlockedAlreadySerializable;
			secretKingUnlocked = data.secretKingUnlockedAlreadySerializable;

			prizeMachineDuplicateCounter = data.prizeMachineDuplicateCounterSerializable;

			secretSurferHitCounter = data.secretSurferHitCounterSerializable;
			secretSharksuitUnlocked = data.secretSharksuitUnlockedAlreadySerializable;

			secretWatchedAdCounter = data.secretWatchedAdCounterSerializable;

			secretCouchPotatoUnlocked = data.secretCouchPotatoUnlockedAlreadySerializable;
			secretFlickUnlocked = data.secretFlickUnlockedAlreadySerializable;
			secretArmchairUnlocked = data.secretArmchairUnlockedAlreadySerializable;
		}
	}

}

/// <summary>
/// Limits which types the formatter may create from the save stream to SecretUnlockVariables.
/// </summary>
sealed class SecretUnlockVariablesBinder : SerializationBinder
{
	public override Type BindToType(string assemblyName, string typeName)
	{
		// Only the full type name is compared and assemblyName is ignored, so a stream written
		// from a differently named assembly still binds as long as the namespace and class name
		// match.
		if (typeName == typeof(SecretUnlockVariables).FullName)
		{
			return typeof(SecretUnlockVariables);
		}
		// Any other type name stops deserialization with a SerializationException carrying the
		// unexpected name.
		throw new SerializationException("Unexpected type in save file: " + typeName);
	}
}

/// <summary>
/// Fields hold only bool and int values, and the formatter stores them under their field names.
/// Renaming or retyping a field therefore changes how existing save files map onto this class.
/// </summary>
[Serializable]
class SecretUnlockVariables
{
	public bool secretYetiUnlockedAlreadySerializable;
	public bool secretSheriffUnlockedAlreadySerializable;
	public int policeCarRunIntoCounterSerializable;
	/// <summary>
	/// The misspelled name is part of the stored member name, and the load code reads it under this
	/// exact spelling.
	/// </summary>
	public int gamesPlayedSinceDownloadCounterSerialiable;
	public bool secretGodfatherUnlockedAlreadySerializable;
	public int shotPersonCounterSerializable;
	public int  hitTreeAndBushCounterSerializable;
	public bool secretLumberjackUnlockedAlreadySerializable;
	public bool secretRockstarUnlockedAlreadySerializable;
	public int airplaneHitCounterSerializable;
	public bool secretPilotUnlockedAlreadySerializable;
	public bool secretStewartUnlockedAlreadySerializable;
	public int carRanIntoCounterSerializable;
	public bool secretPoliceUnlockedAlreadySerializable;
	public int fireHydrantRunIntoCounterSerializable;
	public bool secretFireUnlockedAlreadySerializable;
	public int waterDeathCounterSerializable;
	public bool secretVikingUnlockedAlreadySerializable;
	public int frontDoorHitCounterSerializable;
	public bool secretMormonUnlockedAlreadySerializable;
	public int deerRunIntoCounterSerializable;
	public bool secretHunterUnlockedAlreadySerializable;

	public int coinsPickedUpCounterSerializable;
	public int coinsTotalSinceDownloadingSerializable;

	public int secretHitSasqCounterSerializable;
	public bool secretSasqUnlockedAlreadySerializable;

	public int secretHitGrimReaperCounterSerializable;
	public bool secretGrimUnlockedAlreadySerializable;

	public bool secretJackUnlockedAlreadySerializable;
	public bool secretQueenUnlockedAlreadySerializable;
	public bool secretKingUnlockedAlreadySerializable;

	public int prizeMachineDuplicateCounterSerializable;

	public int secretSurferHitCounterSerializable;
	public bool secretSharksuitUnlockedAlreadySerializable;

	public int secretWatchedAdCounterSerializable;

	public bool secretCouchPotatoUnlockedAlreadySerializable;
	public bool secretFlickUnlockedAlreadySerializable;
	public bool secretArmchairUnlockedAlreadySerializable;
}
