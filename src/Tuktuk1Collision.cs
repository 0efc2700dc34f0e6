/*
 * Wrecks a tuktuk when its trigger meets the player, an airplane or a tagged world object, and
 * plays a sound for bullets. Both kinds of hit stop the rigidbody, spawn an explosion and a fire
 * that follows the tuktuk, and after a delay swap the capsule collider for a convex MeshCollider
 * built in Start. CheckAndReset then polls until the tuktuk is 13 units behind the player or below
 * y 0.2. It then undoes the swap, clears the hit flags and deactivates the object. A player hit
 * also launches an invisible cube through CarExplosion, marks the player dead and calls
 * loaderRef.CarRanInto.
 */
using UnityEngine;

public class Tuktuk1Collision : MonoBehaviour {
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	/// <summary>
	/// Although public, rb is overwritten in Start by the first Rigidbody on this object or its
	/// children.
	/// </summary>
	public Rigidbody rb;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip softExplosionSound;
	private GameObject fireGO;
	private GameObject explosionOfCar;
	private bool playerHit;
	private bool worldObjectHit;
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	private CapsuleCollider capsuleColl;
	// Use this for initialization
	void Start () {
		rb = GetComponentInChildren<Rigidbody>();
		capsuleColl = GetComponent<CapsuleCollider>();
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;
		// Created once, made convex and kept disabled until TurnOffCapsuleCollider enables it.
		meshColl = gameObject.AddComponent<MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;	
	}
	
	void OnTriggerEnter(Collider otherObject){
		if (otherObject.tag == "Player" && !playerHit) {
			// Scheduled again at 0.5 s below; TurnOffCapsuleCollider checks each state first, so
			// the later call changes nothing if the first already ran.
			Invoke ("TurnOffCapsuleCollider", (0.2f));
			loaderRef.setMovingObjectToNotMoving (transform.parent.name);
			// A player hit stops the tuktuk at once; a world hit waits 0.1 s via
			// SetCarVelocityToZero.
			rb.velocity = new Vector3(0,0,0);
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			// Destroys a fire left by an earlier world-object hit, since fireGO tracks only one.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270.0f, 0, 0)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.0f, (0.02f));
			InvokeRepeating ("CheckAndReset", 1.0f, (0.1f));
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			CarExplosion (otherObject.transform);
			Invoke ("TurnOffCapsuleCollider", (0.5f));
			loaderRef.playerDiedInstantiatePinsAndUni ();
			// Set before CarRanInto and before the world-object check, so that branch is skipped
			// in this call.
			playerHit = true;
			loaderRef.CarRanInto ();

		}
		if (!worldObjectHit && !playerHit) {
			// Unlike the airplanes, tuktuks also react to objects tagged Airplane.
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
				Invoke ("SetCarVelocityToZero", (0.1f));
				rb.freezeRotation = false;
				loaderRef.setMovingObjectToNotMoving (transform.parent.name);
				Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270.0f, 0, 0)) as GameObject;
				InvokeRepeating ("UpdateFireLocation", 0.0f, (0.02f));
				// Polls every 0.2 s after a world hit, against 0.1 s after a player hit.
				InvokeRepeating ("CheckAndReset", 1.0f, (0.2f));
				Invoke ("TurnOffCapsuleCollider", (0.2f));
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}
		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}

	/// <summary>
	/// Each switch is guarded, so repeated calls leave the mesh collider on and the capsule off.
	/// </summary>
	private void TurnOffCapsuleCollider(){

		if (!meshColl.enabled) {
			meshColl.enabled = true;
		}
		if (capsuleColl.enabled) {
			capsuleColl.enabled = false;
		}
	}

	private void SetCarVelocityToZero(){
		rb.velocity = new Vector3(0,0,0);
	}

	private void CarExplosion(Transform otherObjectTransform){
		// Spawns the cube 0.336 below and 0.15 behind the tuktuk.
		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - (0.15f)), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		Invoke ("RemoveBoxColliderFromExplosion", (0.5f));
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		explosionOfCarRenderer.enabled = false;
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
		explosionOfCarRB.mass = 5;
		float xForceValue = Random.Range(-350, 350);
		float yForceValue = Random.Range(4000, 4500);
		float zForceValue = Random.Range(1200,1400);
		// check the status of the player.
		bool need_To_SpeedUp = PlayerController.needToSpeedUp;
		bool need_To_SlowDown = PlayerController.needToSlowDown;
		bool need_To_RotateLeft = PlayerController.needToBeRotatedLeft;
		bool need_To_RotateRight = PlayerController.needToBeRotatedRight;
		// Turning lowers the kick. Speed-up while rotating left gives y 4900..5499 and z
		// 1100..1599, then x -1700..-1301. Speed-up without turning gives y 5500..5999 and z
		// 1300..1799. Slow-down is checked later, so it wins if both speed flags are set.
		if (need_To_SpeedUp) {
			if (need_To_RotateLeft || need_To_RotateRight) {
				yForceValue = Random.Range(4900, 5500);
				zForceValue = Random.Range(1100, 1600);
			} else {
				yForceValue = Random.Range(5500, 6000);
				zForceValue = Random.Range(1300, 1800);
			}

		}
		if (need_To_SlowDown) {
			if (need_To_RotateLeft || need_To_RotateRight) {
				yForceValue = Random.Range(2800, 3200);
				zForceValue = Random.Range(600, 800);
			} else {
				yForceValue = Random.Range(3000, 3400);
				zForceValue = Random.Range(500,700);
			}
				
		}
		if (need_To_RotateLeft) {
			xForceValue = Random.Range (-1700, -1300);
		}
		// Checked last, so rotate-right wins if both turn flags are set.
		if (need_To_RotateRight) {
			xForceValue = Random.Range (1300, 1700);
		}
		// Unlike the airplanes, the force is applied at the cube's own position.
		explosionOfCarRB.AddForceAtPosition(new Vector3(xForceValue, yForceValue, zForceValue), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));	
	}

	private void RemoveBoxColliderFromExplosion(){
		explosionOfCarBoxCollider.enabled = false;
	}

	private void CheckAndReset(){
		// There is no forward limit here. Example: with the player at z 50, the tuktuk is switched
		// off once its z is below 37 or its y is under 0.2.
		if (transform.position.z < loaderRef.player.position.z - 13.0f || transform.position.y < 0.2f) {
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			gameObject.SetActive (false);
			// The capsule is restored here because Start, which set up the colliders, won't run on
			// reactivation.
			capsuleColl.enabled = true;
			CancelInvoke ("UpdateFireLocation");
			CancelInvoke ("CheckAndReset");
		}
	}

	private void UpdateFireLocation(){
		// fireGO is unparented, so this places the fire in world space, 0.05 above the tuktuk.
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
