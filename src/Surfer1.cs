/*
 * Drives a physics body around a small rectangular loop until something hits it. It faces yaw 270
 * on the first leg and turns 90 degrees at each corner. FixedUpdate pushes with capped forces
 * along the current leg and starts one turn coroutine per corner; each coroutine zeroes velocity,
 * rotates in 30-degree steps and raises the next leg's flag, cycling left, up, right, down.
 * rb.freezeRotation doubles as the walk switch, cleared by OnTriggerEnter on any listed hit. The
 * first player hit spawns an explosion and a following fire effect, flings a hidden cube through
 * Explosion, marks the player dead and makes two loader calls.
 */
using UnityEngine;
using System.Collections;

public class Surfer1 : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound;

	/// <summary>
	/// Fire instance created on the player hit; UpdateFireLocation keeps it on the body.
	/// </summary>
	private GameObject fireGO;
	private GameObject explosionOfObject;
	/// <summary>
	/// Makes the player branch, with its effects and both loader calls, happen only once; nothing
	/// here resets it.
	/// </summary>
	private bool playerHit;
	/// <summary>
	/// The direction flags select the current leg. At most one is true, and all are false while a
	/// turn coroutine runs.
	/// </summary>
	private bool movingLeftBool;
	private bool movingRightBool;
	private bool movingUpBool;
	private bool movingDownBool;
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// The left leg stops pushing past 3.5 units per second in -x; the other legs stop past 7.
	/// </summary>
	private float speedLimit;
	private BoxCollider explosionOfObjectBoxCollider;
	private Rigidbody explosionOfObjectRB;
	private Renderer explosionOfObjectRenderer;
	/// <summary>
	/// Stamped at the end of the up and down turns, so those legs last timeDiff (0.75 s), while the
	/// left and right legs end by x position.
	/// </summary>
	private float lastTime;
	private float timeDiff;

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody> ();
		// Frozen rotation is the state in which FixedUpdate walks the body.
		rb.freezeRotation = true;

		playerHit = false;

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

			// Switching to the mesh collider and unfreezing rotation lets the body tumble and ends
			// FixedUpdate's steering.
			meshColl.enabled = true;
			capsuleColl.enabled = false;

			rb.freezeRotation = false;

			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);

			PlayerController.playerDead = true;

			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			// The fire sits 0.05 above the body; UpdateFireLocation repeats the same offset, so
			// change both together.
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270, 0, 0)) as GameObject; 
			StopAllCoroutines ();
			// Every 0.02 s from now on the fire is moved to the body; this class never cancels it.
			InvokeRepeating ("UpdateFireLocation", 0f, 0.02f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);

			loaderRef.playerDiedInstantiatePinsAndUni ();

			Explosion (otherObject.transform);

			playerHit = true;

			// Comes after playerHit is set, so, like the pins-and-uni call, it reaches the loader
			// at most once.
			loaderRef.SecretSurferHit ();

		}

		// Runs on every obstacle entry, with no playerHit check, so it can repeat after the player
		// hit.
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

		// Same reset as obstacles, plus the hit sound at the body's position.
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
	/// Steering runs only while rotation is frozen. Each step picks the left leg if none is set,
	/// then ends the current leg with a turn or pushes along it.
	/// </summary>
	void FixedUpdate() {
		if (rb.freezeRotation) {
			if (!movingBool) {
				transform.rotation = Quaternion.Euler (0, 270, 0);
				movingBool = true;
				movingLeftBool = true;
			}
			if (movingBool && movingLeftBool) {
				// The coroutine clears movingLeftBool before its first yield, so this starts only
				// one turn; at x = 3.05 the turn begins, and the next step sees the flag false.
				if (transform.position.x <= 3.1) {
					StartCoroutine ("StopMovingLeftAndTurnUp");
				}
			}
			if (movingBool && movingLeftBool) {
				if (transform.position.x > 3.1) {
					// Adds -6 in x and +3 in y only while velocity.x is at least -3.5.
					movingForce = new Vector3 (-6f, 3f, 0f);
					if (rb.velocity.x >= -speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			} 
			// Timed leg: if the turn ended at Time.time 20.0, a +10 z push runs until 20.75,
			// capped at 7 units per second, and then the next turn starts.
			if (movingBool && movingUpBool && Time.time-lastTime>=timeDiff) {
				StartCoroutine ("StopMovingUpAndTurnRight");
			} else if (movingBool && movingUpBool && Time.time-lastTime<timeDiff) {
				movingForce = new Vector3 (0f, 3f, 10f);
				if (rb.velocity.z <= 2f*speedLimit) {
					rb.AddForce (movingForce);
				}
			}
			if (movingBool && movingRightBool) {
				// The right leg ends at x >= 4.1 and the left leg at x <= 3.1, so the loop is
				// about 1 unit wide.
				if (transform.position.x >= 4.1) {
					StartCoroutine ("StopMovingRightAndTurnDown");
				}
			}
			if (movingBool && movingRightBool) {
				if (transform.position.x < 4.1) {
					movingForce = new Vector3 (10f, 3f, 0f);
					if (rb.velocity.x <= 2f*speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			}
			if (movingBool && movingDownBool && Time.time-lastTime>=timeDiff) {
				StartCoroutine ("StopMovingDownAndTurnLeft");
			} else if (movingBool && movingDownBool && Time.time-lastTime<timeDiff) {
				movingForce = new Vector3 (0f, 3f, -10f);
				if (rb.velocity.z >= 2f*-speedLimit) {
					rb.AddForce (movingForce);
				}
			}
			// Vertical velocity of exactly zero, as right after a turn zeroes velocity, gives a
			// 100-unit upward push.
			if (rb.velocity.y == 0) {
				rb.AddForce(new Vector3(0f, 100f, 0f));
			}
		}
	}

	/// <summary>
	/// Clears the left flag, zeroes velocity and steps yaw 270, 300, 330, 0 over about 0.16 s. It
	/// then raises the up flag and stamps lastTime so the timed leg starts after the turn.
	/// </summary>
	IEnumerator StopMovingLeftAndTurnUp() {
		movingLeftBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler (0f, 300, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 330, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 0, 0f);
		yield return new WaitForSeconds (0.05f);
		movingUpBool = true;
		lastTime = Time.time;
		yield return null;
	}

	/// <summary>
	/// Yaw 0 to 90; no timestamp, since the right leg ends by position.
	/// </summary>
	IEnumerator StopMovingUpAndTurnRight() {
		movingUpBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler (0f, 30, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 60, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 90, 0f);
		yield return new WaitForSeconds (0.05f);
		movingRightBool = true;
		yield return null;
	}

	/// <summary>
	/// Yaw 90 to 180, with lastTime set for the timed down leg.
	/// </summary>
	IEnumerator StopMovingRightAndTurnDown() {
		movingRightBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler (0f, 120, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 150, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 180f, 0f);
		yield return new WaitForSeconds (0.05f);
		movingDownBool = true;
		lastTime = Time.time;
		yield return null;
	}

	/// <summary>
	/// Yaw 180 to 270, back to the first leg's heading.
	/// </summary>
	IEnumerator StopMovingDownAndTurnLeft() {
		movingDownBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler (0f, 210, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 240, 0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler (0f, 270, 0f);
		yield return new WaitForSeconds (0.05f);
		movingLeftBool = true;
		yield return null;
	}

	/// <summary>
	/// Spawns a hidden cube 0.1 below and 0.15 back in z, adds a mass-5 Rigidbody and applies one
	/// off-centre force at world height 0.15. The base ranges are x -75..25, y 1900..2400 and z
	/// 900..1100.
	/// </summary>
	void Explosion(Transform otherObjectTransform) {

		explosionOfObject = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.1f, transform.position.z - 0.15f), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
		explosionOfObjectBoxCollider = explosionOfObject.GetComponent<BoxCollider> ();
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

		// Checked in order, so slowDown (y 1250..1750, z 750..850) overrides speedUp (y
		// 2600..3250, z 1250..1600) when both are set.
		if (speedUp) {
			yForceAtPosition = Random.Range (5200f*multi, 6500f*multi);
			zForceAtPosition = Random.Range (2500f*multi, 3200f*multi);
		} 
		if (slowDown) {
			yForceAtPosition = Random.Range (2500f*multi, 3500f*multi);
			zForceAtPosition = Random.Range (1500f*multi, 1700f*multi);
		} 
		// rotatedRight (x 100..150) overrides rotatedLeft (x -500..-350) when both are set.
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
	/// The fire has no parent, so setting localPosition places it in world space.
	/// </summary>
	void UpdateFireLocation() {
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}

}
