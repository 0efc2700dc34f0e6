using System.Collections;
using UnityEngine;

/// <summary>
/// A reaper that paces along x while its rotation is frozen and reacts to the player, scenery and
/// bullets.
/// </summary>
public class GrimReaper1 : MonoBehaviour {

    public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;

    public Loader loaderRef;

	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound;

    // for fire
	private GameObject fireGO;

	// Bools
    private bool playerHit;
	private bool movingForwardBool;
	private bool movingBackwardBool;
	private bool movingBool;

	// Colliders and forces and bools
    private MeshCollider meshColl;
    private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	private float speedLimit;
	private bool bulletHit;

	// Called on Start
	void Start () {
		
		// Set the rigidbody
		rb = GetComponent<Rigidbody>();
		// Frozen rotation is what FixedUpdate checks to drive movement; every hit unfreezes it,
		// which stops the pacing.
		rb.freezeRotation = true;

		// reset the hit flag
		playerHit = false;

		// get the mesh collider and capsule collider
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();

		// speed limit for moving running
		speedLimit = 2f;

		// reset the movement flags
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		bulletHit = false;
	}

	// On the trigger's enter
	void OnTriggerEnter(Collider otherObject) {

		// When hitting the player
		if (otherObject.tag == "Player" && !playerHit)
		{
			
			// Swaps to the mesh collider so the body tumbles on its real shape.
			meshColl.enabled = true;
			capsuleColl.enabled = false;

			rb.freezeRotation = false;

			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);

			PlayerController.playerDead = true;

			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler (270, 0, 0)) as GameObject;

			// Stop all coroutines
			StopAllCoroutines ();
			InvokeRepeating ("UpdateFireLocation", 0f, 0.02f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);

			// Float the unicorn down
			loaderRef.playerDiedInstantiatePinsAndUni();

			// set the hit flag
			playerHit = true;

		}

		// When colliding with world objects
		if (otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
		{

			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines ();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			movingBool = false;
			movingBackwardBool = false;
		}

		// When colliding with a bullet
		if (otherObject.tag == "Bullet" && !bulletHit ) {

			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines ();
			movingBool = false;
			movingBackwardBool = false;

			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);

			AudioSource.PlayClipAtPoint(hitSound, transform.position);

			// Polls once a second until the reaper is 15 units behind the player, then allows
			// another bullet hit.
			InvokeRepeating ("BulletHitCheckPosition", 1f, 1f);
			bulletHit = true;
			loaderRef.SecretGrimHit ();
		}

	}

	// ONCE THE BULLET HITS CHECK IF IT SHOULD BE RESET
	void BulletHitCheckPosition (){
		// bulletHit is cleared here, but rotation stays unfrozen, so pacing does not resume.
		if (transform.position.z < loaderRef.player.position.z - 15f) {

			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
		}
	}

	// The movement
	void FixedUpdate () {

		// if the rb is properly restrained
		if (rb.freezeRotation) {

			// this is when its first true
			if (!movingBool) {
				// On the first physics step, faces +x and starts the forward leg.
				transform.rotation = Quaternion.Euler (0, 90, 0);
				movingBool = true;
				movingForwardBool = true;
			}
				
			// IF THE FIRST RUN IS HAPPENING TOWARDS THE SOLDIERS
			if(movingBool && movingForwardBool) {

				// Runs every step while the flag is set; the coroutine clears movingForwardBool
				// first, so it starts only once.
				if (transform.position.x >= -2.1f) {

					StartCoroutine ("StopAndTurnAndStartBack");

				}
			} 
			// IF THE FIRST RUN BRINGS THE THE GRIM TOWARDS THE USER
			if(movingBool && movingForwardBool) {
				
				if (transform.position.x < -2.1f) {
					movingForce = new Vector3 (7, 3, 0);
					// Force is added only while x velocity is at or below 2, which caps the speed;
					// the upward part offsets gravity.
					if (rb.velocity.x <= speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			}

			// IF THE SECOND RUN IS HAPPENING TOWARDS THE SOLDIERS
			if (movingBool && movingBackwardBool) {
				
				// The turn back starts at x <= -3.1, one unit short of the -2.1 turn point, so the
				// reaper paces a 1-unit span.
				if (transform.position.x <= -3.1f) {

					StartCoroutine ("StartOver");

				} 
			} 

			// IF THE SECOND RUN IS HAPPENING BRINGING THE GRIM TO THE USER
			if (movingBool && movingBackwardBool) {
				
				if (transform.position.x > -3.1f) {
					movingForce = new Vector3 (-7, 7, 0);
					if (rb.velocity.x >= -speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			}
		} 
	}

	// TO MAKE THE GRIM TURN AROUND AND START BACK
	// AFTER HES RUN INTO THE SOLDIERS
	IEnumerator StopAndTurnAndStartBack (){
		
		// Cleared before the first yield so FixedUpdate cannot start this turn again.
		movingForwardBool = false;

		// JUST STOP EVERYTHING
		rb.velocity = Vector3.zero;
		
		// rotate back and go back down
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 120, 0);
		
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 150, 0);

		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 180, 0);

		// Wait longer halfway through the turn
		yield return new WaitForSeconds (0.5f);
		transform.rotation = Quaternion.Euler (0, 210, 0);

		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 240, 0);

		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 270, 0);

		yield return new WaitForSeconds (0.10f);

		// Set only after the turn finishes, so no force is added mid-turn.
		movingBackwardBool = true;
		yield return null;
	}

	// TO MAKE THE GRIM START OVER AGAIN
	// AFTER HE MOVES THE SOLDIERS
	IEnumerator StartOver() {

		// Cleared before the first yield so FixedUpdate cannot start this turn again.
		movingBackwardBool = false;

		// JUST STOP EVERYTHING
		rb.velocity = Vector3.zero;

		// rotate all the way around back to the original sprint
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 240, 0);

		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 210, 0);

		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 180, 0);

		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 150, 0);

		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 120, 0);

		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0, 90, 0);

		// Pauses 1.25 s facing forward before the next leg.
		yield return new WaitForSeconds (1.25f);

		movingForwardBool = true;
		yield return null;
	}

	// To update the fire location to match the motion of the player
	void UpdateFireLocation (){
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + .05f, transform.position.z);
	}


}
