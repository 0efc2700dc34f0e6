/*
 * Handles crashes of a snow car obstacle with the player, another obstacle or a bullet. Either
 * crash enables a convex MeshCollider, frees rotation, stops the car, and spawns an explosion and
 * a fire kept on the car by a timer. A second timer deactivates and resets the car once it falls
 * behind the player or drops low. A player crash also launches a hidden explosion cube, shaped by
 * the player's speed and turn flags, and reports to the Loader. Two flags keep each crash from
 * running twice before that reset.
 */
using UnityEngine;

public class CarSnow1Collision : MonoBehaviour
{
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
	
	BoxCollider explosionOfCarBoxCollider;
    Rigidbody explosionOfCarRB;
    Renderer explosionOfCarRenderer;
	void Start ()
	{
		// The rigidbody may be on this object or on a child.
		rb = GetComponentInChildren<Rigidbody>();
		rb.isKinematic = true;
		
		playerHit = false;
		worldObjectHit = false;
		
		// Created disabled and turned on only by a crash. It is convex because Unity requires
		// convex mesh colliders on non-kinematic rigidbodies.
		meshColl = gameObject.AddComponent<MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;
	}
	
	void OnTriggerEnter(Collider otherObject) 
	{
		if(otherObject.tag == "Player" && playerHit == false)
		{
			if(meshColl.enabled == false){
				meshColl.enabled = true;
			}
			
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			
			// A player hit stops the car at once, while an obstacle hit waits 0.1 s through
			// SetCarVelocityToZero.
			rb.velocity = new Vector3(0f, 0f, 0f);
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
	
			PlayerController.playerDead = true;
			
			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
		
			// A fire left by an earlier obstacle hit is destroyed first, so only one fire follows
			// the car.
			if (fireGO != null)
			{
				Destroy(fireGO);
			}
			fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
			InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
			// After a player crash the range check repeats every 1 s, against every 0.1 s after an
			// obstacle crash. The methods are named by strings, so renaming breaks them silently.
			InvokeRepeating("CheckAndReset", 1f, 1f);
			
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			
			CarExplosion(otherObject.transform);
			
			loaderRef.playerDiedInstantiatePinsAndUni();
			
			playerHit = true;
			
			loaderRef.CarRanInto();
		}
		
		// Airplanes count as obstacles here. playerHit is already set after a player hit, so this
		// branch is then skipped in the same call.
		if(worldObjectHit == false && playerHit == false)
		{
			if(otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
			{	
				Invoke("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;
				
				if(meshColl.enabled == false){
					meshColl.enabled = true;
				}
				
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				
				Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				
				fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
				InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
				InvokeRepeating("CheckAndReset", 1f, 0.1f);
				
				AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
				
				worldObjectHit = true;
			}	
			
		}
		
		// Runs on every bullet contact with no flag.
		if(otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}
	
	private void SetCarVelocityToZero()
	{
		rb.velocity = new Vector3(0f, 0f, 0f);
		
	}
	
	/// <summary>
	/// Spawns a hidden cube 0.336 lower in y and 0.15 lower in z, with mass 5 and one push. Its box
	/// collider is disabled after 0.5 s.
	/// </summary>
	private void CarExplosion(Transform otherObjectTransform)
	{
		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
        explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
        Invoke("RemoveBoxColliderFromExplosion", 0.5f);
        explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
        explosionOfCarRenderer.enabled = false;
        explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
        explosionOfCarRB.mass = 5f;
                        
        // Int ranges exclude the maximum, so the base push is side -350..349, up 4000..4499 and
        // forward 1200..1399.
        float sideForce = Random.Range(-350, 350);
        float upwardForce = Random.Range(4000, 4500);
        float forwardForce = Random.Range(1200, 1400);		
        
        bool checkVelIncrease = PlayerController.needToSpeedUp;
        bool checkVelDecease = PlayerController.needToSlowDown;
        bool checkRotateLeft = PlayerController.needToBeRotatedLeft;
        bool checkRotateRight = PlayerController.needToBeRotatedRight;
        
        // Speeding up gives up 5500..5999 and forward 1300..1799 going straight, or 4900..5499 and
        // 1100..1599 while turning.
        if(checkVelIncrease == true)
        {
        	if(checkRotateLeft == true || checkRotateRight == true){
         		upwardForce = Random.Range(4900, 5500);
        		forwardForce = Random.Range(1100, 1600);
        	} else {
        		upwardForce = Random.Range(5500, 6000);
        		forwardForce = Random.Range(1300, 1800);
        	}
        }
        
        // Checked after speeding up, so it wins if both flags are set. Example: slowing while
        // turning gives up 2800..3199 and forward 600..799.
        if(checkVelDecease == true)
        {
         	if(checkRotateLeft == true || checkRotateRight == true){
         		upwardForce = Random.Range(2800, 3200);
        		forwardForce = Random.Range(600, 800);
        	} else {
        		upwardForce = Random.Range(3000, 3400);
        		forwardForce = Random.Range(500, 700);
        	}
        }
        
        // Turning replaces the side push with -1700..-1301 or 1300..1699, and right wins if both
        // flags are set.
        if(checkRotateLeft == true)
        {
         	sideForce = Random.Range(-1700, -1300);
        }
        
        if(checkRotateRight == true)
        {
         	sideForce = Random.Range(1300, 1700);
        }
        
        explosionOfCarRB.AddForceAtPosition(new Vector3(sideForce, upwardForce, forwardForce), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));
	}
	
	private void RemoveBoxColliderFromExplosion()
    {
         explosionOfCarBoxCollider.enabled = false;
    }
	
	private void CheckAndReset()
	{
		// Example: with the player at z 100, the car resets below z 87 or under y 0.2, with no
		// upper bound. The reset disables the mesh collider, refreezes rotation, clears both flags
		// and cancels both timers.
		if(transform.position.z < loaderRef.player.position.z - 13f || transform.position.y < 0.2f)
		{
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
	
	private void UpdateFireLocation()
	{
		// The fire has no parent, so localPosition is its world position, 0.05 above the car.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
