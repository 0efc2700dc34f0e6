/*
 * Hides itself at start and copies the current score into its label every 0.3 seconds.
 */
using UnityEngine;
using UnityEngine.UI;


public class ScoreText1 : MonoBehaviour {


	Text scoreText1;


	void Start () {
		gameObject.SetActive(false);
		scoreText1 = GetComponent<Text>();
		InvokeRepeating ("ScoreTextUpdate", 0f, 0.3f);
	}
	
	void ScoreTextUpdate () {
		scoreText1.text = "" + ScoreStuff.scoreCount;
	}
}
