/*
 * Moves a figure back and forth along x between -3.1 and -2.1 with Rigidbody forces, with stepped
 * turns at both ends. FixedUpdate applies force only while rotation is frozen and hands each end
 * to a turn coroutine, which sets the next leg's flag once it finishes. The speed cap here is 0.8,
 * and each turn pauses 0.5 s before and after rotating. OnTriggerEnter reacts to the player, world
 * objects and bullets by unfreezing rotation and stopping the turns, which ends the walk.
 */
using UnityEngine;
using System.Collections;

public class OldManWithCaneDesert : MonoBehaviour {	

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
	/// False until FixedUpdate has faced the figure to 90 degrees and started the forward leg.
	/// movingForwardBool and movingBackwardBool then take turns being true, and both are false
	/// during a turn.
	/// </summary>
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Example: forward force (5,3,0) is applied only while velocity.x ≤ 0.8; backward force
	/// (-7,10,0) only while velocity.x ≥ -0.8.
	/// </summary>
	private float speedLimit;
	public AudioClip explosionSound;
	public AudioClip hitSound;
	/// <summary>
	/// Blocks repeat bullet handling until the figure falls more than 15 units behind the player in
	/// z.
	/// </summary>
	private bool bulletHit;

	void Start () {
		rb = GetComponent<Rigidbody> ();
		rb.freezeRotation = true;
		playerHit = false;
		meshColl = GetComponent<MeshCollider> ();
		capsuleColl = GetComponent<CapsuleCollider> ();
		speedLimit = .8f;
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		bulletHit = false;
	}

	void OnTriggerEnter (Collider otherObject){ // collider stuff
		if (otherObject.tag == "Player") {
			// playerHit makes the explosion, fire and loader call happen only once.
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
				// Halts any turn so no leg flag is raised after the collision.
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
			// The name passed is that of the bullet collider's parent, so that parent must exist.
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (hitSound, transform.position);
			InvokeRepeating("BulletHitCheckPosition",1f,1f);
			bulletHit = true;
			loaderRef.ShotPersonWithPin ();
		}

	}

	/// <summary>
	/// Polled every second after a bullet hit. Once the figure's z is below the player's z minus
	/// 15, bullet hits are re-armed and polling stops.
	/// </summary>
	void BulletHitCheckPosition (){
		if (transform.position.z < (loaderRef.player.position.z - 15f)) {
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
		}
	}


	void FixedUpdate(){
		// All hit branches clear freezeRotation, so this check stops the walk for good.
		if (rb.freezeRotation == true) {
			if (movingBool == false) {
				transform.rotation = Quaternion.Euler (0f, 90f, 0f);
				movingBool = true;
				movingForwardBool = true;
			}
			if (movingBool == true && movingForwardBool == true) {
				if (transform.position.x >= -2.1f) {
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
					// StartOver clears movingBackwardBool before its first yield, so reaching -3.1
					// starts it just once.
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
		yield return new WaitForSeconds (.5f);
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
		// Waits 0.5 s before allowing the backward leg.
		yield return new WaitForSeconds(.5f);
		movingBackwardBool = true;
		yield return null;
	}

	IEnumerator StartOver (){
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (.5f);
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
		yield return new WaitForSeconds(.5f);
		movingForwardBool = true;
		yield return null;
	}

	/// <summary>
	/// The fire is instantiated without a parent, so setting localPosition places it in world space
	/// just above the figure.
	/// </summary>
	void UpdateFireLocation(){
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
	
}
