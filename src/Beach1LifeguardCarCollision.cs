/*
 * Gives a lifeguard car the same crash behaviour as the beach airplane, with a Rigidbody looked up
 * on this object or its children. A trigger from the player or from an obstacle, including the
 * Airplane tag, frees rotation, enables a convex MeshCollider that Start added disabled, spawns
 * explosion and fire and stops the Loader moving it. A player crash also launches an invisible
 * cube through CarExplosion, marks the player dead and calls CarRanInto. CheckAndReset deactivates
 * the car once it is 13 units behind the player or below y 0.2, first restoring the flags, the
 * mesh collider and frozen rotation.
 */
using UnityEngine;

public class Beach1LifeguardCarCollision : MonoBehaviour 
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

	GameObject fireGO;
	
	GameObject explosionOfCar;
	
	bool playerHit;
	bool worldObjectHit;
	
	MeshCollider meshColl;
	
	BoxCollider explosionOfCarBoxCollider;
	Rigidbody explosionOfCarRB;
	Renderer explosionOfCarRenderer;

	void Start () 
	{
		// rb is public, but Start replaces any Inspector value with the first Rigidbody found here
		// or in children.
		rb = GetComponentInChildren <Rigidbody> ();
		
		rb.isKinematic = true;
		
		playerHit = false;
		worldObjectHit = false;
		
		// Added at runtime and disabled; convex is set now so the collider is ready when a hit
		// enables it.
		meshColl = gameObject.AddComponent<MeshCollider>();
		meshColl.convex = true;
		meshColl.enabled = false;
	}
	
	void OnTriggerEnter(Collider otherObject)
	{
		if(otherObject.tag == "Player" && playerHit == false)
		{
			if(meshColl.enabled == false)
			{
				meshColl.enabled = true;
			}
			
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);

			// The player branch zeroes velocity at once; the obstacle branch does the same 0.1 s
			// later through SetCarVelocityToZero.
			rb.velocity = new Vector3(0, 0, 0);
			rb.freezeRotation = false;
						
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			  
			if (fireGO != null)
			{
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270, 0, 0)) as GameObject;
			
			InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
			// Polled every 1 s here against 0.1 s in the obstacle branch, so the reset after a
			// player crash can lag by up to a second.
			InvokeRepeating("CheckAndReset", 1f, 1f);
			
			AudioSource.PlayClipAtPoint(explosionSound, this.transform.position);
			
			CarExplosion(otherObject.transform);

			loaderRef.playerDiedInstantiatePinsAndUni();
			
			playerHit = true;

			loaderRef.CarRanInto();
		}
		
		if(worldObjectHit == false && playerHit == false)
		{
			// Unlike the airplane script, an Airplane-tagged collider counts as an obstacle here.
			if(otherObject.tag == "Airplane" || otherObject.tag == "WorldObject"|| otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
			{
				Invoke ("SetCarVelocityToZero", .1f);

				rb.freezeRotation = false;
				
				if(meshColl.enabled == false)
				{
					meshColl.enabled = true;
				}

				loaderRef.setMovingObjectToNotMoving(transform.parent.name);

				Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
				
				fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270, 0, 0)) as GameObject;
				
				InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
				InvokeRepeating("CheckAndReset", 1f, 0.1f);
				
				AudioSource.PlayClipAtPoint(softExplosionSound, this.transform.position);
				
				worldObjectHit = true;
			}
		}
		
		if(otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}

	void SetCarVelocityToZero()
	{
		rb.velocity = new Vector3(0, 0, 0);
	}

	void CarExplosion(Transform otherObjectTransform)
	{
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
		
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider> ();
		
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer> ();
		explosionOfCarRenderer.enabled = false;
		
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody> ();
		explosionOfCarRB.mass = 5;

		// Speed-up with turning gives up 4900..5499 and forward 1100..1599; without turning,
		// 5500..5999 and 1300..1799. The slow-down block runs later and overrides speed-up if both
		// flags are set. Left sets side to -1700..-1301, right to 1300..1699, and right wins if
		// both are set.
		float sideAmountX = Random.Range (-350, 350);
		float upAmountY = Random.Range (4000, 4500);
		float forwardAmountZ = Random.Range (1200, 1400);
		
		bool needToSpeedUp = PlayerController.needToSpeedUp;
		bool needToSlowDown = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
		
		if(needToSpeedUp == true)
		{
			if(needToBeRotatedLeft == true || needToBeRotatedRight == true)
			{
				upAmountY = Random.Range (4900, 5500);
				forwardAmountZ = Random.Range(1100, 1600);
			}
			else
			{
				upAmountY = Random.Range (5500, 6000);
				forwardAmountZ = Random.Range(1300, 1800);
			}
		}
		
		if(needToSlowDown == true)
		{
			if(needToBeRotatedLeft == true || needToBeRotatedRight == true)
			{
				upAmountY = Random.Range (2800, 3200);
				forwardAmountZ = Random.Range(600, 800);
			}
			else
			{
				upAmountY = Random.Range (3000, 3400);
				forwardAmountZ = Random.Range(500, 700);
			}
		}
		
		if(needToBeRotatedLeft == true)
		{
			sideAmountX = Random.Range(-1700, -1300);
		}
		
		if(needToBeRotatedRight == true)
		{
			sideAmountX = Random.Range(1300, 1700);
		}
		
		// The force acts at the cube's own transform position, not at a fixed height as in the
		// airplane version.
		explosionOfCarRB.AddForceAtPosition(new Vector3(sideAmountX, upAmountY, forwardAmountZ), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));
	}

	void RemoveBoxColliderFromExplosion()
	{
		explosionOfCarBoxCollider.enabled = false;
	}
	
	void CheckAndReset()
	{
		// There is no bound ahead of the player: with the player at z 50 the car resets once its z
		// is below 37 or its y below 0.2.
		if(transform.position.z < loaderRef.player.position.z - 13 || transform.position.y < 0.2f)
		{
			Destroy(fireGO);
			
			worldObjectHit = false;
			playerHit = false;
			
			// Returns the mesh collider to its Start state so the next hit enables it again.
			meshColl.enabled = false;
			
			rb.freezeRotation = true;
			
			this.gameObject.SetActive(false);
			
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}
	
	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3 (this.transform.position.x, this.transform.position.y + 0.05f, this.transform.position.z);
	}
}
