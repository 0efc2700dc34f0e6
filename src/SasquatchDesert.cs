/*
 * Runs a figure along x between -3.1 and -2.1 with Rigidbody forces, turning at each end with
 * coroutines that gate the next leg. At the far end, StopAndTurnAndStartBack also asks loaderRef
 * for a sound and gives three upward pushes before the figure heads back. FixedUpdate only acts
 * while rotation is frozen. OnTriggerEnter unfreezes it on contact with the player, world objects
 * or a bullet, ending the walk. A bullet hit calls loaderRef.SecretSasqHit, and a player hit
 * spawns explosion and fire effects.
 */
using UnityEngine;
using System.Collections;

public class SasquatchDesert : MonoBehaviour {	

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	private GameObject fireGO;
	public Rigidbody rb;
	private bool playerHit;
	private bool movingForwardBool;
	private bool movingBackwardBool;
	/// <summary>
	/// Starts false so the first FixedUpdate faces the figure to 90 degrees and begins moving
	/// forward. The forward and backward flags then alternate, with neither set during a turn.
	/// </summary>
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Speed cap of 1.5, higher than the walking figures. Force is added only while |velocity.x| is
	/// within it in the travel direction.
	/// </summary>
	private float speedLimit;
	public AudioClip explosionSound;
	public AudioClip hitSound;
	/// <summary>
	/// Stays true from a bullet hit until BulletHitCheckPosition finds the figure more than 15
	/// units behind the player.
	/// </summary>
	private bool bulletHit;

	void Start () {
		rb = GetComponent<Rigidbody> ();
		rb.freezeRotation = true;
		playerHit = false;
		meshColl = GetComponent<MeshCollider> ();
		capsuleColl = GetComponent<CapsuleCollider> ();
		speedLimit = 1.5f;
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		bulletHit = false;
	}

	void OnTriggerEnter (Collider otherObject){ // collider stuff
		if (otherObject.tag == "Player") {
			if (playerHit == false) {
				meshColl.enabled = true;
				capsuleColl.enabled = false;
				rb.freezeRotation = false;
				characterPlaceHolderObject.SetActive(false);
				uniPlaceHolderObject.SetActive (false);
				pinsPlaceHolderObject.SetActive(false);
				// Static flag read elsewhere to end the run.
				PlayerController.playerDead = true;
				Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270f, 0f, 0f)) as GameObject;
				StopAllCoroutines ();
				InvokeRepeating ("UpdateFireLocation", 0f, 0.02f);
				AudioSource.PlayClipAtPoint (explosionSound, transform.position);
				loaderRef.playerDiedInstantiatePinsAndUni ();
				playerHit = true;
			}
		}

		if (otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines ();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			movingBool = false;
			movingBackwardBool = false;
		}


		if (otherObject.tag == "Bullet" && bulletHit == false) {
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines ();
			movingBool = false;
			movingBackwardBool = false;
			// Uses the name of the bullet collider's parent object.
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (hitSound, transform.position);
			InvokeRepeating("BulletHitCheckPosition",1f,1f);
			bulletHit = true;
			// Unlike the other figures, a bullet hit here reports to SecretSasqHit.
			loaderRef.SecretSasqHit ();
		}
	}

	/// <summary>
	/// Checked once a second. For example, with the player at z 50, bullet hits re-arm once the
	/// figure's z is below 35.
	/// </summary>
	void BulletHitCheckPosition (){
		if (transform.position.z < (loaderRef.player.position.z - 15f)) {
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
		}
	}


	void FixedUpdate(){
		// Any hit branch unfreezes rotation, so from then on no walking forces are applied.
		if (rb.freezeRotation == true) {
			if (movingBool == false) {
				transform.rotation = Quaternion.Euler (0f, 90f, 0f);
				movingBool = true;
				movingForwardBool = true;
			}
			if (movingBool == true && movingForwardBool == true) {
				if (transform.position.x >= -2.1f) {
					// movingForwardBool is cleared before the coroutine's first yield, so it
					// starts only once at this end.
					StartCoroutine ("StopAndTurnAndStartBack");
				} else if(transform.position.x < -2.1f) {
					movingForce = new Vector3 (5, 3, 0);
					if (rb.velocity.x <= speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			}
			if (movingBool == true && movingBackwardBool == true) {
				if( transform.position.x <= -3.1f){
					StartCoroutine("StartOver");
				} else if (transform.position.x > -3.1f){
					movingForce = new Vector3 (-7, 10, 0);
					if (rb.velocity.x >= -speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			}
		}
	}

	IEnumerator StopAndTurnAndStartBack(){
		movingForwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 120f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 150f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 180f, 0f);
		// Pauses facing 180 degrees, then gives three (0,60,0) pushes 0.3 s apart before finishing
		// the turn. Total time at this end is about 1.8 s.
		yield return new WaitForSeconds (.3f);
		loaderRef.SasquatchSound(transform.position);
		rb.AddForce (new Vector3(0f,60f,0f));
		yield return new WaitForSeconds (.3f);
		rb.AddForce (new Vector3(0f,60f,0f));
		yield return new WaitForSeconds (.3f);
		rb.AddForce (new Vector3(0f,60f,0f));
		yield return new WaitForSeconds (.5f);
		transform.rotation = Quaternion.Euler(0f, 210f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 240f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 270f, 0f);
		yield return new WaitForSeconds (.03f);
		movingBackwardBool = true;
		yield return null;
	}

	IEnumerator StartOver (){
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 240f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 210f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 180f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 150f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 120f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 90f, 0f);
		// Rests 1.5 s before the next forward leg.
		yield return new WaitForSeconds(1.5f);

		movingForwardBool = true;
		yield return null;
	}

	void UpdateFireLocation(){
		// Keeps the fire 0.05 above the figure, called every 0.02 s after a player hit.
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
	
}
