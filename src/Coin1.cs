/*
 * Adds coins when something tagged as a bullet or the player enters this trigger, then shows a
 * short star burst and returns the coin to play. OnTriggerEnter updates the shared
 * CoinStuff.coinCount and hides the coin at once, and the coinStarAnimation coroutine later moves
 * coinParent and shows the coin again. The static pigSelected flag sets both the amount and the
 * sound.
 */
using UnityEngine;
using System.Collections;

public class Coin1 : MonoBehaviour {

	public GameObject star;
	public GameObject coinParent;

	public AudioClip coinSoundNormal;
	public AudioClip coinSoundPig;

	public static bool pigSelected = false;

	private MeshRenderer mesh;
	private BoxCollider boxColl;

	private AudioSource coinAudioSource;

	// Use this for initialization
	void Start () 
    {
		star.SetActive (false);

		mesh = GetComponent <MeshRenderer> ();
		boxColl = GetComponent <BoxCollider> ();
		coinAudioSource = GetComponent<AudioSource> ();

		if (pigSelected) {
			coinAudioSource.clip = coinSoundPig;
		} else {
			coinAudioSource.clip = coinSoundNormal;
		}
	} //END START
		
	void OnTriggerEnter (Collider otherObject)
	{
		if (otherObject.tag == "Bullet" || otherObject.tag == "Player" || otherObject.tag == "BulletAfterDied") 
		{
			if (pigSelected) 
			{
				CoinStuff.coinCount += 3;
				coinAudioSource.Play ();
			} 
			else 
			{
				CoinStuff.coinCount += 1;
				coinAudioSource.Play ();
			}
				
			StartCoroutine ("coinStarAnimation");

			// Disabling the collider now stops repeat hits from counting during the 0.2 seconds of
			// animation.
			mesh.enabled = false;
			boxColl.enabled = false;
		}
	} //END ONTRIGGERENTER

	IEnumerator coinStarAnimation()
	{
		star.SetActive (true);
		yield return new WaitForSeconds (0.05f);

		star.transform.localScale = new Vector2 (0.25f, 0.25f);
		yield return new WaitForSeconds (0.05f);

		star.transform.localScale = new Vector2 (0.30f, 0.30f);
		yield return new WaitForSeconds (0.05f);

		star.transform.localScale = new Vector2 (0.35f, 0.35f);
		yield return new WaitForSeconds (0.05f);

		star.SetActive (false);

		// The mesh and collider come back only after this move.
		coinParent.transform.position = new Vector3 (-2f, -15f, 0f);

		mesh.enabled = true;
		boxColl.enabled = true;

		yield return null;
	}
}
