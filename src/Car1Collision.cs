/*
 * Handles trigger contacts for a car in traffic. A first player contact stops the car and enables
 * a convex mesh collider. It also unfreezes rotation, hides the player's placeholders, marks the
 * player dead, spawns explosion and fire, launches an invisible cube with a random force shaped by
 * PlayerController's flags, and informs Loader. A world-object contact while neither flag is set
 * gives a softer crash that leaves the player alive. CheckAndReset clears flags, restores
 * colliders and deactivates the car once it falls behind the player or below the ground line.
 * Bullets only notify Loader and play a sound.
 */
using UnityEngine;

public class Car1Collision : MonoBehaviour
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
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;
	
	void Start ()
	{
		// Includes this object itself before its children; the body starts kinematic.
		rb = GetComponentInChildren<Rigidbody>();
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;
		// Added at runtime but disabled, so it joins physics only after a crash; CheckAndReset
		// disables it again.
		meshColl = gameObject.AddComponent <MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;
	}
	
	void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.tag == "Player" && playerHit == false)
		{
			if (!meshColl.enabled)
			{
				meshColl.enabled = true;
			}
			// Passes the parent's name to Loader, so the car needs a parent transform.
			loaderRef.setMovingObjectToNotMoving (transform.parent.name);
			rb.velocity = new Vector3(0,0,0);
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			// A world-object crash may already have spawned a fire; destroying it keeps one fire
			// following the car.
			if (fireGO != null)
			{
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0 , 0)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			// The player branch polls once a second, while the world-object branch below polls
			// every 0.1 s.
			InvokeRepeating ("CheckAndReset", 1.0f, 1.0f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			CarExplosion (otherObject.transform);
			loaderRef.playerDiedInstantiatePinsAndUni ();
			playerHit = true;
			loaderRef.CarRanInto ();
		}
		
		// Skipped right after the player branch, since that block sets playerHit before this test.
		if (worldObjectHit == false && playerHit == false)
		{
			if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
			{
				// The stop is delayed 0.1 s; unlike the player branch, the player's placeholders
				// stay visible and the quieter clip plays.
				Invoke ("SetCarVelocityToZero", 0.1f);
				rb.freezeRotation = false;		
				if (!meshColl.enabled)
				{
					meshColl.enabled = true;
				}
				loaderRef.setMovingObjectToNotMoving (transform.parent.name);
				Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0 , 0)) as GameObject;
				InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
				InvokeRepeating ("CheckAndReset", 1.0f, 0.1f);
				AudioSource.PlayClipAtPoint (softExplosionSound, transform.position);
				
				worldObjectHit = true;
			}
		}
		
		if (otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}
	
	void SetCarVelocityToZero()
	{
		rb.velocity = new Vector3(0,0,0);	
	}

	void CarExplosion(Transform otherObjectTransform)
	{
		// The cube spawns 0.336 below and 0.15 behind the car. It is hidden and given a mass-5
		// Rigidbody, and its box collider is switched off after 0.5 s.
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3 (transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0, 0 , 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		explosionOfCarRenderer.enabled = false;
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
		explosionOfCarRB.mass = 5.0f;
		
		// Int arguments make Random.Range return an int with the maximum excluded, so x is
		// -350..349, up 4000..4499 and forward 1200..1399 unless overridden below.
		float xAdd = Random.Range (-350, 350);
		float upAdd = Random.Range (4000, 4500);
		float forwardAdd = Random.Range (1200, 1400);
		
		bool speedingUp = PlayerController.needToSpeedUp;
		bool slowingDown = PlayerController.needToSlowDown;
		bool left = PlayerController.needToBeRotatedLeft;
		bool right = PlayerController.needToBeRotatedRight;
		
		if (speedingUp == true)
		{
			if (left == true || right == true)
			{
				upAdd = Random.Range (4900, 5500);
				forwardAdd = Random.Range (1100, 1600);
			}
			
			else
			{
				upAdd = Random.Range (5500, 6000);
				forwardAdd = Random.Range (1300, 1800);
			}
		}
		
		// Tested after speeding up, so when both flags are true the slowing-down ranges win.
		if (slowingDown == true)
		{
			if (left == true || right == true)
			{
				upAdd = Random.Range (2800, 3200);
				forwardAdd = Random.Range (600, 800);
			}
			
			else
			{
				upAdd = Random.Range (3000, 3400);
				forwardAdd = Random.Range (500, 700);
			}
		}
		
		if (left == true)
		{
			xAdd = Random.Range (-1700, -1300);
		}
		
		// Right is tested last and overrides left. Example: speeding up while turning right yields
		// a force such as (1500, 5200, 1400).
		if (right == true)
		{
			xAdd = Random.Range (1300, 1700);
		}
		
		// Applied once at the cube's own position with the default force mode.
		explosionOfCarRB.AddForceAtPosition(new Vector3(xAdd, upAdd, forwardAdd), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));
	}

	void RemoveBoxColliderFromExplosion()
	{
		explosionOfCarBoxCollider.enabled = false;
	}
	
	void CheckAndReset()
	{
		// Example: with the player at z 50, a car at z 36.9 is under 37 and resets; dropping below
		// y 0.2 also resets it.
		if (transform.position.z < loaderRef.player.position.z - 13 || transform.position.y < 0.2f)
		{
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			meshColl.enabled = false;
			rb.freezeRotation = true;
			// Flags, mesh collider and rotation lock return to their Start values before the car
			// is deactivated rather than destroyed.
			gameObject.SetActive (false);
			CancelInvoke ("UpdateFireLocation");
			CancelInvoke ("CheckAndReset");
		}
	}

	void UpdateFireLocation()
	{
		// The fire has no parent, so this places it at the car's world position plus 0.05 up.
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
