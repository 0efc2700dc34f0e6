using UnityEngine;

/// <summary>
/// Stays kinematic until the player or a world object hits it; it then tumbles and burns until
/// CheckAndReset finds it out of range and deactivates it for reuse.
/// </summary>
public class Pterodactyl1Collision : MonoBehaviour {
	
	// place holder object for character
	public GameObject characterPlaceHolderObject;

	// place holder object for pins
	public GameObject pinsPlaceHolderObject;

	// place holder object for uni
	public GameObject uniPlaceHolderObject;

	// reference to the explosion cube
	public GameObject cubeForCarExplosion;

	// reference to the explosion prefab
	public GameObject explosion;
	
	// reference to the the fire prefab
	public GameObject fire;
	
	// reference to the loader script
	public Loader loaderRef;
	
	// different audio clips
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip softExplosionSound;
	
	// for disabling the kinematic rb so it can be affected by gravity when moving objects go
	private Rigidbody rb;
	
	// whether a player has hit this object or not
	private bool playerHit;
	
	// whether a world object has been hit or not
	private bool worldObjectHit;
	
	// for instantiating the fire
	private GameObject fireGO;
	
	// these are the parts for the vehichle exploding
	private GameObject explosionOfCar;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	
	// Use this for initialization
	void Start () {
		
		// setting up references
		rb = GetComponent<Rigidbody>();
		// Kinematic at the start so the creature is not pushed by gravity or contacts until a hit
		// releases it.
		rb.isKinematic = true;
		
		// initializing flag
		playerHit = false;
		worldObjectHit = false;
		
	}
	
