/*
 * Turns a snow plow car into a wreck when its trigger meets the player or a world object, and
 * pushes bullets that strike it. A hit stops the car through the Loader, enables a convex mesh
 * collider, spawns an explosion and a fire, and starts two repeating calls. UpdateFireLocation
 * keeps the fire on the car. CheckAndReset waits until the car has fallen behind the player or
 * dropped low, then clears the hit flags and deactivates it. A player hit also launches a hidden
 * cube with a random force shaped by the player's current steering and speed flags, and reports
 * the death to the Loader.
 */
using UnityEngine;

public class CarSnowPlow1Collision : MonoBehaviour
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

	/// <summary>
	/// The fire that follows the wreck, kept so that a later player hit or the reset can destroy
	/// it.
	/// </summary>
	private GameObject fireGO;
	private GameObject explosionOfCar;
	/// <summary>
	/// Set by the first player hit and the first world-object hit, and cleared together by
	/// CheckAndReset.
	/// </summary>
	private bool playerHit;
	private bool worldObjectHit;
	/// <summary>
	/// Added at start and left disabled, so the car gets this collider only once it has been hit.
	/// </summary>
	private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;
	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;

	void Start()
	{
		// The Rigidbody may sit on a child, and it starts kinematic, so physics forces do not move
		// the car before a hit.
		this.rb = this.GetComponentInChildren<Rigidbody>();
		this.rb.isKinematic = true;
		this.playerHit = false;
		this.worldObjectHit = false;
		this.meshColl = this.gameObject.AddComponent<MeshCollider>();
		// A mesh collider must be convex to take part in physics with a Rigidbody.
		this.meshColl.convex = true;
		this.meshColl.enabled = false;
	}

	void OnTriggerEnter(Collider otherObject)
	{
		// A player hit is handled even after a world-object hit, but only once until the reset.
		if (otherObject.tag == "Player" && !this.playerHit)
		{
			if(!this.meshColl.enabled)
			{
				this.meshColl.enabled = true;
			}
			this.loaderRef.setMovingObjectToNotMoving(this.transform.parent.name);
			this.rb.velocity = new Vector3(0.0f, 0.0f, 0.0f);
			this.rb.freezeRotation = false;
			this.characterPlaceHolderObject.SetActive(false);
			this.uniPlaceHolderObject.SetActive(false);
			this.pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate(this.explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
			// A fire left by an earlier world-object hit is removed first, so only one fire
			// follows the car.
			if (this.fireGO != null)
			{
				Destroy(this.fireGO);
			}
			this.fireGO = Instantiate(this.fire, new Vector3(this.transform.position.x, (this.transform.position.y + 0.05f), this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			// The fire is moved every 0.02 s starting now; the reset check starts after 1 s and
			// then runs once a second.
			InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
			InvokeRepeating("CheckAndReset", 1.0f, 1.0f);
			AudioSource.PlayClipAtPoint(explosionSound, this.transform.position);
			this.CarExplosion(otherObject.transform);
			this.loaderRef.playerDiedInstantiatePinsAndUni();
			// This is set before the world-object test below, so the same trigger call cannot also
			// run that branch.
			this.playerHit = true;
			this.loaderRef.CarRanInto();
		}
		// World-object hits count only while the car has not been hit by anything, and all four
		// tags get the same handling.
		if(!this.worldObjectHit && !this.playerHit)
		{
			if(otherObject.tag == "Airplane")
			{
				// Velocity is zeroed 0.1 s after the impact, rather than at once as in the player
				// hit.
				Invoke("SetCarVelocityToZero", 0.1f);
				this.rb.freezeRotation = false;
				if(!this.meshColl.enabled)
				{
					this.meshColl.enabled = true;
				}
				this.loaderRef.setMovingObjectToNotMoving(this.transform.parent.name);
				Instantiate(this.explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
				this.fireGO = Instantiate(this.fire, new Vector3(this.transform.position.x, (this.transform.position.y + 0.05f), this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
				// After a world-object hit, the reset check runs every 0.1 s instead of every
				// second.
				InvokeRepeating("CheckAndReset", 1.0f, 0.1f);
				AudioSource.PlayClipAtPoint(softExplosionSound, this.transform.position);
				this.worldObjectHit = true;
			}else if(otherObject.tag == "WorldObject")
			{
				Invoke("SetCarVelocityToZero", 0.1f);
				this.rb.freezeRotation = false;
				if(!this.meshColl.enabled)
				{
					this.meshColl.enabled = true;
				}
				this.loaderRef.setMovingObjectToNotMoving(this.transform.parent.name);
				Instantiate(this.explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
				this.fireGO = Instantiate(this.fire, new Vector3(this.transform.position.x, (this.transform.position.y + 0.05f), this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
				InvokeRepeating("CheckAndReset", 1.0f, 0.1f);
				AudioSource.PlayClipAtPoint(softExplosionSound, this.transform.position);
				this.worldObjectHit = true;
			}
			else if(otherObject.tag == "WorldObjectMovingLane2")
			{
				Invoke("SetCarVelocityToZero", 0.1f);
				this.rb.freezeRotation = false;
				if(!this.meshColl.enabled)
				{
					this.meshColl.enabled = true;
				}
				this.loaderRef.setMovingObjectToNotMoving(this.transform.parent.name);
				Instantiate(this.explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
				this.fireGO = Instantiate(this.fire, new Vector3(this.transform.position.x, (this.transform.position.y + 0.05f), this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
				InvokeRepeating("CheckAndReset", 1.0f, 0.1f);
				AudioSource.PlayClipAtPoint(softExplosionSound, this.transform.position);
				this.worldObjectHit = true;
			}
			else if(otherObject.tag == "WorldObjectMovingLane4")
			{
				Invoke("SetCarVelocityToZero", 0.1f);
				this.rb.freezeRotation = false;
				if(!this.meshColl.enabled)
				{
					this.meshColl.enabled = true;
				}
				this.loaderRef.setMovingObjectToNotMoving(this.transform.parent.name);
				Instantiate(this.explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
				this.fireGO = Instantiate(this.fire, new Vector3(this.transform.position.x, (this.transform.position.y + 0.05f), this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
				InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
				InvokeRepeating("CheckAndReset", 1.0f, 0.1f);
				AudioSource.PlayClipAtPoint(softExplosionSound, this.transform.position);
				this.worldObjectHit = true;
			}
		}
		// Bullets are handled regardless of the hit flags. The Loader is given the bullet's parent
		// name, so the bullet's collider must sit on a child object.
		if(otherObject.tag == "Bullet")
		{
			this.loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(this.bulletHitSound, otherObject.transform.position);
		}
	}

	private void SetCarVelocityToZero()
	{
		this.rb.velocity = new Vector3(0.0f, 0.0f, 0.0f);
	}

	private void CarExplosion(Transform otherObjectTransform)
	{
		// The cube starts 0.336 below and 0.15 behind the car on z. Its renderer is hidden at once
		// and its box collider is disabled after 0.5 s, so it acts as an invisible physics body.
		this.explosionOfCar = Instantiate(this.cubeForCarExplosion, new Vector3(this.transform.position.x, (this.transform.position.y - 0.336f), this.transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		this.explosionOfCarBoxCollider = this.explosionOfCar.GetComponent<BoxCollider>();
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);
		this.explosionOfCarRenderer = this.explosionOfCar.GetComponent<Renderer>();
		this.explosionOfCarRenderer.enabled = false;
		this.explosionOfCarRB = this.explosionOfCar.AddComponent<Rigidbody>();
		this.explosionOfCarRB.mass = 5;
		// Random.Range with int arguments returns a whole number and excludes the maximum, so the
		// default X lies in -350..349.
		float randomX = Random.Range(-350, 350);
		float randomY = Random.Range(4000, 4500);
		float randomZ = Random.Range(1200, 1400);
		// The player's movement flags reshape the push: speeding up raises it upward and forward,
		// slowing down lowers both, and steering throws it sideways.
		bool speedUp = PlayerController.needToSpeedUp;
		bool slowDown = PlayerController.needToSlowDown;
		bool rotateLeft = PlayerController.needToBeRotatedLeft;
		bool rotateRight = PlayerController.needToBeRotatedRight;
		if(speedUp)
		{
			if(rotateLeft || rotateRight)
			{
				randomY = Random.Range(4900, 5500);
				randomZ = Random.Range(1100, 1600);
			}else
			{
				randomY = Random.Range(5500, 6000);
				randomZ = Random.Range(1300, 1800);
			}
		}
		// Slowing down is checked after speeding up, so if both flags are set the slow-down ranges
		// win.
		if(slowDown)
		{
			if(rotateLeft || rotateRight)
			{
				randomY = Random.Range(2800, 3200);
				randomZ = Random.Range(600, 800);
			}else
			{
				randomY = Random.Range(3000, 3400);
				randomZ = Random.Range(500, 700);
			}
		}
		if(rotateLeft)
		{
			randomX = Random.Range(-1700, -1300);
		}
		// Right steering is checked last and wins over left. Example: speeding up while turning
		// left gives X in -1700..-1301, Y in 4900..5499 and Z in 1100..1599.
		if(rotateRight)
		{
			randomX = Random.Range(1300, 1700);
		}
		// The force is applied once at the cube's own position, using the default force mode.
		this.explosionOfCarRB.AddForceAtPosition(new Vector3(randomX, randomY, randomZ), new Vector3(this.explosionOfCar.transform.position.x, this.explosionOfCar.transform.position.y, this.explosionOfCar.transform.position.z));
	}

	private void RemoveBoxColliderFromExplosion()
	{
		// Only the most recently spawned cube is affected, since each explosion replaces the
		// field.
		this.explosionOfCarBoxCollider.enabled = false;
	}

	private void CheckAndReset()
	{
		// Example: with the player at z 50, a car at z 36.9 is more than 13 behind and resets. A
		// car that has fallen below y 0.2 resets wherever it is.
		if(this.transform.position.z < this.loaderRef.player.position.z - 13.0f || this.transform.position.y < 0.2f)
		{
			// Clearing both flags and restoring the collider and rotation lock lets the car react
			// to a new hit once it is activated again.
			Destroy(this.fireGO);
			this.worldObjectHit = false;
			this.playerHit = false;
			this.meshColl.enabled = false;
			this.rb.freezeRotation = true;
			this.gameObject.SetActive(false);
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}

	void UpdateFireLocation()
	{
		// The fire was instantiated without a parent, so its local position is a world position;
		// this keeps it 0.05 above the car as the car moves.
		this.fireGO.transform.localPosition = new Vector3(this.transform.position.x, (this.transform.position.y + 0.05f), this.transform.position.z);
	}
}
