/*
 * Drives a physics body around a small rectangular loop until something hits it, and then turns it
 * into a loose wreck with effects. FixedUpdate applies capped forces for the current leg. At each
 * corner it starts one turn coroutine, which zeroes velocity, rotates the body in 30-degree steps
 * and raises the next leg's flag, so the legs cycle left, up, right, down. rb.freezeRotation
 * doubles as the walk switch: OnTriggerEnter clears it on any listed hit, and FixedUpdate then
 * stops steering. The first player hit also spawns an explosion, water streams and a hidden cube
 * flung by Explosion, and marks the player dead.
 */
using UnityEngine;
using System.Collections;

public class Sharkfin : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
	public Loader loaderRef;
	public GameObject explosion;
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound;
	public ParticleSystem waterStreamPS;

	private GameObject explosionOfObject;
	/// <summary>
	/// Guards the player branch so the death effects and the loader call happen only once; nothing
	/// in this class sets it back to false.
	/// </summary>
	private bool playerHit;
	/// <summary>
	/// The four direction flags select the current leg. At most one is true, and all are false
	/// during the gap while a turn coroutine rotates the body.
	/// </summary>
	private bool movingLeftBool;
	private bool movingRightBool;
	private bool movingUpBool;
	private bool movingDownBool;
	/// <summary>
	/// Set on the first walking FixedUpdate, which also faces the body along the left leg; clearing
	/// it makes the loop restart from that leg.
	/// </summary>
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Velocity cap: the left leg stops pushing past 3.5 units per second in -x, and the other legs
	/// stop past 7, twice this value.
	/// </summary>
	private float speedLimit;
	private BoxCollider explosionOfObjectBoxCollider;
	private Rigidbody explosionOfObjectRB;
	private Renderer explosionOfObjectRenderer;
	/// <summary>
	/// Holds Time.time from the end of the up and down turns. With timeDiff at 0.75 those two legs
	/// end by time, while the left and right legs end by x position.
	/// </summary>
	private float lastTime;
	private float timeDiff;
	/// <summary>
	/// The stream instances are kept so UpdateWaterStreamLocation can move them with the body after
	/// the player hit.
	/// </summary>
	private ParticleSystem waterStreamPSObject1;
	private ParticleSystem waterStreamPSObject2;
	private ParticleSystem waterStreamPSObject3;

	// Use this for initialization
	void Start () {
		// Freezing rotation here is what lets FixedUpdate begin walking on the first physics step.
		rb = GetComponent<Rigidbody> ();
		rb.freezeRotation = true;

		playerHit = false;

		// Both colliders are cached because every hit swaps from the capsule collider to the mesh
		// collider.
		meshColl = GetComponent<MeshCollider> ();
		capsuleColl = GetComponent<CapsuleCollider> ();

		speedLimit = 3.5f;
		timeDiff = 0.75f;

		movingBool = false;
		movingLeftBool = false;
		movingRightBool = false;
	}

	void OnTriggerEnter(Collider otherObject) { 

		if (otherObject.tag == "Player" && !playerHit) {

			// Swapping to the mesh collider and unfreezing rotation lets the wreck tumble, and
			// stops FixedUpdate from steering it.
			meshColl.enabled = true;
			capsuleColl.enabled = false;

			rb.freezeRotation = false;

			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);

			PlayerController.playerDead = true;

			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);

			// These offsets (0.4 up; x at 0, +0.05 and -0.05) are repeated in
			// UpdateWaterStreamLocation, so a change has to be made in both places.
			waterStreamPSObject1 = Instantiate (waterStreamPS, new Vector3 (transform.position.x, transform.position.y + 0.4f, transform.position.z), Quaternion.Euler (270, 0, 0)) as ParticleSystem; 
			waterStreamPSObject2 = Instantiate (waterStreamPS, new Vector3 (transform.position.x + 0.05f, transform.position.y + 0.4f, transform.position.z), Quaternion.Euler (270, 0, 0)) as ParticleSystem; 
			waterStreamPSObject3 = Instantiate (waterStreamPS, new Vector3 (transform.position.x - 0.05f, transform.position.y + 0.4f, transform.position.z), Quaternion.Euler (270, 0, 0)) as ParticleSystem; 

			// Halts any turn coroutine mid-rotation so it cannot raise a direction flag after the
			// hit.
			StopAllCoroutines ();
			// Runs every 0.02 s from now on, keeping the streams on the tumbling body; this class
			// never cancels it.
			InvokeRepeating ("UpdateWaterStreamLocation", 0f, 0.02f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);

			loaderRef.playerDiedInstantiatePinsAndUni ();

			// Explosion reads PlayerController's static motion flags to choose the fling force.
			Explosion (otherObject.transform);

			playerHit = true;

		}

		// The obstacle and bullet branches do not check playerHit, so they run on every such
		// entry, including after the player hit.
		if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" 
			|| otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {

			meshColl.enabled = true;
			capsuleColl.enabled = false;

			rb.freezeRotation = false;
			StopAllCoroutines ();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			movingBool = false;
			movingUpBool = false;
			movingRightBool = false;
			movingDownBool = false;
		}

		// Bullets get the same unfreeze and reset as obstacles, plus the hit sound at the body's
		// position.
		if (otherObject.tag == "Bullet" || otherObject.tag == "BulletAfterDied") {

			meshColl.enabled = true;
			capsuleColl.enabled = false;

			rb.freezeRotation = false;
			StopAllCoroutines ();
			movingBool = false;
			movingUpBool = false;
			movingRightBool = false;
			movingDownBool = false;

			AudioSource.PlayClipAtPoint (hitSound, transform.position);

		}

	}

	/// <summary>
	/// Nothing runs once a hit has unfrozen rotation. Each step picks the left leg if no leg is
	/// set, then either ends the current leg by starting its turn or pushes along it.
	/// </summary>
	void FixedUpdate() {
		if (rb.freezeRotation) {
			if (!movingBool) {
				transform.rotation = Quaternion.Euler (0, 90, 0);
				movingBool = true;
				movingLeftBool = true;
			}
			if (movingBool && movingLeftBool) {
				// StartCoroutine runs the coroutine up to its first yield right away, so
				// movingLeftBool is already false when the call returns. Example: at x = 1.79 the
				// turn starts, and the next step sees the flag false and does not start a second
				// turn.
				if (transform.position.x <= 1.8) {
					StartCoroutine ("StopMovingLeftAndTurnUp");
				}
			}
			if (movingBool && movingLeftBool) {
				if (transform.position.x > 1.8) {
					// Each leg also pushes +3 in y. Force is added only while speed is under the
					// cap; for example, pushing stops once velocity.x drops below -3.5.
					movingForce = new Vector3 (-6f, 3f, 0f);
					if (rb.velocity.x >= -speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			} 
			// The up leg is timed. If the turn ended at Time.time 10.0, force is added until
			// 10.75, and the next turn starts on the first step at or after that.
			if (movingBool && movingUpBool && Time.time-lastTime>=timeDiff) {
				StartCoroutine ("StopMovingUpAndTurnRight");
			} else if (movingBool && movingUpBool && Time.time-lastTime<timeDiff) {
				movingForce = new Vector3 (0f, 3f, 5f);
				if (rb.velocity.z <= 2f*speedLimit) {
					rb.AddForce (movingForce);
				}
			}
			if (movingBool && movingRightBool) {
				// The right leg ends at x >= 2.2 and the left leg at x <= 1.8, so the loop is 0.4
				// units wide before any overshoot.
				if (transform.position.x >= 2.2) {
					StartCoroutine ("StopMovingRightAndTurnDown");
				}
			}
			if (movingBool && movingRightBool) {
				if (transform.position.x < 2.2) {
					movingForce = new Vector3 (5f, 3f, 0f);
					if (rb.velocity.x <= 2f*speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			}
			if (movingBool && movingDownBool && Time.time-lastTime>=timeDiff) {
				StartCoroutine ("StopMovingDownAndTurnLeft");
			} else if (movingBool && movingDownBool && Time.time-lastTime<timeDiff) {
				// The down leg mirrors the up leg: it pushes -5 in z, is capped at -7, and is
				// ended by time.
				movingForce = new Vector3 (0f, 3f, -5f);
				if (rb.velocity.z >= 2f*-speedLimit) {
					rb.AddForce (movingForce);
				}
			}
			// Vertical velocity of exactly zero, such as right after a turn sets velocity to
			// Vector3.zero, triggers a 100-unit upward push.
			if (rb.velocity.y == 0) {
				rb.AddForce(new Vector3(0f, 100f, 0f));
			}
		}
	}

	/// <summary>
	/// Clears the left flag first so FixedUpdate stops re-triggering, zeroes velocity, and steps
	/// yaw from 90 to 180 over about 0.16 s. It then raises the up flag and stamps lastTime, so the
	/// timed leg is measured from the end of the turn.
	/// </summary>
	IEnumerator StopMovingLeftAndTurnUp() {
		movingLeftBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler (0f, 120, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 150, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 180, 0f);
		yield return new WaitForSeconds (0.05f);
		movingUpBool = true;
		lastTime = Time.time;
		yield return null;
	}

	/// <summary>
	/// Turns yaw from 180 to 270. It sets no timestamp because the right leg ends by x position.
	/// </summary>
	IEnumerator StopMovingUpAndTurnRight() {
		movingUpBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler (0f, 210, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 240, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 270, 0f);
		yield return new WaitForSeconds (0.05f);
		movingRightBool = true;
		yield return null;
	}

	/// <summary>
	/// Turns yaw from 270 through 300 and 330 to 0, and sets lastTime for the timed down leg.
	/// </summary>
	IEnumerator StopMovingRightAndTurnDown() {
		movingRightBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler (0f, 300, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 330, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 0f, 0f);
		yield return new WaitForSeconds (0.05f);
		movingDownBool = true;
		lastTime = Time.time;
		yield return null;
	}

	/// <summary>
	/// Turns yaw from 0 to 90, closing the loop; the left branch then pushes until x &lt;= 1.8
	/// again.
	/// </summary>
	IEnumerator StopMovingDownAndTurnLeft() {
		movingDownBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler (0f, 30, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 60, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 90, 0f);
		yield return new WaitForSeconds (0.05f);
		movingLeftBool = true;
		yield return null;
	}

	/// <summary>
	/// Spawns the cube 0.1 below and 0.15 behind in z, hides it, gives it a mass-5 Rigidbody and
	/// applies one force at a point at world height 0.15, which also spins it. With multi at 0.5
	/// the base ranges are x -75..25, y 1900..2400 and z 900..1100.
	/// </summary>
	void Explosion(Transform otherObjectTransform) {

		explosionOfObject = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.1f, transform.position.z - 0.15f), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
		explosionOfObjectBoxCollider = explosionOfObject.GetComponent<BoxCollider> ();
		// Turns off the cube's box collider 0.5 s after spawn, through the field cached on the
		// line above.
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfObjectRenderer = explosionOfObject.GetComponent<Renderer> ();
		explosionOfObjectRenderer.enabled = false;
		explosionOfObjectRB = explosionOfObject.AddComponent<Rigidbody> ();

		explosionOfObjectRB.mass = 5f;

		float multi = .5f;

		float xForceAtPosition = Random.Range (-150f*multi, 50f*multi);
		float yForceAtPosition = Random.Range (3800f*multi, 4800f*multi);
		float zForceAtPosition = Random.Range (1800f*multi, 2200f*multi);

		bool speedUp = PlayerController.needToSpeedUp;
		bool slowDown = PlayerController.needToSlowDown;
		bool rotatedLeft = PlayerController.needToBeRotatedLeft;
		bool rotatedRight = PlayerController.needToBeRotatedRight;

		// Later checks overwrite earlier ones. speedUp alone gives y 2600..3250 and z 1250..1600;
		// if slowDown is also set, its y 1250..1750 and z 750..850 win.
		if (speedUp) {
			yForceAtPosition = Random.Range (5200f*multi, 6500f*multi);
			zForceAtPosition = Random.Range (2500f*multi, 3200f*multi);
		} 
		if (slowDown) {
			yForceAtPosition = Random.Range (2500f*multi, 3500f*multi);
			zForceAtPosition = Random.Range (1500f*multi, 1700f*multi);
		} 
		// rotatedLeft gives x -500..-350 and rotatedRight gives 100..150; right wins when both are
		// set.
		if (rotatedLeft) {
			xForceAtPosition = Random.Range (-1000f*multi, -700f*multi);
		} 
		if (rotatedRight) {
			xForceAtPosition = Random.Range (200f*multi, 300f*multi);
		} 

		explosionOfObjectRB.AddForceAtPosition (new Vector3 (xForceAtPosition, yForceAtPosition, zForceAtPosition), new Vector3 (explosionOfObject.transform.position.x, 0.15f, explosionOfObject.transform.position.z));
	}

	void RemoveBoxColliderFromExplosion() {
		explosionOfObjectBoxCollider.enabled = false;
	}

	/// <summary>
	/// Writes world-based coordinates to localPosition. The streams are instantiated without a
	/// parent, so local and world positions are the same here.
	/// </summary>
	void UpdateWaterStreamLocation() {
		waterStreamPSObject1.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.4f, transform.position.z);
		waterStreamPSObject2.transform.localPosition = new Vector3 (transform.position.x + 0.05f, transform.position.y + 0.4f, transform.position.z);
		waterStreamPSObject3.transform.localPosition = new Vector3 (transform.position.x - 0.05f, transform.position.y + 0.4f, transform.position.z);
	}

}
