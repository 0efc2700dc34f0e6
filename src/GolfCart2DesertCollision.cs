/*
 * Handles crashes for a cart whose capsule collider is replaced by a runtime convex mesh collider
 * after a hit. A player contact kills the player, stops the cart, spawns an explosion, a fire and
 * a hidden cube thrown by a force, and swaps colliders after 0.5 s. An airplane or world-object
 * contact enables the mesh collider at once, stops and burns the cart and drops the capsule after
 * 0.2 s; bullet contacts only play a sound and release the bullet through the Loader.
 * UpdateFireLocation keeps the fire attached, and CheckAndReset deactivates the cart 13 units
 * behind the player or below y 0.2, restoring the capsule and flags.
 */
using UnityEngine;

public class GolfCart2DesertCollision : MonoBehaviour {
	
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
	/// Fire from the latest crash; a player crash destroys it before spawning a new one, and
	/// CheckAndReset destroys it on reset.
	/// </summary>
	private GameObject fireGO;
	private GameObject explosionOfCar;
	/// <summary>
	/// These flags stop each crash path from repeating; they are cleared only in CheckAndReset.
	/// </summary>
	private bool playerHit;
	private bool worldObjectHit;
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	/// <summary>
	/// This capsule collider stays off while the cart is wrecked and is restored by CheckAndReset.
	/// </summary>
	private CapsuleCollider capsuleColl;

	// Use this for initialization
	void Start () {
		// Takes the first Rigidbody on this object or its children, replacing any Inspector value.
		rb = GetComponentInChildren<Rigidbody>();
		capsuleColl = GetComponent<CapsuleCollider>();
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;
		// The mesh collider is added disabled; crashes turn it on and CheckAndReset turns it off.
		meshColl = gameObject.AddComponent<MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;
	}
	
	void OnTriggerEnter (Collider otherObject) {
		if (otherObject.tag == "Player" && !playerHit) {
			// The Loader looks the cart up by its parent's name, so a parent is required.
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			rb.velocity = new Vector3(0, 0, 0);
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			// A world-object crash can leave a fire behind before a player contact, so that fire
			// is removed first.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			InvokeRepeating ("CheckAndReset", 1.0f, 0.1f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			CarExplosion(otherObject.transform);
			// The collider swap happens 0.5 s after a player crash.
			Invoke("TurnOffCapsuleCollider", 0.5f);
			loaderRef.playerDiedInstantiatePinsAndUni();
			// Set after the effects, so later world contacts skip the branch below.
			playerHit = true;
			loaderRef.CarRanInto();
		}
		if (!worldObjectHit && !playerHit) {
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				// Velocity is cleared 0.1 s after impact rather than at once.
				Invoke("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;
				// Here the mesh collider comes on at once, so TurnOffCapsuleCollider later only
				// has the capsule left to disable.
				if (!meshColl.enabled) {
					meshColl.enabled = true;
				}
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
				// After a world-object crash the reset check runs every 0.2 s, compared with every
				// 0.1 s after a player crash.
				InvokeRepeating ("CheckAndReset", 1.0f, 0.2f);
				Invoke ("TurnOffCapsuleCollider", 0.2f);
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}
		// Bullets are handled whatever the crash flags say.
		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}

	/// <summary>
	/// Each step checks its state first, so calling this again after a second crash changes
	/// nothing.
	/// </summary>
	void TurnOffCapsuleCollider () {
		if (!meshColl.enabled) {
			meshColl.enabled = true;
		}
		if (capsuleColl.enabled) {
			capsuleColl.enabled = false;
		}
	}
	
	void SetCarVelocityToZero () {
		rb.velocity = new Vector3 (0, 0, 0);
	}
	
	/// <summary>
	/// Places a hidden cube 0.336 below and 0.15 behind the cart, adds a Rigidbody of mass 5 and
	/// applies a random force based on the player's flags. The int overload of Random.Range
	/// excludes the top value. Slow-down overrides speed-up and right overrides left when both are
	/// set. Example: speeding up with no rotation gives up 5500–5999, forward 1300–1799 and
	/// sideways -350 to 349.
	/// </summary>
	void CarExplosion (Transform otherObjectTransform) {
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider> ();
		// The cube's box collider is disabled 0.5 s later.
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
		// Example: with the player at z 20, the cart resets when its z goes below 7 or its y below
		// 0.2.
		if (transform.position.z < loaderRef.player.position.z - 13.0f || transform.position.y < 0.2f) {
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			gameObject.SetActive(false);
			// The capsule collider is turned back on even though the object is now inactive,
			// because Start will not run again on reactivation.
			capsuleColl.enabled = true;
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}
	
	void UpdateFireLocation () {
		// The fire is a root object, so localPosition equals world position here, 0.05 above the
		// cart.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
