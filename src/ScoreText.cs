/*
 * Hides its own object at start, then writes the current score into the label every 0.3 seconds.
 */
using UnityEngine;
using UnityEngine.UI;


public class ScoreText : MonoBehaviour {


	Text scoreText;


	void Start () {
		gameObject.SetActive(false);
		scoreText = GetComponent<Text>();
		InvokeRepeating ("ScoreTextUpdate", 0f, 0.3f);
	}
	
	void ScoreTextUpdate () {
		scoreText.text = "" + ScoreStuff.scoreCount;
	}
}
