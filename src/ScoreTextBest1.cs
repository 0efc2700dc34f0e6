/*
 * Shows the best score on a label that starts hidden, flashing it once an update finds this
 * level's score above the starting best.
 */
using UnityEngine;
using UnityEngine.UI;


public class ScoreTextBest1 : MonoBehaviour {

	Text bestScoreText1;

	int oldBestScore;


	void Start () {
		gameObject.SetActive(false);
		bestScoreText1 = GetComponent<Text>();
		oldBestScore = ScoreStuff.bestScoreCount; //Get bestScore at start of level
	}
	

	public void ScoreTextUpdate () {
		// The starting best is used, not the live one.
		if (ScoreStuff.scoreCount > oldBestScore) {
			bestScoreText1.text = "NEW BEST " + ScoreStuff.bestScoreCount;
			InvokeRepeating ("NewBestScoreTextAnim", 0f, 0.2f);
		}
		else {
			bestScoreText1.text = "BEST " + ScoreStuff.bestScoreCount;
		}
	}


	//New best score anim
	void NewBestScoreTextAnim () {
		// Alternates opaque black with transparent yellow, so the text blinks on and off.
		if (bestScoreText1.color == new Color (0f, 0f, 0f, 1f)) {
			bestScoreText1.color = new Color (1f, 1f, 0f, 0f);
		}
		else {
			bestScoreText1.color = new Color (0f, 0f, 0f, 1f);
		}
	}
}
