/*
 * Drives a figure that walks back and forth along x between -3.1 and -2.1 under physics forces,
 * turning in timed steps at each end. FixedUpdate pushes the Rigidbody while rotation is frozen,
 * and at each end it starts StopAndTurnAndStartBack or StartOver; those coroutines raise the flag
 * for the next leg when the turn ends. OnTriggerEnter stops the walk on contact with the player, a
 * world object or a bullet, and reports player and bullet hits to loaderRef.
 */
using UnityEngine;
using System.Collections;

 public class OldManNewspaperDesert : MonoBehaviour {	

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	private GameObject fireGO;
	public Rigidbody rb;
	private bool playerHit;
	/// <summary>
	/// Walk state. While movingBool is false, FixedUpdate still has to face the figure to 90
	/// degrees and begin the forward leg. The other two flags pick the active leg, and both are
	/// false during a turn.
	/// </summary>
	private bool movingForwardBool;
	private bool movingBackwardBool;
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Caps x speed. Forward force is added only while velocity.x is at most 1, and backward force
	/// only while it is at least -1.
	/// </summary>
	private float speedLimit;
	public AudioClip explosionSound;
	public AudioClip hitSound;
	/// <summary>
	/// Set by the first bullet and cleared by BulletHitCheckPosition, so further bullets are
	/// ignored until then.
	/// </summary>
	private bool bulletHit;

	void Start () {
		rb = GetComponent<Rigidbody> ();
		rb.freezeRotation = true;
		playerHit = false;
		meshColl = GetComponent<MeshCollider> ();
		capsuleColl = GetComponent<CapsuleCollider> ();
		speedLimit = 1f;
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
				PlayerController.playerDead = true;
				Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270f, 0f, 0f)) as GameObject;
				// Stops a turn in progress so it cannot later set a leg flag.
				StopAllCoroutines ();
				// Moves the fire with the figure every 0.02 s, starting at once.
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
			// loaderRef receives the parent's name, so the bullet collider must sit under a parent
			// object.
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (hitSound, transform.position);
			InvokeRepeating("BulletHitCheckPosition",1f,1f);
			bulletHit = true;
			loaderRef.ShotPersonWithPin ();
		}

	}

	/// <summary>
	/// Runs every second, starting 1 s after a bullet hit. For example, with the player at z 100
	/// the check passes once the figure is below z 85, and then bullet hits count again.
	/// </summary>
	void BulletHitCheckPosition (){
		if (transform.position.z < (loaderRef.player.position.z - 15f)) {
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
		}
	}


	void FixedUpdate(){
		// Frozen rotation doubles as the still-walking state. Every hit branch in OnTriggerEnter
		// unfreezes it, so no further forces are added.
		if (rb.freezeRotation == true) {
			if (movingBool == false) {
				transform.rotation = Quaternion.Euler (0f, 90f, 0f);
				movingBool = true;
				movingForwardBool = true;
			}
			if (movingBool == true && movingForwardBool == true) {
				if (transform.position.x >= -2.1f) {
					// The coroutine clears movingForwardBool before its first yield, so it starts
					// only once per end.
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
		yield return new WaitForSeconds (.3f);
		transform.rotation = Quaternion.Euler(0f, 120f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 150f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 180f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 210f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 240f, 0f);
		yield return new WaitForSeconds (.03f);
		transform.rotation = Quaternion.Euler(0f, 270f, 0f);
		yield return new WaitForSeconds(.25f);
		movingBackwardBool = true;
		yield return null;
	}

	IEnumerator StartOver (){
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (.25f);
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
		// Rests 1 s facing forward before the next forward leg.
		yield return new WaitForSeconds(1f);
		movingForwardBool = true;
		yield return null;
	}

	void UpdateFireLocation(){
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}

}
