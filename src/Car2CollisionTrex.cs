/*
 * Wrecks a car when its trigger reports the player or a world obstacle, and reacts to bullets
 * entering it. Either hit halts the car through the Loader, unfreezes its rotation, enables a
 * convex mesh collider, spawns an explosion and a fire, and starts two repeating calls:
 * UpdateFireLocation keeps the fire on the car, and CheckAndReset waits for the car to fall
 * behind. A player hit also marks the player dead, hides the three placeholders and launches a
 * hidden debris cube with a force picked from PlayerController's flags. CheckAndReset deactivates
 * the car and clears its state so it can be hit again when reactivated.
 */
using UnityEngine;

public class Car2CollisionTrex : MonoBehaviour {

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
	
	/// <summary>
	/// Each flag makes its branch run once. CheckAndReset clears both, and a set playerHit also
	/// blocks the world-object branch.
	/// </summary>
	private bool playerHit;
	private bool worldObjectHit;
	
	/// <summary>
	/// Added in Start and kept disabled until a hit, so before a crash the car's shape comes only
	/// from its other colliders.
	/// </summary>
	private MeshCollider meshColl;
	
	BoxCollider explosionOfCarBoxCollider;
	Rigidbody explosionOfCarRB;
	Renderer explosionOfCarRenderer;
	
	void Start () {
		rb = this.GetComponentInChildren<Rigidbody> ();
		rb.isKinematic = true;
		
		playerHit = false;
		worldObjectHit = false;

		meshColl = this.gameObject.AddComponent<MeshCollider> ();
		// Unity only accepts a mesh collider on a non-kinematic Rigidbody, or as a trigger, when
		// it is convex.
		meshColl.convex = true;
		meshColl.enabled = false;
	}
	
	void OnTriggerEnter (Collider otherObject){
		
		if (otherObject.tag == "Player" && !playerHit) {

			if(!meshColl.enabled){
				meshColl.enabled = true;
			}

			// The parent object's name tells the Loader which moving object to stop.
			loaderRef.setMovingObjectToNotMoving (this.transform.parent.name);
			rb.velocity = new Vector3(0, 0, 0);
			rb.freezeRotation = false;

			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			
			Instantiate (explosion, new Vector3 (this.transform.position.x, this.transform.position.y+0.5f, this.transform.position.z), this.transform.rotation);
			// A fire left by an earlier world-object hit is destroyed first, so fireGO tracks a
			// single fire for UpdateFireLocation and CheckAndReset.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3 (this.transform.position.x, this.transform.position.y+0.05f, this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.000f, 0.020f);
			// The first check runs one second after the crash, then once a second. If a
			// world-object hit already scheduled these repeats, this call adds a second schedule.
			// CancelInvoke by name later removes both.
			InvokeRepeating ("CheckAndReset", 1, 1);
			
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			
			CarExplosion(otherObject.transform);
			
			loaderRef.playerDiedInstantiatePinsAndUni();
			
			// This is set before the world-object check below, so the same trigger call cannot run
			// that branch as well.
			playerHit = true;
			
			loaderRef.CarRanInto();
		}
		
		if (!worldObjectHit && !playerHit) {
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || 
			    otherObject.tag == "WorldObjectMovingLane4") {
				
				// Here the car keeps moving for 0.1 second before its velocity is zeroed, while
				// the player branch zeroes it at once. CheckAndReset then polls every 0.1 second.
				Invoke ("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;

				if(!meshColl.enabled){
					meshColl.enabled = true;
				}
				
				loaderRef.setMovingObjectToNotMoving (this.transform.parent.name);
				
				Instantiate (explosion, new Vector3 (this.transform.position.x, this.transform.position.y+0.5f, this.transform.position.z), this.transform.rotation);
				fireGO = Instantiate (fire, new Vector3 (this.transform.position.x, this.transform.position.y+0.05f, this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				InvokeRepeating ("UpdateFireLocation", 0.000f, 0.020f);
				InvokeRepeating ("CheckAndReset", 1, 0.1f);
				
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				
				worldObjectHit = true;
			}
		}
		
		// Bullets are handled whatever the hit flags say. The Loader looks up the bullet by its
		// parent object's name.
		if(otherObject.tag == "Bullet"){
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
		
	}

	void SetCarVelocityToZero(){
		rb.velocity = new Vector3(0, 0, 0);
	}

	/// <summary>
	/// Example: with no PlayerController flag set, the force is x in -350..349, y in 4000..4499 and
	/// z in 1200..1399. Integer literals select the int overload of Random.Range, which returns
	/// whole numbers and excludes the upper bound. Speeding up while turning gives y 4900..5499 and
	/// z 1100..1599. Slow-down is tested after speed-up, so its ranges win when both flags are set.
	/// A right turn likewise overrides a left one for x.
	/// </summary>
	void CarExplosion(Transform otherObjectTransform){
		// The cube spawns 0.336 below and 0.15 behind the car, unrotated.
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3 (this.transform.position.x , this.transform.position.y-0.336f , this.transform.position.z-0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider> ();
		// RemoveBoxColliderFromExplosion reads this field half a second later, so it acts on
		// whichever cube was spawned last.
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer> ();
		// The cube is invisible, so only its physics matters: mass 5 and the force below.
		explosionOfCarRenderer.enabled = false;
		
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody> () as Rigidbody;
		explosionOfCarRB.mass = 5;
		float x = Random.Range (-350, 350);
		float y = Random.Range (4000, 4500);
		float z = Random.Range (1200, 1400);
		
		bool needToSpeedUp = PlayerController.needToSpeedUp;
		bool needToSlowDown = PlayerController.needToSlowDown;
		
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
		
		if(needToSpeedUp) {
			if(needToBeRotatedLeft || needToBeRotatedRight){
				y = Random.Range (4900, 5500);
				z = Random.Range (1100, 1600);
			} else {
				y = Random.Range (5500, 6000);
				z = Random.Range (1300, 1800);
			}
		}
		
		if(needToSlowDown) {
			if(needToBeRotatedLeft || needToBeRotatedRight){
				y = Random.Range (2800, 3200);
				z = Random.Range (600, 800);
			} else {
				y = Random.Range (3000, 3400);
				z = Random.Range (500, 700);
			}
		}
		
		if(needToBeRotatedLeft){
			x = Random.Range (-1700, -1300);
		}
		if(needToBeRotatedRight){
			x = Random.Range (1300, 1700);
		}
		
		// The force is applied at the cube's own transform position.
		explosionOfCarRB.AddForceAtPosition (new Vector3 (x, y, z), new Vector3 (explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));
	}
	
	void RemoveBoxColliderFromExplosion(){
		explosionOfCarBoxCollider.enabled = false;
	}
	
	void CheckAndReset(){
		
		// The car is retired once it is more than 13 units behind the player on z, or below a
		// height of 0.2. Start does not run again on re-enable, so this method restores the flags,
		// the collider and the rotation freeze itself.
		if (this.transform.position.z < (loaderRef.player.position.z - 13) || this.transform.position.y < 0.2f) {
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			
			this.gameObject.SetActive (false);
			
			CancelInvoke ("UpdateFireLocation");
			CancelInvoke ("CheckAndReset");
		}
		
	}
	
	void UpdateFireLocation () {
		// The fire was created without a parent, so its localPosition is its world position,
		// placed 0.05 above the car.
		fireGO.transform.localPosition = new Vector3 (this.transform.position.x, this.transform.position.y+0.05f, this.transform.position.z);
	}
}
