/*
 * A tuktuk that explodes and burns when it hits the player or a world object, then resets itself
 * for reuse. Each hit stops its movement through the loader, frees its rotation, spawns a fire
 * that follows it every 0.02 s, and starts CheckAndReset. A player hit also throws a hidden cube
 * with a random force tuned to the player's steering. Later, TurnOffCapsuleCollider swaps the
 * capsule for a convex mesh collider. CheckAndReset undoes all of this once the tuktuk is 13 units
 * behind the player or has fallen below a height of 0.2.
 */
using UnityEngine;
using System;


public class Tuktuk1DesertCollision : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
	private GameObject fireGO;
	private GameObject explosionOfCar;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip softExplosionSound;
	private bool playerHit;
	private bool worldObjectHit;
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	private CapsuleCollider capsuleColl;

	// Use this for initialization
	void Start () {
		// The body may be on this object or on a child.
		rb = GetComponentInChildren<Rigidbody> ();
		capsuleColl = GetComponent<CapsuleCollider> ();
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;
		meshColl = gameObject.AddComponent<MeshCollider>();
		// A mesh collider has to be convex to work with a non-kinematic rigidbody; it stays off
		// until a hit.
		meshColl.convex = true;
		meshColl.enabled = false;
	}

	void OnTriggerEnter(Collider otherObject) {

		if (otherObject.tag == "Player" && !playerHit) {
			// Called at 0.2 s and again at 0.5 s; TurnOffCapsuleCollider checks both colliders
			// first, so the second call changes nothing if the first already ran.
			Invoke ("TurnOffCapsuleCollider", 0.2f);
			loaderRef.setMovingObjectToNotMoving (transform.parent.name);
			rb.velocity = new Vector3 (0f, 0f, 0f);
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), 
				transform.rotation);
			// A world-object hit may already have spawned a fire; it is destroyed so only one fire
			// follows the tuktuk.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), 
				Quaternion.Euler(270f, 0f, 0f)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0f, 0.02f);
			// The player branch checks every 0.1 s and the world branch every 0.2 s; CancelInvoke
			// by name later stops either.
			InvokeRepeating ("CheckAndReset", 1f, 0.1f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			CarExplosion (otherObject.transform);
			Invoke ("TurnOffCapsuleCollider", 0.5f);
			loaderRef.playerDiedInstantiatePinsAndUni ();
			playerHit = true;
			loaderRef.CarRanInto ();
		}

		// playerHit is set above, so a player contact never runs this branch in the same call.
		if (!worldObjectHit && !playerHit) {
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				// The velocity is cleared after 0.1 s instead of at once.
				Invoke ("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;
				loaderRef.setMovingObjectToNotMoving (transform.parent.name);
				Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), 
					transform.rotation);
				fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), 
					Quaternion.Euler (270f, 0f, 0f)) as GameObject;
				InvokeRepeating ("UpdateFireLocation", 0f, 0.02f);
				InvokeRepeating ("CheckAndReset", 1f, 0.2f);
				Invoke ("TurnOffCapsuleCollider", 0.2f);
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}

		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}

	void TurnOffCapsuleCollider() {
		if (!meshColl.enabled) {
			meshColl.enabled = true;
		}
		if (capsuleColl.enabled) {
			capsuleColl.enabled = false;
		}
	}

	void SetCarVelocityToZero() {
		rb.velocity = new Vector3 (0f, 0f, 0f);
	}

	void CarExplosion(Transform otherObjectTransform) {
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3 (transform.position.x, transform.position.y - 0.336f, 
			transform.position.z - 0.15f), Quaternion.Euler(0f,0f,0f)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		explosionOfCarRenderer.enabled = false;
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody> ();
		explosionOfCarRB.mass = 5f;
		// The integer overload of Random.Range excludes its upper bound, so this gives -350 to 349
		// before it becomes a float.
		float xForce = UnityEngine.Random.Range(-350, 350);
		float yForce = UnityEngine.Random.Range(4000, 4500);
		float zForce = UnityEngine.Random.Range(1200, 1400);
		bool needToSpeedUp = PlayerController.needToSpeedUp;
		bool needToSlowDown = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
		// Example: speeding up while turning gives an upward force between 4900 and 5499 and a
		// forward force between 1100 and 1599.
		if (needToSpeedUp) {
			if (needToBeRotatedLeft || needToBeRotatedRight) {
				yForce = UnityEngine.Random.Range(4900, 5500);
				zForce = UnityEngine.Random.Range(1100, 1600);
			} else {
				yForce = UnityEngine.Random.Range(5500, 6000);
				zForce = UnityEngine.Random.Range(1300, 1800);
			}

		}

		// Slowing down is checked after speeding up, so it wins when both are set; a right turn
		// likewise overrides a left turn.
		if (needToSlowDown) {
			if (needToBeRotatedLeft || needToBeRotatedRight) {
				yForce = UnityEngine.Random.Range(2800, 3200);
				zForce = UnityEngine.Random.Range(600, 800);
			} else {
				yForce = UnityEngine.Random.Range(3000, 3400);
				zForce = UnityEngine.Random.Range(500, 700);
			}

		}

		if (needToBeRotatedLeft) {
			xForce = UnityEngine.Random.Range(-1700, -1300);
		} 

		if (needToBeRotatedRight) {
			xForce = UnityEngine.Random.Range(1300, 1700);
		}
			
		// The force acts at the cube's own position.
		explosionOfCarRB.AddForceAtPosition(new Vector3(xForce, yForce, zForce), 
			new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));
	}

	void RemoveBoxColliderFromExplosion() {
		explosionOfCarBoxCollider.enabled = false;
	}

	void CheckAndReset() {
		// Example: with the player at z = 50, the reset happens once the tuktuk is below z = 37,
		// or at once if it has fallen below y = 0.2.
		if (transform.position.z < loaderRef.player.position.z - 13f || transform.position.y < 0.2f) {
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			// The object is turned off for reuse; the remaining lines still run in this call and
			// restore the capsule collider and cancel both repeats.
			gameObject.SetActive (false);
			capsuleColl.enabled = true;
			CancelInvoke ("UpdateFireLocation");
			CancelInvoke ("CheckAndReset");
		}
	}

	void UpdateFireLocation() {
		// Follows the tuktuk's world position so the fire stays on it while it moves.
		fireGO.transform.localPosition = new Vector3 (transform.position.x, 
			transform.position.y + 0.05f, transform.position.z);
	}
}
