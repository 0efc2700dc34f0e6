/*
 * Police car obstacle that flashes its lights and, when triggered, wrecks itself. A player contact
 * kills the player, hides the rider props, throws an invisible cube and calls into the Loader. A
 * contact with another world object only stops the car and sets it on fire. Both paths spawn an
 * explosion and a fire, keep the fire on the car with a repeating call, and start CheckAndReset,
 * which later tears the wreck down and deactivates the car. The playerHit and worldObjectHit flags
 * let each path fire once per use, and CheckAndReset clears them.
 */
using UnityEngine;

public class CarPolice1Collision : MonoBehaviour {
	
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip softExplosionSound;
	
	public GameObject bluelightsin;
	public GameObject bluelightsout;
	
	/// <summary>
	/// The fire from the last crash; UpdateFireLocation moves it each tick and CheckAndReset
	/// destroys it.
	/// </summary>
	private GameObject fireGO;
	private GameObject explosionOfCar;
	
	private bool playerHit;
	private bool worldObjectHit;
	
	/// <summary>
	/// Added at Start and kept disabled, so it plays no part in physics until a crash enables it.
	/// </summary>
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	
	public GameObject cubeForCarExplosion;
	
	// Use this for initialization
	void Start () {
		
		rb = GetComponentInChildren<Rigidbody>();
		rb.isKinematic = true;
		
		playerHit = false;
		worldObjectHit = false;
		
		meshColl = gameObject.AddComponent<MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;
		
		// Swaps the two light sets every quarter second for as long as the component runs.
		InvokeRepeating("lightChanger", 0.25f, 0.25f);
	}
	
	/// <summary>
	/// After each call exactly one of the two light objects is active, and the inner set's current
	/// state decides which way the swap goes.
	/// </summary>
	private void lightChanger() {
		if(bluelightsin.activeSelf) {
			bluelightsin.SetActive(false);
			bluelightsout.SetActive(true);
		} else {
			bluelightsin.SetActive(true);
			bluelightsout.SetActive(false);
		}
	}
	
	private void OnTriggerEnter(Collider otherObject) {
		// Runs once per use, because playerHit stays set until CheckAndReset clears it.
		if(otherObject.tag == "Player" && !playerHit) {
			if(!meshColl.enabled) {
				meshColl.enabled = true;	
			}
			// The loader is told which object stopped by the parent's name, so the car needs a
			// parent object here.
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			rb.velocity = new Vector3(0, 0, 0);
			rb.freezeRotation = false;
			
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);
			// Removes a fire left from an earlier world-object crash during this use, so only one
			// fire stays on the car.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			
			// Every 0.02 s the fire is put back onto the car, so it follows the wreck while it
			// slides or falls.
			InvokeRepeating("UpdateFireLocation", 0, 0.02f);
			
			// After a player hit the teardown check runs once a second; the world-object path
			// checks every 0.1 s.
			InvokeRepeating("CheckAndReset", 1, 1);
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			CarExplosion(otherObject.transform);
			loaderRef.playerDiedInstantiatePinsAndUni();
			playerHit = true;
			
			loaderRef.SecretPoliceCarRunInto();
		}
		
		// Skipped once either crash has happened, so a burning wreck doesn't spawn a second
		// explosion.
		if(!worldObjectHit && !playerHit) {
			if(otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				
				// The car keeps its motion for 0.1 s before its velocity is zeroed.
				Invoke("SetCarVelocityToZero", .1f);
				rb.freezeRotation = false;
				
				if(!meshColl.enabled) {
					meshColl.enabled = true;	
				}
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				
				Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);
				fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				
				InvokeRepeating("UpdateFireLocation", 0, 0.02f);
				
				InvokeRepeating("CheckAndReset", 1, 0.1f);
				
				AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}
		
		// Bullets are handled whatever the crash flags say; the loader finds the bullet by its
		// parent's name.
		if(otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}
	
	private void SetCarVelocityToZero() {
		rb.velocity = new Vector3(0, 0, 0);	
	}
	
	/// <summary>
	/// Drops an invisible cube of mass 5 just under and behind the car and throws it. The integer
	/// Random.Range excludes its top value, so by default side is -350 to 349, up 4000 to 4499 and
	/// forward 1200 to 1399. A speeding-up player going straight gives up 5500 to 5999 and forward
	/// 1300 to 1799.
	/// </summary>
	private void CarExplosion(Transform otherObjectTransform) {
		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - .15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		// The cube's box collider stays active for only half a second.
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		explosionOfCarRenderer.enabled = false;
		
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>() as Rigidbody;
		explosionOfCarRB.mass = 5;
		
		float sideForce = Random.Range(-350, 350);
		float upForce = Random.Range(4000, 4500);
		float forwardForce = Random.Range(1200, 1400);
		
		bool checkSpeedUpPlayer = PlayerController.needToSpeedUp;
		bool checkSlowDownPlayer = PlayerController.needToSlowDown;
		bool checkPlayerNeedToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool checkPlayerNeedToBeRotatedRight = PlayerController.needToBeRotatedRight;
		
		if(checkSpeedUpPlayer) {
			if(checkPlayerNeedToBeRotatedLeft || checkPlayerNeedToBeRotatedRight) {
				upForce = Random.Range(4900, 5500);
				forwardForce = Random.Range(1100, 1600);
			} else {
				upForce = Random.Range(5500, 6000);
				forwardForce = Random.Range(1300, 1800);
			}
		}
		
		// Slow-down is checked after speed-up, so its ranges win if both are set; in the same way
		// a right turn overrides a left turn.
		if(checkSlowDownPlayer) {
			if(checkPlayerNeedToBeRotatedLeft || checkPlayerNeedToBeRotatedRight) {
				upForce = Random.Range(2800, 3200);
				forwardForce = Random.Range(600, 800);
			} else {
				upForce = Random.Range(3000, 3400);
				forwardForce = Random.Range(500, 700);	
			}
		}
		
		if(checkPlayerNeedToBeRotatedLeft) {
			sideForce = Random.Range(-1700, -1300);
		}
		if(checkPlayerNeedToBeRotatedRight) {
			sideForce = Random.Range(1300, 1700);
		}
		
		// The force is applied once, as a Force, at the cube's own position, so the speed it gains
		// depends on the physics step and the mass of 5.
		explosionOfCarRB.AddForceAtPosition(new Vector3(sideForce, upForce, forwardForce), new Vector3(explosionOfCar.transform.position.x,
		                                                                                                     explosionOfCar.transform.position.y,
		                                                                                                     explosionOfCar.transform.position.z));
	}
	
	private void RemoveBoxColliderFromExplosion() {
		explosionOfCarBoxCollider.enabled = false;
	}
	
	/// <summary>
	/// For example, with the player at z 100 the car is torn down once its z falls below 87, or
	/// once it drops under y 0.2. The fire is destroyed, both flags are cleared, the crash collider
	/// is disabled, rotation is frozen again, the car is deactivated and both repeating calls stop.
	/// </summary>
	private void CheckAndReset() {
		if(transform.position.z < loaderRef.player.position.z - 13 || transform.position.y < 0.2f) {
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
	
	private void UpdateFireLocation() {
		// Setting localPosition to world coordinates works because the fire was instantiated
		// without a parent.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z);
	}
}