	// function for when collider for other object occurs
	void OnTriggerEnter(Collider otherObject) {
		
		// if colliding with player then it spawns a fire and also player falls to pieces
		if (otherObject.tag == "Player" && !playerHit) {

			// setting this so moving vehicle does not play sound anymore since it's disabled at the end
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			
			// this is so the torque will apply and so it can move in the air
			rb.freezeRotation = false;
			// isKinematic must be false before AddTorque, since torque has no effect on a
			// kinematic body.
			rb.isKinematic = false;
			
			// random numbers for random rotation after hit
			int xTorque = Random.Range(-500, 500);
			// Random.Range with int arguments excludes the upper bound, so each torque part is
			// between -500 and 499.
			int yTorque = Random.Range(-500, 500);
			int zTorque = Random.Range(-500, 500);

			// apply random torque so it will flip around randomly after a hit
			rb.AddTorque(new Vector3(xTorque, yTorque, zTorque));
			
			// turn off character and uni and pins once dead
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			// set this to true so the loader.cs script will know the player is dead
			PlayerController.playerDead = true;
			
			// instantiate the explosion prefab right where the player is to make
			// it seem like the player exploded into tiny pieces
			Instantiate(explosion, transform.position, transform.rotation);
			
			// creating instance of fire under the player to make it seem like the player is on fire
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate(fire, transform.position, Quaternion.Euler(270, 0, 0)) as GameObject;

			// creating repeating funciton to make the fire act like it is coming from the player
			InvokeRepeating("UpdateFireLocation", 0, 0.02f);
			
			// repeating check to see if it's behind it and reset flag to false so it can
			// get hit again!
			InvokeRepeating("CheckAndReset", 1, 0.1f);
			
			// play audio for soft character explosion
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			
			// create exploded car at the location
			Explosion(otherObject.transform);
			
			// instatiate uni on player
			loaderRef.playerDiedInstantiatePinsAndUni();
			
			// so pterodactyl only executes this code once when it hits the player
			playerHit = true;

		}
		
		// making sure that object didn't already happen with below ifstatement at beginning
		if (!worldObjectHit && !playerHit) {
		
			// when it hits any world object
			if (otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				
				// this is so the torque will apply and so it can move in the air
				rb.freezeRotation = false;
				// This branch is skipped once playerHit is set, so a creature that killed the
				// player does not also explode and burn again off scenery.
				rb.isKinematic = false;
				
				// random numbers for random rotation after hit
				int xTorque = Random.Range(-500, 500);
				int yTorque = Random.Range(-500, 500);
				int zTorque = Random.Range(-500, 500);
				
				// apply random torque so it will flip around randomly after a hit
				rb.AddTorque(new Vector3(xTorque, yTorque, zTorque));
				
				// instantiate the explosion prefab right where this object is
				Instantiate(explosion, transform.position, transform.rotation);
				
				// creating instance of fire under this object to make it seem like it is on fire
				fireGO = Instantiate(fire, transform.position, Quaternion.Euler(270, 0, 0)) as GameObject;
				
				// turn off movement sound since it hit world object
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				
				// creating repeating funciton to make the fire act like it is coming from this moving obstacle
				InvokeRepeating("UpdateFireLocation", 0, 0.02f);
				
				// repeating check to see if it's behind it and reset flag to false so it can
				// get hit again!
				InvokeRepeating("CheckAndReset", 1, 0.1f);
				
				// play audio for soft explosion
				AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
				
				// set to true just so it doesn't happen twice when it's hit once
				worldObjectHit = true;
				
			}
		}
		
		// Bullets only get sound and a push off the bullet here; they neither stop nor reset this
		// creature.
		if (otherObject.tag == "Bullet") {
			
			// kick bullet back so that it can fly away & fall since it was kinematic at the start
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

			// play soun for the bullet hitting this object
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);

		}
	}
	
	// instantiates the cube and then adds force to the cube for when this object is hit &
	// the if statements are for if the player hit it while going a certain speed so it would
	// move a further distance if needed
	void Explosion (Transform otherObjectTransform) {

		// first instatiate a cube right where this object is, a little lower and behind
		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.1f, transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		
		// find boxCollider of the instantiated gameobject
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		
		// invoking removal of the box collider which just happens after 0.5 seconds
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);
		
		// find renderer of the cube and remove it so it doesnt look funny
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		// The cube is only an invisible body to throw; its box collider is switched off 0.5 s
		// later by RemoveBoxColliderFromExplosion.
		explosionOfCarRenderer.enabled = false;

		// add the rigidbody component to the instantiated cube
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
		
		// change mass to 5
		explosionOfCarRB.mass = 5f;
		
		// these are the default settings for just sending it off at a random angle
		float sideLaunch = (float)Random.Range(-150, 150);
		// Default launch: upward 3800 to 4799, forward 800 to 1199, sideways -150 to 149; with
		// mass 5 the 3800 upward force gives 760 per second squared over the one physics step it
		// is applied.
		float topLaunch = Random.Range(3800, 4800);
		float forwardLaunch = (float)Random.Range(800, 1200);
		
		// set up different variables
		bool increaseParachuterSpeed = PlayerController.needToSpeedUp;
		bool decreaseParachuterSpeed = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
		
		// Later checks win: if both speed flags are set the slow-down values override the speed-up
		// ones, and a right rotation overrides a left one.
		if (increaseParachuterSpeed) {
			topLaunch = Random.Range(5200, 6500);
			forwardLaunch = (float)Random.Range(1500, 2200);
		}
		
		if (decreaseParachuterSpeed) {
			topLaunch = Random.Range(2500, 3500);
			forwardLaunch = (float)Random.Range(500, 700);
		}
		
		if (needToBeRotatedLeft) {			
			sideLaunch = (float)Random.Range(-1000, -700);
		}
		
		if (needToBeRotatedRight) {			
			sideLaunch = (float)Random.Range(700, 1000);
		}
		
		// send off just like a regualr gameobject
		explosionOfCarRB.AddForceAtPosition(new Vector3(sideLaunch, topLaunch, forwardLaunch), new Vector3(explosionOfCar.transform.position.x, 0.15f, explosionOfCar.transform.position.z));

	}
	
	// this is to remove the box collider after the timer in Explosion is reached
	void RemoveBoxColliderFromExplosion () {
		// Only the most recent explosion cube is tracked, so a second Explosion within 0.5 s
		// leaves the first cube's collider enabled.
		explosionOfCarBoxCollider.enabled = false;
	}
	
	// checks to see if the pterodactyl is behind the player or if it's gone out of the scene
	// and then repeats the process since this object is in float world space, and the last
	// one disappeared, and so it can get hit again so this does that
	void CheckAndReset () {
		
		// Resets when the creature is more than 15 behind or 25 ahead of the player on z, or has
		// fallen below a height of 0.2.
		if (transform.position.z < loaderRef.player.position.z - 15f
			|| transform.position.z > loaderRef.player.position.z + 25f
			|| transform.position.y < 0.2f) {
			
			// log that this object got turned off and where it was
			Debug.Log("turned off airplane. position: " + transform.position);
			
			// destroy fire gameobject
			Destroy(fireGO);
			
			// setting these back to false so this runs again
			worldObjectHit = false;
			// Clearing both flags lets the next pass of this reused object react to a player or a
			// world object again.
			playerHit = false;
			
			// set it back to kinematic after it's fallen off the scene so it doesn't fly through
			// the scene and keep a low FPS rate
			rb.freezeRotation = true;
			rb.isKinematic = true;
			
			// Deactivating the object stops its invokes in Unity anyway, but both are cancelled
			// explicitly so they do not resume if the object is enabled again.
			gameObject.SetActive(false);
			
			// cancel repetition for fire so it won't go off anymore since it's destroyed
			CancelInvoke("UpdateFireLocation");
			
			// cancel repetition for this check
			CancelInvoke("CheckAndReset");
		}
	}
	
	// updating fie location so it sort of seems like the fire is coming from the object
	// when in reality it's just being repeatedly teleported to the objects location + some y
	void UpdateFireLocation () {
		// Runs every 0.02 s until CheckAndReset cancels it after destroying fireGO.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
	
}
