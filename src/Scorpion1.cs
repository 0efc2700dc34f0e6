/*
 * A scorpion that walks a fixed rectangle under physics while its rotation is frozen, and stops
 * walking once anything of interest hits it. FixedUpdate reads the movement flags and, at each
 * corner, starts one of four turn coroutines that stop the body, rotate it in three steps and
 * raise the flag for the next leg. The left and right legs end at x positions, the up and down
 * legs after timeDiff seconds. Hits unfreeze rotation, swap the capsule for the mesh collider and
 * stop the coroutines; a player hit also kills the player and throws a hidden cube with a random
 * force.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class Scorpion1 : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
	private GameObject fireGO;
	private GameObject explosionOfObject;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;

	public AudioClip explosionSound;
	public AudioClip hitSound;

	private bool playerHit;
	private bool movingLeftBool;
	private bool movingRightBool;
	private bool movingUpBool;
	private bool movingDownBool;
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	private float speedLimit;
	private BoxCollider explosionOfObjectBoxCollider;
	private Rigidbody explosionOfObjectRB;
	private Renderer explosionOfObjectRenderer;
	private float lastTime;
	private float timeDiff;

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody> ();
		// rb.freezeRotation doubles as the "still walking" flag: FixedUpdate only moves the
		// scorpion while it is true, and every hit branch sets it false.
		rb.freezeRotation = true;
		playerHit = false;
		meshColl = GetComponent<MeshCollider> ();
		capsuleColl = GetComponent<CapsuleCollider> ();
		speedLimit = 3.5f;
		// The up and down legs each last 0.75 s, measured from lastTime.
		timeDiff = 0.75f;
		movingBool = false;
		movingLeftBool = false;
		movingRightBool = false;
	}

	void OnTriggerEnter(Collider otherObject) {

		if (otherObject.tag == "Player" && !playerHit) {
			
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			// With rotation unfrozen, FixedUpdate skips all walking, so the player branch need not
			// clear the movement flags.
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270f, 0f, 0f)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0f, 0.02f);
			// Stops any turn coroutine mid-way so it cannot raise a leg flag after the hit.
			StopAllCoroutines ();
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni ();
			Explosion (otherObject.transform);
			playerHit = true;
		}

		if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" 
			|| otherObject.tag == "WorldObjectMovingLane6") {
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

	void FixedUpdate() {
		if (rb.freezeRotation) {
			if (!movingBool) {
				// A yaw of 270 faces the scorpion along -x, the direction of the left leg.
				transform.rotation = Quaternion.Euler (0f, 270f, 0f);
				movingBool = true;
				movingLeftBool = true;
			}

			if (movingBool && movingLeftBool) {
				// Left leg ends at x = 3.1 and the right leg at x = 4.1, so the loop is 1 unit
				// wide.
				if (transform.position.x <= 3.1f) {
					// The coroutine clears movingLeftBool before its first yield, so this branch
					// does not start it again on later steps.
					StartCoroutine ("StopMovingLeftAndTurnUp");
				} else if (transform.position.x > 3.1f) {
					movingForce = new Vector3 (-6f, 3f, 0f);
					// Force is applied only while x speed is above -3.5, which caps the leftward
					// speed near speedLimit.
					if (rb.velocity.x >= -speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			} 

			// Example: with lastTime = 10 s, this leg pushes until Time.time reaches 10.75 s, then
			// the turn starts.
			if (movingBool && movingUpBool && Time.time - lastTime >= timeDiff) {
				StartCoroutine ("StopMovingUpAndTurnRight");
			} else if (movingBool && movingUpBool && Time.time - lastTime < timeDiff) {
				movingForce = new Vector3 (0f, 3f, 10f);
				// Up and down legs allow twice speedLimit, so z speed is capped near 7.
				if (rb.velocity.z <= 2f * speedLimit) {
					rb.AddForce (movingForce);
				}
			}

			if (movingBool && movingRightBool) {
				if (transform.position.x >= 4.1f) {
					StartCoroutine ("StopMovingRightAndTurnDown");
				} else if (transform.position.x < 4.1f) {
					movingForce = new Vector3 (10f, 3f, 0f);
					if (rb.velocity.x <= 2f * speedLimit) {
						rb.AddForce (movingForce);
					}
				}
			} 

			if (movingBool && movingDownBool && Time.time - lastTime >= timeDiff) {
				StartCoroutine ("StopMovingDownAndTurnLeft");
			} else if (movingBool && movingDownBool && Time.time - lastTime < timeDiff) {
				movingForce = new Vector3 (0f, 3f, -10f);
				if (rb.velocity.z >= 2f * -speedLimit) {
					rb.AddForce (movingForce);
				}
			}

			// A zero vertical speed means the body is resting, so a 100-unit upward push makes it
			// hop; each leg force also carries a small upward part of 3.
			if (rb.velocity.y == 0f) {
				rb.AddForce (new Vector3 (0f, 100f, 0f));
			}
		}
	}

	/// <summary>
	/// Each turn coroutine stops the body, rotates 90 degrees in three 30-degree steps about 0.16 s
	/// in total, then raises the next leg's flag.
	/// </summary>
	IEnumerator StopMovingLeftAndTurnUp() {
		movingLeftBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler(0f,300f,0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0f,330f,0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0f,0f,0f);
		yield return new WaitForSeconds (0.05f);
		movingUpBool = true;
		// Starts the timer that ends the up leg.
		lastTime = Time.time;
		yield return null;
	}

	IEnumerator StopMovingUpAndTurnRight() {
		movingUpBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler(0f,30f,0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0f,60f,0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0f,90f,0f);
		yield return new WaitForSeconds (0.05f);
		// lastTime is not set here because the right leg ends on position, not time.
		movingRightBool = true;
		yield return null;
	}

	IEnumerator StopMovingRightAndTurnDown() {
		movingRightBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler(0f,120f,0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0f,150f,0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0f,180f,0f);
		yield return new WaitForSeconds (0.05f);
		movingDownBool = true;
		lastTime = Time.time;
		yield return null;
	}

	IEnumerator StopMovingDownAndTurnLeft() {
		movingDownBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		transform.rotation = Quaternion.Euler(0f,210f,0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0f,240f,0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0f,270f,0f);
		yield return new WaitForSeconds (0.05f);
		movingLeftBool = true;
		yield return null;
	}

	/// <summary>
	/// Spawns the hidden cube slightly below and behind the scorpion, gives it a 5-unit mass and
	/// throws it with a random force based on the player's current steering flags.
	/// </summary>
	void Explosion(Transform otherObjectTransform) {
		explosionOfObject = Instantiate (cubeForCarExplosion, new Vector3 (transform.position.x, transform.position.y - 0.1f, 
			transform.position.z - 0.15f), Quaternion.Euler(0f,0f,0f)) as GameObject;
		explosionOfObjectBoxCollider = explosionOfObject.GetComponent<BoxCollider>();
		// The cube's box collider is switched off after 0.5 s.
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfObjectRenderer = explosionOfObject.GetComponent<Renderer>();
		explosionOfObjectRenderer.enabled = false;
		explosionOfObjectRB = explosionOfObject.AddComponent<Rigidbody> ();
		explosionOfObjectRB.mass = 5f;
		// Every range is halved by this factor; example: the default upward force falls between
		// 1900 and 2400.
		float rotation = 0.5f;
		float xForce = UnityEngine.Random.Range (-150f * rotation, 50f * rotation);
		float yForce = UnityEngine.Random.Range (3800f * rotation, 4800f * rotation);
		float zForce = UnityEngine.Random.Range (1800f * rotation, 2200f * rotation);
		bool needToSpeedUp = PlayerController.needToSpeedUp;
		bool needToSlowDown = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;

		if (needToSpeedUp) {
			yForce = UnityEngine.Random.Range (5200f * rotation, 6500f * rotation);
			zForce = UnityEngine.Random.Range (2500f * rotation, 3200f * rotation);
		} 

		// Checks run in order, so slowing down overrides speeding up, and a right turn overrides a
		// left turn when both flags are set.
		if (needToSlowDown) {
			yForce = UnityEngine.Random.Range (2500f * rotation, 3500f * rotation);
			zForce = UnityEngine.Random.Range (1500f * rotation, 1700f * rotation);
		} 

		if (needToBeRotatedLeft) {
			xForce = UnityEngine.Random.Range (-1000f * rotation, -700f * rotation);
		}

		if (needToBeRotatedRight) {
			xForce = UnityEngine.Random.Range (200f * rotation, 300f * rotation);
		}

		// The force acts at world height 0.15 under the cube's x and z, which can add spin when
		// that point is off the cube's centre of mass.
		explosionOfObjectRB.AddForceAtPosition(new Vector3(xForce, yForce, zForce), 
			new Vector3(explosionOfObject.transform.position.x, 0.15f, explosionOfObject.transform.position.z));
	}

	void RemoveBoxColliderFromExplosion() {
		explosionOfObjectBoxCollider.enabled = false;
	}


	void UpdateFireLocation() {
		fireGO.transform.localPosition = new Vector3 (transform.position.x, 
			transform.position.y + 0.05f, transform.position.z);
	}
}
