/*
 * Handles trigger contacts on a vehicle. A player contact kills the player, stops the vehicle and
 * spawns an explosion, a fire and a hidden cube flung by a force. An airplane or world-object
 * contact only stops and burns it, and a bullet contact plays a sound and has the Loader release
 * the bullet. Both crash paths start UpdateFireLocation, which keeps the fire on the vehicle, and
 * CheckAndReset, which deactivates the vehicle and clears the crash flags once it is 13 units
 * behind the player or below height 0.2.
 */
using UnityEngine;

public class Car8Collision : MonoBehaviour {
	
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip softExplosionSound;

	/// <summary>
	/// Fire from the latest crash. UpdateFireLocation moves it, and CheckAndReset destroys it; a
	/// player crash also destroys it before spawning a new one.
	/// </summary>
	private GameObject fireGO;
	private GameObject explosionOfCar;
	/// <summary>
	/// These two flags keep each crash path from running twice for one wreck, and only
	/// CheckAndReset clears them.
	/// </summary>
	private bool playerHit;
	private bool worldObjectHit;
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;

	// Use this for initialization
	void Start () {
		// Replaces any Inspector-assigned rb with the first Rigidbody found on this object or its
		// children.
		rb = GetComponentInChildren<Rigidbody>();
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;
		// This convex mesh collider is added at runtime but starts disabled; a crash enables it
		// and CheckAndReset disables it again.
		meshColl = gameObject.AddComponent<MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;
	}

	void OnTriggerEnter (Collider otherObject) {
		if (otherObject.tag == "Player" && !playerHit) {
			if (!meshColl.enabled) {
				meshColl.enabled = true;
			}
			// The Loader finds the vehicle by its parent's name, so this object must have a
			// parent.
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			rb.velocity = new Vector3(0, 0, 0);
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			// After a player crash the reset check runs once a second, against every 0.1 s on the
			// world-object path.
			InvokeRepeating ("CheckAndReset", 1.0f, 1.0f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			CarExplosion(otherObject.transform);
			loaderRef.playerDiedInstantiatePinsAndUni();
			// This is set after the work above, so the world-object check below, which needs
			// !playerHit, is skipped for later world contacts.
			playerHit = true;
			loaderRef.CarRanInto();
		}
		// Once either flag is set, further world contacts are ignored until CheckAndReset clears
		// it.
		if (!worldObjectHit && !playerHit) {
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				// Velocity is zeroed 0.1 s after the hit rather than at once.
				Invoke("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;
				if (!meshColl.enabled) {
					meshColl.enabled = true;
				}
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
				InvokeRepeating ("CheckAndReset", 1.0f, 0.1f);
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}
		// This branch ignores both crash flags, so bullets are still handled on a wrecked vehicle.
		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}

	void SetCarVelocityToZero () {
		rb.velocity = new Vector3 (0, 0, 0);
	}

	/// <summary>
	/// Spawns a hidden cube 0.336 below and 0.15 behind the vehicle, gives it a Rigidbody of mass 5
	/// and pushes it with a random force picked from the player's movement flags. With int
	/// arguments Random.Range excludes the maximum, so the default sideways force runs from -350 to
	/// 349. Slow-down is checked after speed-up and right after left, so the later flag wins when
	/// both are set. Example: speeding up while rotated left gives up 4900–5499, forward 1100–1599
	/// and sideways -1700 to -1301.
	/// </summary>
	void CarExplosion (Transform otherObjectTransform) {
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider> ();
		// The cube's box collider is turned off half a second after the spawn.
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer> ();
		explosionOfCarRenderer.enabled = false;
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody> ();
		explosionOfCarRB.mass = 5;
		float moveSideWaysForceAmount = Random.Range (-350, 350);
		float moveUpForceAmount = Random.Range (4000, 4500);
		float moveForwardForceAmount = Random.Range (1200, 1400);
		bool isNeedToSpeedUp = PlayerController.needToSpeedUp;
		bool isNeedToSlowDown = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
		if (isNeedToSpeedUp) {
			if (needToBeRotatedLeft || needToBeRotatedRight) {
				moveUpForceAmount = Random.Range (4900, 5500);
				moveForwardForceAmount = Random.Range (1100, 1600);
			} else {
				moveUpForceAmount = Random.Range (5500, 6000);
				moveForwardForceAmount = Random.Range (1300, 1800);
			}
		}
		if (isNeedToSlowDown) {
			if (needToBeRotatedLeft || needToBeRotatedRight) {
				moveUpForceAmount = Random.Range (2800, 3200);
				moveForwardForceAmount = Random.Range (600, 800);
			} else {
				moveUpForceAmount = Random.Range (3000, 3400);
				moveForwardForceAmount = Random.Range (500, 700);
			}
		}
		if (needToBeRotatedLeft) {
			moveSideWaysForceAmount = Random.Range (-1700, -1300);
		}
		if (needToBeRotatedRight) {
			moveSideWaysForceAmount = Random.Range (1300, 1700);
		}
		explosionOfCarRB.AddForceAtPosition (new Vector3(moveSideWaysForceAmount, moveUpForceAmount, moveForwardForceAmount), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));
	}

	void RemoveBoxColliderFromExplosion () {
		explosionOfCarBoxCollider.enabled = false;
	}

	void CheckAndReset () {
		// Example: with the player at z 50, the vehicle resets once its z is below 37.
		if (transform.position.z < loaderRef.player.position.z - 13.0f || transform.position.y < 0.2f) {
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			// Start does not run again when the object is reactivated, so the resets here are what
			// restore its starting state.
			gameObject.SetActive(false);
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}

	void UpdateFireLocation () {
		// The fire is created without a parent, so its localPosition is a world position; the 0.05
		// lift matches its spawn offset.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
