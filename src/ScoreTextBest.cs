/*
 * Shows the best score on a label that starts hidden; when updated after this level's score passes
 * the starting best, it plays a sound and flashes.
 */
using UnityEngine;
using UnityEngine.UI;


public class ScoreTextBest : MonoBehaviour {

	Text bestScoreText;

	int oldBestScore;

	public AudioClip newBestScoreSound;
	public Transform player;


	void Start () {
		gameObject.SetActive(false);
		bestScoreText = GetComponent<Text>();
		oldBestScore = ScoreStuff.bestScoreCount; //Get bestScore at start of level
	}
	

	public void ScoreTextUpdate () {
		// This compares against the best captured in Start, so a record set during this level
		// still counts as new.
		if (ScoreStuff.scoreCount > oldBestScore) {
			bestScoreText.text = "NEW BEST " + ScoreStuff.bestScoreCount;
			AudioSource.PlayClipAtPoint (newBestScoreSound, player.position);
			InvokeRepeating ("NewBestScoreTextAnim", 0f, 0.2f);
			
		}
		else {
			bestScoreText.text = "BEST " + ScoreStuff.bestScoreCount;
		}
	}


	//New best score anim
	void NewBestScoreTextAnim () {
		// Toggles between opaque yellow and fully transparent every 0.2 seconds.
		if (bestScoreText.color == new Color (1f, 1f, 0f, 1f)) {
			bestScoreText.color = new Color (0f, 0f, 0f, 0f);
		}
		else {
			bestScoreText.color = new Color (1f, 1f, 0f, 1f);
		}
	}
}
