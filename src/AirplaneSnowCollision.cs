/*
 * Handles contacts on an airplane obstacle from the player, a world object or a bullet. A player
 * or world-object contact releases the kinematic rigidbody, spins it with random torque, and
 * spawns an explosion and a fire. It then starts two timers: one keeps the fire on the airplane,
 * and the other deactivates and resets the airplane once it leaves range. Only a player contact
 * also launches the hidden explosion cube and tells the Loader the player died. The two hit flags
 * keep each crash from running twice before that reset.
 */
using UnityEngine;

public class AirplaneSnowCollision : MonoBehaviour
{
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
	
	Rigidbody rb;
	/// <summary>
	/// Set on a player hit and also blocks the world-object branch; only CheckAndReset clears it.
	/// </summary>
	private bool playerHit;
	private bool worldObjectHit;
	private GameObject fireGO;
	
    private GameObject explosionOfCar;
	
	BoxCollider explosionOfCarBoxCollider;
    Rigidbody explosionOfCarRB;
    Renderer explosionOfCarRenderer;
	void Start ()
	{
		// Starts kinematic, so gravity and collisions do not move it until a hit releases it.
		rb = GetComponent<Rigidbody>();
		rb.isKinematic = true;
		
		playerHit = false;
		worldObjectHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject) 
	{
		if(otherObject.tag == "Player" && playerHit == false)
		{
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);
			
			rb.freezeRotation = false;
			rb.isKinematic = false;
			// Random.Range with int arguments excludes the maximum, so each torque axis lies in
			// -500..499.
			int torqueX = Random.Range(-500, 500);
        	int torqueY = Random.Range(-500, 500);
        	int torqueZ = Random.Range(-500, 500);
        	rb.AddTorque(new Vector3(torqueX, torqueY, torqueZ));
			
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
	
			PlayerController.playerDead = true;
			
			Instantiate(explosion, transform.position, transform.rotation);
		
			// A fire left by an earlier world-object hit is destroyed first, so only one fire
			// follows the airplane.
			if (fireGO != null)
			{
				Destroy(fireGO);
			}
			fireGO = Instantiate(fire, transform.position, Quaternion.Euler(270f, 0f, 0f)) as GameObject;
			// The methods are named by strings, so renaming them without updating these strings
			// silently stops them. The fire moves every 0.02 s, and range checks start after 1 s
			// and repeat every 0.1 s.
			InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
			InvokeRepeating("CheckAndReset", 1f, 0.1f);
			
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			
			Explosion(otherObject.transform);
			
			loaderRef.playerDiedInstantiatePinsAndUni();
		
			// Set last, so the world-object test below sees it and is skipped in the same call.
			playerHit = true;
		}
		
		if(worldObjectHit == false && playerHit == false)
		{
			if(otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
			{
				rb.freezeRotation = false;
				rb.isKinematic = false;
				int torqueX = Random.Range(-500, 500);
				int torqueY = Random.Range(-500, 500);
				int torqueZ = Random.Range(-500, 500);
				rb.AddTorque(new Vector3(torqueX, torqueY, torqueZ));
				
				Instantiate(explosion, transform.position, transform.rotation);
				
				fireGO = Instantiate(fire, transform.position, Quaternion.Euler(270f, 0f, 0f)) as GameObject;
				
				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				
				InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
				InvokeRepeating("CheckAndReset", 1f, 0.1f);
				
				AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
				
				worldObjectHit = true;
				
				loaderRef.AirplaneHit();
			}	
			
		}
		
		if(otherObject.tag == "Bullet")
		{
			// Runs on every bullet contact with no flag: the bullet's parent name goes to the
			// Loader and the sound plays at the bullet.
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}
	
	/// <summary>
	/// Spawns a hidden cube 0.1 lower in y and 0.15 lower in z, with mass 5 and one random push.
	/// Its box collider is disabled after 0.5 s.
	/// </summary>
	private void Explosion(Transform otherObjectTransform)
	{
		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.1f, transform.position.z - 0.15f), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
        explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
        Invoke("RemoveBoxColliderFromExplosion", 0.5f);
        explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
        explosionOfCarRenderer.enabled = false;
        explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
        explosionOfCarRB.mass = 5f;
        
        // Base push is side -150..149, up 3800..4799 and forward 800..1199.
        float sideForce = Random.Range(-150, 150);
        float upwardForce = Random.Range(3800, 4800);
        float forwardForce = Random.Range(800, 1200);
        
        bool checkVelIncrease = PlayerController.needToSpeedUp;
        bool checkVelDecease = PlayerController.needToSlowDown;
        bool checkRotateLeft = PlayerController.needToBeRotatedLeft;
        bool checkRotateRight = PlayerController.needToBeRotatedRight;
        
        // Later checks override earlier ones, so slowing down beats speeding up and a right turn
        // beats a left turn. Example: speeding up while turning left gives up 5200..6499, forward
        // 1500..2199 and side -1000..-701.
        if(checkVelIncrease == true)
        {
         	upwardForce = Random.Range(5200, 6500);
        	forwardForce = Random.Range(1500, 2200);	
        }
        
        if(checkVelDecease == true)
        {
         	upwardForce = Random.Range(2500, 3500);
        	forwardForce = Random.Range(500, 700);	
        }
        
        if(checkRotateLeft == true)
        {
         	sideForce = Random.Range(-1000, -700);
        }
        
        if(checkRotateRight == true)
        {
         	sideForce = Random.Range(700, 1000);
        }
        
        // The force acts at world height 0.15 rather than at the cube's height, so an offset cube
        // is also spun.
        explosionOfCarRB.AddForceAtPosition(new Vector3(sideForce, upwardForce, forwardForce), new Vector3(explosionOfCar.transform.position.x, 0.15f, explosionOfCar.transform.position.z));
	}
	
	private void RemoveBoxColliderFromExplosion()
    {
         explosionOfCarBoxCollider.enabled = false;
    }
	
	/// <summary>
	/// Example: with the player at z 100, the airplane resets below z 85, above z 125, or under y
	/// 0.2. The reset restores the kinematic, rotation-frozen state from Start, clears both flags
	/// and cancels both timers.
	/// </summary>
	private void CheckAndReset()
	{
		if(transform.position.z < loaderRef.player.position.z - 15f || transform.position.z > loaderRef.player.position.z + 25f ||
			transform.position.y < 0.2f)
		{
			Debug.Log("turned off airplane. position: " + transform.position);
			Destroy(fireGO);
			worldObjectHit = false;
			playerHit = false;
			rb.freezeRotation = true;
			rb.isKinematic = true;
			gameObject.SetActive(false);
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
		
	}
	
	private void UpdateFireLocation()
	{
		// The fire has no parent, so localPosition is its world position, 0.05 above the airplane.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
