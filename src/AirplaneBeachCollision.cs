/*
 * Turns a kinematic airplane into a tumbling physics body when a trigger touches it, and parks it
 * again once it strays from the player or drops low. A player hit hides three placeholder objects,
 * sets PlayerController.playerDead, launches an invisible cube through Explosion and reports to
 * the Loader. A hit on a world object only sets the plane tumbling, with a softer sound and a call
 * to loaderRef.AirplaneHit. Both paths spawn a fire object that UpdateFireLocation drags along
 * every 0.02 s, while CheckAndReset, polled every 0.1 s after one second, clears both hit flags,
 * freezes the body and deactivates the object.
 */
using UnityEngine;

public class AirplaneBeachCollision : MonoBehaviour 
{
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;

	public GameObject cubeForCarExplosion;
	
	public GameObject explosion;
	public GameObject fire;
	
	Rigidbody rb;

	public Loader loaderRef;

	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip softExplosionSound;
	
	GameObject fireGO;

	GameObject explosionOfCar;
	
	bool playerHit;
	bool worldObjectHit;
	
	BoxCollider explosionOfCarBoxCollider;
	Rigidbody explosionOfCarRB;
	Renderer explosionOfCarRenderer;
	
	void Start () 
	{
		rb = GetComponent <Rigidbody> ();
		
		// Starts kinematic so physics leaves the plane alone until OnTriggerEnter releases it.
		rb.isKinematic = true;
		
		playerHit = false;
		worldObjectHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject)
	{
		// playerHit keeps later contacts from repeating the crash; only CheckAndReset clears it
		// again.
		if(otherObject.tag == "Player" && playerHit == false)
		{
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);

			rb.freezeRotation = false;
			rb.isKinematic = false;

			// The int overload of Random.Range excludes its maximum, so each torque component
			// falls in -500..499.
			int xRandom = Random.Range(-500, 500);
			int yRandom = Random.Range(-500, 500);
			int zRandom = Random.Range(-500, 500);
			
            rb.AddTorque (new Vector3(xRandom, yRandom, zRandom));
			
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;

			Instantiate (explosion, this.transform.position, this.transform.rotation);

			// A world-object hit may already have spawned fire; it is destroyed here so the
			// reference is not overwritten while the old fire still burns.
			if (fireGO != null)
			{
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, this.transform.position, Quaternion.Euler (270, 0, 0)) as GameObject;
			
			InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
			InvokeRepeating("CheckAndReset", 1f, 0.1f);

			AudioSource.PlayClipAtPoint(explosionSound, this.transform.position);

			Explosion(otherObject.transform);

			loaderRef.playerDiedInstantiatePinsAndUni();
			
			playerHit = true;
		}

		
		// Runs after the player branch in the same call, so a player hit sets playerHit first and
		// this block is skipped; world objects are also ignored after a player hit until reset.
		if(worldObjectHit == false && playerHit == false)
		{
			if(otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
			{
				rb.freezeRotation = false;
				rb.isKinematic = false;
				
				int xRandom = Random.Range(-500, 500);
				int yRandom = Random.Range(-500, 500);
				int zRandom = Random.Range(-500, 500);
				
                rb.AddTorque (new Vector3(xRandom, yRandom, zRandom));
				
				Instantiate (explosion, this.transform.position, this.transform.rotation);
				
				fireGO = Instantiate (fire, this.transform.position, Quaternion.Euler (270, 0, 0)) as GameObject;

				loaderRef.setMovingObjectToNotMoving(transform.parent.name);
				
				InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
				InvokeRepeating("CheckAndReset", 1f, 0.1f);
				
				AudioSource.PlayClipAtPoint(softExplosionSound, this.transform.position);
				
				worldObjectHit = true;

				loaderRef.AirplaneHit();
			}
		}

		// Bullets are handled whatever the hit flags say, so they still react after the plane has
		// crashed.
		if(otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}

	/// <summary>
	/// Spawns the cube 0.1 below and 0.15 behind the plane with its renderer off, gives it a 5-mass
	/// Rigidbody and pushes it with a random force; otherObjectTransform is not read.
	/// </summary>
	void Explosion(Transform otherObjectTransform)
	{
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.1f, transform.position.z - 0.15f), Quaternion.Euler(0f, 0f, 0f)) as GameObject;

		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider> ();
		
		// The cube's box collider only takes part for the first half second.
		Invoke ("RemoveBoxColliderFromExplosion", 0.5f);
		
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer> ();
		explosionOfCarRenderer.enabled = false;

		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody> ();
		explosionOfCarRB.mass = 5;

		// Default ranges with int arguments: side -150..149, up 3800..4799, forward 800..1199.
		// Later checks override earlier ones, so if both speed flags are set slow-down wins, and
		// right wins over left.
		float sideAmountX = Random.Range (-150, 150);
		float upAmountY = Random.Range (3800, 4800);
		float forwardAmountZ = Random.Range (800, 1200);

		bool needToSpeedUp = PlayerController.needToSpeedUp;
		bool needToSlowDown = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;

		if(needToSpeedUp == true)
		{
			upAmountY = Random.Range (5200, 6500);
			forwardAmountZ = Random.Range(1500, 2200);
		}

		if(needToSlowDown == true)
		{
			upAmountY = Random.Range (2500, 3500);
			forwardAmountZ = Random.Range(500, 700);
		}

		if(needToBeRotatedLeft == true)
		{
			sideAmountX = Random.Range(-1000, -700);
		}

		if(needToBeRotatedRight == true)
		{
			sideAmountX = Random.Range(700, 1000);
		}

		// The force acts at the cube's x and z but at height 0.15, so unless the cube sits at that
		// height the push also makes it spin.
		explosionOfCarRB.AddForceAtPosition(new Vector3(sideAmountX, upAmountY, forwardAmountZ), new Vector3(explosionOfCar.transform.position.x, 0.15f, explosionOfCar.transform.position.z));
	}

	void RemoveBoxColliderFromExplosion()
	{
		explosionOfCarBoxCollider.enabled = false;
	}

	/// <summary>
	/// With the player at z 100 this resets once the plane is below z 85, above z 125, or under y
	/// 0.2.
	/// </summary>
	void CheckAndReset()
	{
		if(transform.position.z < loaderRef.player.position.z - 15 || transform.position.z > loaderRef.player.position.z + 25 || transform.position.y < 0.2f)
		{
			Destroy(fireGO);
			
			worldObjectHit = false;
			playerHit = false;

			rb.freezeRotation = true;
			rb.isKinematic = true;
			
			this.gameObject.SetActive(false);
			
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}
	
	/// <summary>
	/// Writes world coordinates to localPosition, which matches the plane only because the fire was
	/// instantiated without a parent.
	/// </summary>
	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3 (this.transform.position.x, this.transform.position.y + 0.05f, this.transform.position.z);
	}
}
