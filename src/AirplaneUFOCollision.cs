/*
 * Wrecks the airplane when its trigger meets the player or a tagged world object, and reacts to
 * bullets with a sound. On a hit, the rigidbody stops being kinematic and gets a random spin, and
 * an explosion and a fire appear. A 0.02 s repeat moves the fire onto the airplane. After 1 s,
 * CheckAndReset polls every 0.1 s until the wreck is out of range of the player. It then resets
 * the flags and physics and deactivates the object. A player hit also flings an invisible cube
 * through Explosion and sets PlayerController.playerDead.
 */
using UnityEngine;

public class AirplaneUFOCollision : MonoBehaviour {
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
	public GameObject explosion;
	public GameObject fire;
	public Loader loaderRef;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip softExplosionSound;
	private Rigidbody rb;
	/// <summary>
	/// Each flag allows its kind of hit once per activation; CheckAndReset is the only place that
	/// clears them.
	/// </summary>
	private bool playerHit;
	private bool worldObjectHit;
	private GameObject fireGO;
	private GameObject explosionOfCar;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
		// Kept kinematic so forces don't move the airplane until a hit turns this off.
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;	
	}
	
	void OnTriggerEnter(Collider otherObject){
		if (otherObject.tag == "Player" && !playerHit) {
			loaderRef.setMovingObjectToNotMoving (transform.parent.name);
			rb.freezeRotation = false;
			rb.isKinematic = false;
			// Integer Random.Range excludes its maximum, giving torque components of -500..499.
			int throwSpin = Random.Range (-500, 500);
			int throwSpin2 = Random.Range (-500, 500);
			int throwSpin3 = Random.Range (-500, 500);
			rb.AddTorque (new Vector3 (throwSpin, throwSpin2, throwSpin3));
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);
			PlayerController.playerDead = true;
			Instantiate (explosion, transform.position , transform.rotation);
			// Removes a fire left by an earlier world-object hit, since fireGO can track only one.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, transform.position, Quaternion.Euler (270.0f, 0, 0)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.0f, (0.02f));
			InvokeRepeating ("CheckAndReset", 1.0f, (0.1f));
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			Explosion(otherObject.transform);
			loaderRef.playerDiedInstantiatePinsAndUni ();
			// Because this is set before the next check, a player hit never also runs the
			// world-object branch in the same call.
			playerHit = true;

		}
		// No world-object reaction after any hit until the reset.
		if (!worldObjectHit && !playerHit) {
			if (otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				rb.freezeRotation = false;
				rb.isKinematic = false;
				int throwSpin = Random.Range (-500, 500);
				int throwSpin2 = Random.Range (-500, 500);
				int throwSpin3 = Random.Range (-500, 500);
				rb.AddTorque (new Vector3 (throwSpin, throwSpin2, throwSpin3));
				Instantiate (explosion, transform.position , transform.rotation);
				fireGO = Instantiate (fire, transform.position, Quaternion.Euler (270.0f, 0, 0)) as GameObject;
				loaderRef.setMovingObjectToNotMoving (transform.parent.name);
				InvokeRepeating ("UpdateFireLocation", 0.0f, (0.02f));
				InvokeRepeating ("CheckAndReset", 1.0f, (0.1f));
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}
		// Independent of hit state, so bullets still get a sound after the airplane is wrecked.
		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}
	
	private void Explosion(Transform otherObjectTransform){
		// Offset 0.1 down and 0.15 back from the airplane; the field keeps only the newest cube.
		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.1f, transform.position.z - (0.15f)), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		Invoke ("RemoveBoxColliderFromExplosion", (0.5f));
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		// Invisible cube: only its physics matters, and its box collider is disabled 0.5 s later.
		explosionOfCarRenderer.enabled = false;
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
		explosionOfCarRB.mass = 5;
		float xForceValue = Random.Range(-150, 150);
		float yForceValue = Random.Range(3800, 4800);
		float zForceValue = Random.Range(800,1200);
		// check the status of the player.
		bool need_To_SpeedUp = PlayerController.needToSpeedUp;
		bool need_To_SlowDown = PlayerController.needToSlowDown;
		bool need_To_RotateLeft = PlayerController.needToBeRotatedLeft;
		bool need_To_RotateRight = PlayerController.needToBeRotatedRight;
		// Each later check overrides the earlier one. If both speed flags are set, slow-down
		// ranges apply (y 2500..3499, z 500..699). If both turn flags are set, x comes from
		// 700..999.
		if (need_To_SpeedUp) {
			
			yForceValue = Random.Range(5200, 6500);
			zForceValue = Random.Range(1500, 2200);
		}
		if (need_To_SlowDown) {
			
			yForceValue = Random.Range(2500, 3500);
			zForceValue = Random.Range(500, 700);
			
		}
		if (need_To_RotateLeft) {
			xForceValue = Random.Range (-1000, -700);
		}
		if (need_To_RotateRight) {
			xForceValue = Random.Range (700, 1000);
		}
		// The force point is at world height 0.15 beneath the cube, so an offset from its centre
		// adds torque.
		explosionOfCarRB.AddForceAtPosition(new Vector3(xForceValue, yForceValue, zForceValue), new Vector3(explosionOfCar.transform.position.x, 0.15f, explosionOfCar.transform.position.z));	
	}
	
	private void RemoveBoxColliderFromExplosion(){
		explosionOfCarBoxCollider.enabled = false;
	}
	
	private void CheckAndReset(){
		// Example: player at z 40 gives the limits z below 25 or above 65; falling under y 0.2
		// also triggers the reset.
		if (transform.position.z < loaderRef.player.position.z - 15.0f ||  transform.position.z > loaderRef.player.position.z + 25.0f || transform.position.y < 0.2f) {
			Debug.Log ("turned off airplane. position: " + transform.position);
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			rb.freezeRotation = true;
			// Start doesn't run again on reactivation, so the pre-hit physics state is restored
			// here by hand.
			rb.isKinematic = true;
			gameObject.SetActive (false);
			CancelInvoke ("UpdateFireLocation");
			CancelInvoke ("CheckAndReset");
		}
	}
	
	private void UpdateFireLocation(){
		// The fire was instantiated without a parent, so localPosition equals world position, 0.05
		// above the airplane.
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
