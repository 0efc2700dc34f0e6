/*
 * Reacts to trigger contacts on a moving object: the player, world objects and bullets each get a
 * different reaction. A crash stops the object through the Loader and spawns an explosion plus a
 * fire that follows it. It then polls CheckAndReset, which clears all crash state and deactivates
 * the object once it is far behind the player or has fallen low.
 */
using UnityEngine;

public class BeachQuad1blueCollision : MonoBehaviour {

	/// <summary>
	/// These placeholders are hidden only when the player is hit.
	/// </summary>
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
	/// Holds the current fire; UpdateFireLocation moves it and CheckAndReset destroys it.
	/// </summary>
	private GameObject fireGO;
	private GameObject explosionOfCar;
	/// <summary>
	/// Guards so each crash kind runs once per activation; only CheckAndReset clears them.
	/// </summary>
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
		
		// Added convex and disabled at runtime; the crash paths later swap it in for the capsule.
		meshColl = gameObject.AddComponent<MeshCollider>();
        meshColl.convex = true;
		meshColl.enabled = false;
	}
	
	void OnTriggerEnter(Collider otherObject) 
	{
		if (otherObject.tag == "Player" && !playerHit) 
		{	
			// Scheduled at 0.2 s and again at 0.5 s; the enabled checks make the second run do
			// nothing.
			Invoke("TurnOffCapsuleCollider", 0.2f);
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			rb.velocity = new Vector3(0, 0, 0);
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			// A fire from an earlier world-object crash is removed so only one is tracked.
			if (fireGO != null)
			{
				Destroy(fireGO);
			}
			fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270,0,0)) as GameObject;
			InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
			InvokeRepeating("CheckAndReset", 1f, 0.1f);
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			CarExplosion(otherObject.transform);
			Invoke("TurnOffCapsuleCollider", 0.5f);
			loaderRef.playerDiedInstantiatePinsAndUni();
			// Because this flag is now set, the world-object block below skips during this same
			// call.
			playerHit = true;
			loaderRef.CarRanInto();
			
		}
		
		// World-object crashes are ignored after a player hit. A player hit after a world-object
		// crash still runs, so the repeating invokes are scheduled twice.
		if (!worldObjectHit && !playerHit) 
		{
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") 
			{
				Invoke("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270,0,0)) as GameObject;
				InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
				InvokeRepeating("CheckAndReset", 1f, 0.2f);
				Invoke("TurnOffCapsuleCollider", 0.2f);
				AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
				worldObjectHit = true;
			}
		}
		
		// Bullets are processed whatever the flags; the bullet's collider needs a parent, whose
		// name is passed to the Loader.
		if (otherObject.tag == "Bullet") 
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}
	
	void TurnOffCapsuleCollider() 
	{
		if (meshColl.enabled == false) { meshColl.enabled = true; }
		if (capsuleColl.enabled == true) { capsuleColl.enabled = false; }
	}
	
	void SetCarVelocityToZero() {
		rb.velocity = new Vector3(0, 0, 0);
	}
	
	void CarExplosion(Transform otherObjectTransform)
	{
		// Drops a hidden debris cube 0.336 below and 0.15 behind the object on z, then launches it
		// with a random force: x sideways, y up, z forward. Integer Random.Range never returns its
		// max, so the default sideways value lies in -350..349.
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0,0,0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		explosionOfCarRenderer.enabled = false;
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>() as Rigidbody;
		explosionOfCarRB.mass = 5f;
		float rotation = Random.Range(-350, 350);
		float upwardForce = Random.Range(4000,4500);
		float forwardForce = Random.Range(1200,1400);
		bool needToSpeedUp = PlayerController.needToSpeedUp;
		bool needToSlowDown = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
		// Speed-up lifts harder, e.g. 5500..5999 up with no turn. Slow-down is tested later, so
		// its weaker ranges win when both flags are set. Right overrides left.
		if (needToSpeedUp) 
		{
			if (needToBeRotatedLeft || needToBeRotatedRight)
			{ upwardForce = Random.Range(4900,5500); forwardForce = Random.Range(1100,1600); } 
			else 
			{ upwardForce = Random.Range(5500,6000); forwardForce = Random.Range(1300,1800); }
		}
		if (needToSlowDown) {
			if (needToBeRotatedLeft || needToBeRotatedRight)
			{ upwardForce = Random.Range(2800,3200); forwardForce = Random.Range(600,800); } 
			else 
			{ upwardForce = Random.Range(3000,3400); forwardForce = Random.Range(500,700); }
		}
		if (needToBeRotatedLeft) {
			rotation = Random.Range(-1700, -1300);
		}
		if (needToBeRotatedRight) {
			rotation = Random.Range(1300, 1700);
		}
		explosionOfCarRB.AddForceAtPosition(new Vector3(rotation, upwardForce, forwardForce), 
				new Vector3(explosionOfCar.transform.position.x, 
							explosionOfCar.transform.position.y, 
							explosionOfCar.transform.position.z));
	}
	
	void RemoveBoxColliderFromExplosion() 
	{
		explosionOfCarBoxCollider.enabled = false;
	}
	
	void CheckAndReset()
	{
		
		// Example: player at z 100 means reset once this object is below z 87 or below y 0.2.
		if (transform.position.z < loaderRef.player.position.z - 13 || transform.position.y < 0.2f)
		{
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			gameObject.SetActive(false);
			capsuleColl.enabled = true;
			// Cancelling by name stops all scheduled copies, including duplicates from both crash
			// branches.
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}
	
	void UpdateFireLocation()
	{
		// The fire has no parent, so this localPosition is a world position just above the object.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
