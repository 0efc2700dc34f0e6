/*
 * Turns a plane obstacle into a tumbling, burning wreck when the player, a world object or a
 * bullet touches it, and later hides and resets it. OnTriggerEnter picks the case by tag. A player
 * hit also kills the player, hides the placeholder objects and launches a hidden cube through
 * Explosion; a world-object hit only wrecks the plane. Both cases start two repeating timers:
 * UpdateFireLocation keeps the fire on the wreck, and CheckAndReset cancels both timers once the
 * wreck leaves the range around the player. The playerHit and worldObjectHit flags stop each case
 * from running twice until that reset.
 */
using UnityEngine;

public class Airplane1Collision : MonoBehaviour {
	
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

	/// <summary>
	/// Start and CheckAndReset make this body kinematic, so it ignores physics; only a hit switches
	/// it to simulated.
	/// </summary>
	private Rigidbody rb;

	/// <summary>
	/// Latches that block repeat handling of each kind of hit; only CheckAndReset clears them.
	/// </summary>
	private bool playerHit;
	private bool worldObjectHit;

	private GameObject fireGO;

	private GameObject explosionOfCar;
	private BoxCollider explosionOfCarBoxCollider;

	private Rigidbody explosionOfCarRB;
	private Renderer explosionOfCarRenderer;

	void Start ()
	{
		rb = GetComponent<Rigidbody>();
		rb.isKinematic = true;
		playerHit = false;
		worldObjectHit = false;
	}

	void OnTriggerEnter  (Collider otherObject)
	{

		if (otherObject.tag == "Player" && !playerHit)
		{
			loaderRef.setMovingObjectToNotMoving(transform.parent.name);

			rb.freezeRotation = false;
			rb.isKinematic = false;
			// Random.Range with int bounds excludes the upper bound, so each torque axis gets a
			// whole number from -500 to 499.
			int randValue1 = Random.Range(-500, 500);
			int randValue2 = Random.Range(-500, 500);
			int randValue3 = Random.Range(-500, 500);
			rb.AddTorque(new Vector3(randValue1,randValue2,randValue3));

			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, transform.position, transform.rotation);

			// A fire left by an earlier world-object hit is destroyed first, so the wreck carries
			// one fire.
			if (fireGO != null)
			{
				Destroy(fireGO);
			}
			fireGO = Instantiate (fire, transform.position, Quaternion.Euler (270f, 0f, 0f)) as GameObject;
			InvokeRepeating("UpdateFireLocation", 0f, 0.02f);

			InvokeRepeating("CheckAndReset", 1f, 0.1f);

			AudioSource.PlayClipAtPoint(explosionSound, transform.position);

			Explosion(otherObject.transform);

			loaderRef.playerDiedInstantiatePinsAndUni();

			// Set last, so the world-object branch below is skipped for this same contact and for
			// any later one.
			playerHit = true;
		}

		if(!worldObjectHit && !playerHit)
		{
				if (otherObject.tag == "WorldObject" || 
				    otherObject.tag == "WorldObjectMovingLane2" || 
				    otherObject.tag == "WorldObjectMovingLane4")
				{
					rb.freezeRotation = false;
					rb.isKinematic = false;
					int randValue1 = Random.Range(-500, 500);
					int randValue2 = Random.Range(-500, 500);
					int randValue3 = Random.Range(-500, 500);
					rb.AddTorque(new Vector3(randValue1,randValue2,randValue3));

					Instantiate (explosion, transform.position, transform.rotation);

					fireGO = Instantiate (fire, transform.position, Quaternion.Euler (270f, 0f, 0f)) as GameObject;
					loaderRef.setMovingObjectToNotMoving(transform.parent.name);

					InvokeRepeating("UpdateFireLocation", 0f, 0.02f);

					InvokeRepeating("CheckAndReset", 1f, 0.1f);
					
					AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
					
					worldObjectHit = true;

					loaderRef.AirplaneHit();
				}
		}

		// Bullets are handled whatever the flags say, so every bullet hit plays its sound.
		if(otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
		
	}

	/// <summary>
	/// Spawns an invisible cube of mass 5 just below and behind the plane and pushes it up and
	/// forward, with force ranges set by the player's steering flags. Later checks overwrite
	/// earlier ones: if speed-up and slow-down are both set, the slow-down range wins, and if both
	/// turn flags are set, the right range wins. Example: speed-up plus turn-left give X in
	/// -1000..-701, Y in 5200..6499 and Z in 1500..2199.
	/// </summary>
	private void Explosion (Transform otherObjectTransform)
	{
		explosionOfCar = Instantiate (cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.1f, transform.position.z - 0.15f), Quaternion.Euler (0, 0, 0)) as GameObject;

		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);

		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		explosionOfCarRenderer.enabled = false;

		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
		explosionOfCarRB.mass = 5f;

		float valueX = Random.Range(-150, 150);
		float valueY = Random.Range(3800, 4800);
		float valueZ = Random.Range(800, 1200);

		bool speedUp = PlayerController.needToSpeedUp;
		bool slowDown = PlayerController.needToSlowDown;
		bool rotateLeft = PlayerController.needToBeRotatedLeft;
		bool rotateRight = PlayerController.needToBeRotatedRight;

		if (speedUp) 
		{
			valueY = Random.Range(5200, 6500);
			valueZ = Random.Range(1500, 2200);
		}
		if (slowDown)
		{
			valueY = Random.Range(2500, 3500);
			valueZ = Random.Range(500, 700);
		}
		if (rotateLeft)
		{
			valueX = Random.Range (-1000, -700);
		}
		if (rotateRight) 
		{
			valueX = Random.Range(700, 1000);
		}

		explosionOfCarRB.AddForceAtPosition(new Vector3(valueX, valueY, valueZ), new Vector3(explosionOfCar.transform.position.x, 0.15f, explosionOfCar.transform.position.z));
	}

	/// <summary>
	/// Invoked 0.5 s after Explosion, so the launched cube collides only for that short time.
	/// </summary>
	private void RemoveBoxColliderFromExplosion ()
	{
		explosionOfCarBoxCollider.enabled = false;
	}

	/// <summary>
	/// Runs every 0.1 s after a 1 s delay. Example: with the player at z = 100, the wreck resets
	/// once its z is below 85 or above 125, or its height drops under 0.2.
	/// </summary>
	private void CheckAndReset ()
	{
		if(transform.position.z < loaderRef.player.position.z-15 ||
		   transform.position.z > loaderRef.player.position.z+25 ||
		   transform.position.y < 0.2f){
			Destroy (fireGO);
			worldObjectHit = false;
			playerHit = false;
			rb.freezeRotation = true;
			rb.isKinematic = true;
			gameObject.SetActive(false);
			CancelInvoke("UpdateFireLocation");
			CancelInvoke("CheckAndReset");
		}
	}

	/// <summary>
	/// The fire has no parent, so its local position is its world position; it is kept 0.05 above
	/// the plane every 0.02 s.
	/// </summary>
	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
