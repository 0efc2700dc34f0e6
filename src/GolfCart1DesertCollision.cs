/*
 * Handles crashes for a cart that swaps its capsule collider for a runtime convex mesh collider
 * after a hit. A player contact kills the player, stops the cart and spawns an explosion, a fire
 * and a hidden cube flung by a force, then swaps colliders after 0.5 s. An airplane or
 * world-object contact stops and burns the cart and swaps colliders after 0.2 s, and bullet
 * contacts play a sound and have the Loader release the bullet. UpdateFireLocation keeps the fire
 * on the cart, while CheckAndReset deactivates the cart once it is 13 units behind the player or
 * below y 0.2 and restores its capsule collider and flags.
 */
using UnityEngine;

public class GolfCart1DesertCollision : MonoBehaviour {
	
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

	private GameObject fireGO;
	private GameObject explosionOfCar;
	private bool playerHit;
	/// <summary>
	/// playerHit and worldObjectHit stop each crash path from repeating for one wreck; only
	/// CheckAndReset clears them.
	/// </summary>
	private bool worldObjectHit;
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	/// <summary>
	/// This capsule collider is off while the cart is wrecked, and CheckAndReset turns it back on.
	/// </summary>
	private CapsuleCollider capsuleColl;

	// Use this for initialization
	void Start () {
		// Replaces any Inspector-assigned rb with the first Rigidbody on this object or its
		// children.
		rb = GetComponentInChildren<Rigidbody>();
		capsuleColl = GetComponent<CapsuleCollider>();
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;
		// The mesh collider starts disabled, and TurnOffCapsuleCollider is what enables it.
		meshColl = gameObject.AddComponent<MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;
	}
	
	void OnTriggerEnter (Collider otherObject) {
		if (otherObject.tag == "Player" && !playerHit) {
			// The Loader finds the cart by its parent's name, so this object needs a parent.
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			rb.velocity = new Vector3(0, 0, 0);
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			// Removes fire left by an earlier world-object crash, since a player contact can still
			// follow one.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			InvokeRepeating ("CheckAndReset", 1.0f, 0.1f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			CarExplosion(otherObject.transform);
			// The collider swap waits half a second after a player crash.
			Invoke("TurnOffCapsuleCollider", 0.5f);
			loaderRef.playerDiedInstantiatePinsAndUni();
			// playerHit is set only after the effects run, and it blocks the world-object branch
			// below.
			playerHit = true;
			loaderRef.CarRanInto();
		}
		if (!worldObjectHit && !playerHit) {
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				// Velocity is zeroed 0.1 s after the hit instead of immediately.
				Invoke("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
				// After a world-object crash the reset check runs every 0.2 s, against every 0.1 s
				// after a player crash.
				InvokeRepeating ("CheckAndReset", 1.0f, 0.2f);
				Invoke ("TurnOffCapsuleCollider", 0.2f);
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}
		// Bullet handling ignores both crash flags.
		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}

	/// <summary>
	/// The enabled checks make repeat calls harmless, which matters when a player crash follows a
	/// world crash and schedules this a second time.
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
	/// Spawns a hidden cube 0.336 below and 0.15 behind the cart, gives it a Rigidbody of mass 5
	/// and pushes it with a random force. Int Random.Range excludes its maximum, so the default up
	/// force is 4000–4499. Slow-down overrides speed-up and right overrides left when both are set.
	/// Example: slowing down with no rotation gives up 3000–3399, forward 500–699 and sideways -350
	/// to 349.
	/// </summary>
	void CarExplosion (Transform otherObjectTransform) {
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider> ();
		// The cube's box collider switches off half a second after the spawn.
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
		// Example: with the player at z 30, the cart resets once its z is below 17, or at once if
		// it falls under y 0.2.
		if (transform.position.z < loaderRef.player.position.z - 13.0f || transform.position.y < 0.2f) {
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			gameObject.SetActive(false);
			// The capsule collider is re-enabled while the object is inactive so it is ready on
			// reactivation, because Start does not run again.
			capsuleColl.enabled = true;
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}
	
	void UpdateFireLocation () {
		// The fire has no parent, so the world coordinates written to localPosition place it 0.05
		// above the cart.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
