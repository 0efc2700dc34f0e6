/*
 * Turns a lane car into a crash wreck when its trigger meets the player, a world obstacle or a
 * bullet, and later hides it for reuse. A player hit stops the car, hides the player's placeholder
 * objects, marks the player dead, and spawns an explosion, a fire and an invisible debris body
 * through CarExplosion. An obstacle hit stops the car after a short delay and plays a softer
 * sound. Both kinds of hit start repeating UpdateFireLocation and CheckAndReset, and CheckAndReset
 * clears the hit state and deactivates the car once it is out of range.
 */
using UnityEngine;

public class Beach2BuggyCarCollision : MonoBehaviour {


	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
	private GameObject fireGO;
	private GameObject explosionOfCar;
	/// <summary>
	/// Blocks a second player hit and, because the obstacle branch also checks it, any obstacle hit
	/// until CheckAndReset clears it.
	/// </summary>
	private bool playerHit;
	private bool worldObjectHit;
	
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	
	// for car explosion with removal
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;


	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip softExplosionSound;



	// Use this for initialization
	void Start () {
	
		rb = GetComponentInChildren<Rigidbody> ();
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;
		
		
		// for car explosion creation
		meshColl = gameObject.AddComponent<MeshCollider> ();  
		// The collider is added once but kept off: each hit turns it on and CheckAndReset turns it
		// off, so a reused car starts without it.
		meshColl.convex = true;
		meshColl.enabled = false;
		
		
	}
	
	
	void OnTriggerEnter (Collider otherObject) {
		
		// This branch runs first and sets playerHit, so the obstacle branch below cannot also fire
		// in the same call.
		if (otherObject.tag == "Player" && !playerHit) {


			if (!meshColl.enabled) {
				meshColl.enabled = true;
			}


			loaderRef.setMovingObjectToNotMoving(transform.parent.name);  
			
			// stop the car
			rb.velocity = new Vector3 (0.0f, 0.0f, 0.0f);
			rb.freezeRotation = false;
						

			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);


			PlayerController.playerDead = true;
			
			Instantiate (explosion, new Vector3 (transform.position.x, (transform.position.y + 0.5f), transform.position.z), transform.rotation);
			// A fire left by an earlier obstacle hit is destroyed so that only one fire object
			// follows the car.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, (transform.position.y + 0.05f), transform.position.z), Quaternion.Euler (270.0f, 0.0f, 0.0f)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			InvokeRepeating ("CheckAndReset", 1.0f, 1.0f);

			AudioSource.PlayClipAtPoint (explosionSound, transform.position);

			CarExplosion (otherObject.transform);

			
			loaderRef.playerDiedInstantiatePinsAndUni();			

			playerHit = true;
			loaderRef.CarRanInto();
			
		}
		
		
		
		
		// Only the first obstacle trigger counts, and none after a player hit; velocity is zeroed
		// 0.1 s later rather than at once, and the player is not marked dead.
		if (!worldObjectHit && !playerHit) {
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				Invoke ("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;
				if (!meshColl.enabled) {
					meshColl.enabled = true;
				}
				loaderRef.setMovingObjectToNotMoving (transform.parent.name);
				Instantiate (explosion, new Vector3 (transform.position.x, (transform.position.y + 0.5f), transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3 (transform.position.x, (transform.position.y + 0.05f), transform.position.z), Quaternion.Euler (270.0f, 0.0f, 0.0f)) as GameObject;
				InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
				InvokeRepeating ("CheckAndReset", 1.0f, 0.1f);
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}
		
		// Bullets are handled whatever the hit flags are, so a wreck still plays hit sounds.
		if (otherObject.tag == "Bullet") {
			// Kinematic and turn off trigger so that this bullet does not interfere with anything else
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}

	}
	
	private void SetCarVelocityToZero() {
		rb.velocity = new Vector3 (0.0f, 0.0f, 0.0f);
	}
	

	
 /// <summary>
 /// The debris cube spawns 0.336 below the car and 0.15 back in z, with its renderer hidden, and is
 /// pushed by a mass 5 Rigidbody. Integer Random.Range excludes the upper bound, so the default
 /// second (vertical) force component is 4000 to 4499.
 /// </summary>
 private void CarExplosion(Transform otherObjectTransform) {

		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3 (transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler (0.0f, 0.0f, 0.0f)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider> ();
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer> ();
		explosionOfCarRenderer.enabled = false;
		
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>() as Rigidbody;
		explosionOfCarRB.mass = 5.0f;
		float randomZ = Random.Range (-350, 350);
		float randomX = Random.Range (4000, 4500);
		float randomY = Random.Range (1200, 1400);
				
		
		bool speedUpIsNeeded = PlayerController.needToSpeedUp;
		bool slowDownIsNeeded = PlayerController.needToSlowDown;
		bool shouldBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool shouldBeRotatedRight = PlayerController.needToBeRotatedRight;
		
		// Later checks win: with both speed flags set the slow-down ranges apply, and with both
		// turn flags set the right-turn range applies. For example, speeding up while turning left
		// gives (-1700..-1301, 4900..5499, 1100..1599).
		if (speedUpIsNeeded) {
			if (shouldBeRotatedLeft || shouldBeRotatedRight) {
				randomX = Random.Range (4900, 5500);
				randomY = Random.Range (1100, 1600);			
			} else {
				randomX = Random.Range (5500, 6000);
				randomY = Random.Range (1300, 1800);
			}
		}
		
		if (slowDownIsNeeded) {
			if (shouldBeRotatedLeft || shouldBeRotatedRight) {
				randomX = Random.Range (2800, 3200);
				randomY = Random.Range (600, 800);			
			} else {
				randomX = Random.Range (3000, 3400);
				randomY = Random.Range (500, 700);
			}
		}
		
		if (shouldBeRotatedLeft) {
			randomZ = Random.Range (-1700, -1300);
		}
		
		if (shouldBeRotatedRight) {
			randomZ = Random.Range (1300, 1700);
		}
							
		explosionOfCarRB.AddForceAtPosition(new Vector3(randomZ, randomX, randomY), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));
	
	}
	
	private void RemoveBoxColliderFromExplosion() {
		explosionOfCarBoxCollider.enabled = false;
		
	}
	
	/// <summary>
	/// Example: with the player at z 100, the car resets once its z falls below 87 or its height
	/// below 0.2. CancelInvoke by name stops every pending repeat of that method.
	/// </summary>
	private void CheckAndReset() {
		if (transform.position.z < loaderRef.player.position.z - 13.0f || transform.position.y < 0.2f) {
			Destroy(fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			gameObject.SetActive(false);
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}
	
	/// <summary>
	/// The fire has no parent, so its local position is its world position, 0.05 above the car.
	/// </summary>
	private void UpdateFireLocation() {
		fireGO.transform.localPosition = new Vector3 (transform.position.x, (transform.position.y + 0.05f), transform.position.z);
	}
	
	
	

}
