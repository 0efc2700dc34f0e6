using UnityEngine;

using System.IO;


public class ScoreStuff : MonoBehaviour {


	public static int bestScoreCount;

	public static int scoreCount;

	public Loader loaderRef;


	//AWAKE ================
    void Awake() {
		//LOAD BEST SCORE
		BestScoreStuffLoad();

		//SETS SCORE TO 0 AT START OF LEVEL SCENE
		scoreCount = 0;
    }



	//SCORED POINT ================
    public void ScoredPointDoStuff() {
		//ADD 1 TO SCORE
		scoreCount++;

		//CHECKS IF HAS EQUALLED BEST SCORE
		if (scoreCount == bestScoreCount || (bestScoreCount == 0 && scoreCount == 1)) {
			loaderRef.AboutToSetNewHighScore(); //ACTIVATES PROGRESS BAR FOR WHEN BEAT HIGHSCORE
		}
    }



	//BEST SCORE COUNT ================
	public void BestScoreStuffSave() {
		// The file holds a single Int32 of 4 bytes; File.Create overwrites any earlier file.
		FileStream file = File.Create (Application.persistentDataPath + "/junk1.smc");
		BinaryWriter writer = new BinaryWriter (file);

		BestScoreCounter data = new BestScoreCounter ();
		data.bestScoreCountSerialized = bestScoreCount;

		writer.Write (data.bestScoreCountSerialized);
		writer.Close ();
		file.Close ();
	}


	public void BestScoreStuffLoad() {
		if (File.Exists(Application.persistentDataPath + "/junk1.smc")) {
			FileStream file = File.Open (Application.persistentDataPath + "/junk1.smc", FileMode.Open);

			BestScoreCounter data = new BestScoreCounter ();
			// A file of any other length is read as a best score of 0.
			if (file.Length == sizeof(int)) {
				BinaryReader reader = new BinaryReader (file);
				data.bestScoreCountSerialized = reader.ReadInt32 ();
				reader.Close ();
			}
			file.Close ();

			bestScoreCount = data.bestScoreCountSerialized;
		}

		else {
			bestScoreCount = 0;
		}
	}
}


[System.Serializable]
class BestScoreCounter {
	public int bestScoreCountSerialized;
}
