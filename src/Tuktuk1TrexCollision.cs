/*
 * Turns a moving vehicle into a burning wreck when it runs into the player or another object, then
 * recycles it once it is left behind. Start keeps the rigidbody kinematic and adds a disabled
 * convex mesh collider, which replaces the capsule collider after a hit. Each hit tells the Loader
 * to stop moving the vehicle's parent, spawns an explosion and fire that follows the wreck, and
 * starts CheckAndReset. A player hit also flags the player dead, launches a hidden debris cube and
 * reports the crash. CheckAndReset undoes this state and deactivates the object so its next use
 * starts clean.
 */
using UnityEngine;

public class Tuktuk1TrexCollision : MonoBehaviour {
	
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
	private bool worldObjectHit;
	
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	private CapsuleCollider capsuleColl;
	

	// Use this for initialization
	void Start () {
		// GetComponentInChildren checks this object first, so rb may belong to it or to a child.
		rb = GetComponentInChildren<Rigidbody>();
		capsuleColl = GetComponent<CapsuleCollider>();
		
		
		rb.isKinematic = true;
		
		playerHit = false;
		worldObjectHit = false;
		
		// Added at runtime and kept disabled until TurnOffCapsuleCollider swaps it in for the
		// capsule.
		meshColl = gameObject.AddComponent<MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;
		
	}
	
	void OnTriggerEnter (Collider otherObject){
		
		if (otherObject.tag == "Player" && playerHit == false){
		
			// The collider swap is scheduled at 0.2 s and again at 0.5 s; the second call changes
			// nothing if the first has already run.
			Invoke("TurnOffCapsuleCollider", 0.2f);
			// Passes the parent's name, not this object's, to the Loader.
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			rb.velocity = new Vector3(0,0,0);
			
			
			rb.freezeRotation = false;
			
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			
			Instantiate(explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
			// A world-object hit may already have spawned fire; it is destroyed so that only one
			// fire follows the wreck.
			if (fireGO != null) {
				Destroy(fireGO);
			}
			fireGO = Instantiate(fire, new Vector3(this.transform.position.x, this.transform.position.y + 0.05f, this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			
			InvokeRepeating("UpdateFireLocation", 0, 0.02f);
			// Checks every 0.1 s after 1 s. If a world-object hit already started a check, both
			// repeats run until CheckAndReset cancels them, because CancelInvoke by name stops
			// every repeat of that name.
			InvokeRepeating("CheckAndReset", 1, 0.1f);
			
			AudioSource.PlayClipAtPoint (explosionSound, this.transform.position);
			CarExplosion(otherObject.transform);
			Invoke("TurnOffCapsuleCollider", 0.5f);
			
			loaderRef.playerDiedInstantiatePinsAndUni();
			playerHit = true;
			
			loaderRef.CarRanInto();
			
		}
		
		// Only the first world or vehicle hit counts, and none counts after a player hit; lane 6
		// objects are not in this list.
		if(worldObjectHit == false && playerHit == false){
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" ||
				otherObject.tag == "WorldObjectMovingLane4" 	
			){
				// Velocity is zeroed 0.1 s later rather than at once.
				Invoke("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;
				
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				Instantiate(explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
				fireGO = Instantiate(fire, new Vector3(this.transform.position.x, this.transform.position.y + 0.05f, this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			
				InvokeRepeating("UpdateFireLocation", 0, 0.02f);
				// Checks every 0.2 s here, compared with 0.1 s after a player hit.
				InvokeRepeating("CheckAndReset", 1, 0.2f);
				Invoke("TurnOffCapsuleCollider", 0.2f);
			
				AudioSource.PlayClipAtPoint (softExplosionSound, this.transform.position);
				
				worldObjectHit = true;
			}
			
		
		}
		
		if (otherObject.tag == "Bullet"){
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}
	
	/// <summary>
	/// Swaps the capsule collider for the mesh collider; calling it again after the swap changes
	/// nothing.
	/// </summary>
	void TurnOffCapsuleCollider(){
		if (meshColl.enabled == false) {
			meshColl.enabled = true;
		}
		if (capsuleColl.enabled == true) {
			capsuleColl.enabled = false;
		}	
	}
	
	void SetCarVelocityToZero(){
		rb.velocity = new Vector3(0,0,0);
	}
	
	/// <summary>
	/// Drops a hidden 5 kg debris cube 0.336 below and 0.15 behind the vehicle and pushes it with a
	/// force chosen from the player's PlayerController flags.
	/// </summary>
	void CarExplosion(Transform otherObjectTransform){
		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(this.transform.position.x, this.transform.position.y - 0.336f, this.transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		explosionOfCarRenderer.enabled = false;
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
		explosionOfCarRB.mass = 5;
		
					
		// The integer overload of Random.Range excludes its maximum, so x is in -350..349, y in
		// 4000..4499 and z in 1200..1399.
		float x = Random.Range(-350, 350);
		float y = Random.Range(4000, 4500);
		float z = Random.Range(1200, 1400);
		
		bool needToSpeedUp = PlayerController.needToSpeedUp;
		bool needToSlowDown = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
		
		// Faster player: when turning, y is in 4900..5499 and z in 1100..1599; going straight, y
		// is in 5500..5999 and z in 1300..1799. The slow-down block comes next and wins if both
		// flags are set.
		if (needToSpeedUp == true){
			if (needToBeRotatedLeft == true || needToBeRotatedRight == true){
				y = Random.Range(4900, 5500);
				z = Random.Range(1100, 1600);
			} else{
				y = Random.Range(5500, 6000);
				z = Random.Range(1300, 1800);
			}
		}
		
		// Slower player: when turning, y is in 2800..3199 and z in 600..799; going straight, y is
		// in 3000..3399 and z in 500..699.
		if (needToSlowDown == true){
			if (needToBeRotatedLeft == true || needToBeRotatedRight == true){
				y = Random.Range(2800, 3200);
				z = Random.Range(600, 800);
			}else{
				y = Random.Range(3000, 3400);
				z = Random.Range(500, 700);
			}
		}
		
		// A turn replaces x with -1700..-1301 for left or 1300..1699 for right, and right wins if
		// both flags are set.
		if (needToBeRotatedLeft == true ){
			x = Random.Range(-1700, -1300);
		}
		
		if(needToBeRotatedRight == true ){
			x = Random.Range(1300, 1700);
		}
		
		// The force is applied at the cube's own transform position.
		explosionOfCarRB.AddForceAtPosition(new Vector3(x, y, z),new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y , explosionOfCar.transform.position.z));
		
	}
	
	void RemoveBoxColliderFromExplosion(){
		explosionOfCarBoxCollider.enabled = false;
	}
	
	
	void CheckAndReset(){
		// Resets once the wreck is more than 13 units behind the player in z or has sunk below
		// height 0.2; for example, with the player at z 40, a wreck at z 26.9 resets.
		if (this.transform.position.z < loaderRef.player.position.z - 13 || this.transform.position.y < 0.2f) {
			Destroy(fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			// The object is deactivated partway through; the lines after this still run in this
			// call, restoring the capsule collider and cancelling every repeat of both invokes.
			gameObject.SetActive(false);
			capsuleColl.enabled = true;
			CancelInvoke ("UpdateFireLocation");	
			CancelInvoke ("CheckAndReset");	
		} 
		
		
	}
	
	
	void UpdateFireLocation(){
		fireGO.transform.localPosition = new Vector3(this.transform.position.x, this.transform.position.y + 0.05f, this.transform.position.z);	
	}
	
	
	
}
