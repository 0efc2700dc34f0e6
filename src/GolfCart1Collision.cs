using UnityEngine;

/// <summary>
/// Trigger handler for a cart: ends the run on a player hit, stops the cart on scenery, knocks
/// bullets loose, and hides the cart once it falls behind the player or below the ground.
/// </summary>
public class GolfCart1Collision : MonoBehaviour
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

    // For killing the physics bodies
    private GameObject fireGO;
	private GameObject explosionOfCar;

    // Booleans for hitting the pin and unicorn, or hitting the game object
    private bool playerHit;
	private bool worldObjectHit;

    // The two colliders off the car -- 1+ colliders on a rigidbody cause some messy messy behavior
    private MeshCollider meshColl;
	private BoxCollider explosionOfCarBoxCollider;

	// Rigidbody and renderer of the explosion piece
	private Rigidbody explosionOfCarRB;
    private Renderer explosionOfCarRenderer;

    private CapsuleCollider capsuleColl;

    // Called at start
    void Start()
    {

		// get the colliders and rigidbody
        rb = GetComponentInChildren<Rigidbody>();
        capsuleColl = GetComponent<CapsuleCollider>();

        // Kinematic from the start, so velocity changes here take effect only after other code
        // makes the body dynamic.
        rb.isKinematic = true;

		// reset the hit flags
        playerHit = false;
        worldObjectHit = false;

		// add the mesh collider
        meshColl = gameObject.AddComponent<MeshCollider>();
        meshColl.convex = true;
        meshColl.enabled = false;
    }

	// On the trigger's enter
    void OnTriggerEnter(Collider otherObject)
    {

        // When hitting the player
        if (otherObject.tag == "Player" && !playerHit)
        {
            // The cart's parent name is the key the loader uses, so renaming the parent breaks
            // this lookup.
            loaderRef.setMovingObjectToNotMoving(transform.parent.name);

			// make the velocity of the car 0
			rb.velocity = new Vector3 (0f, 0f, 0f);

			// set restraints
			rb.freezeRotation = false;

            // Set the characters, pins and uni inactive
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);

			// mark the player dead
			PlayerController.playerDead = true;

			// Instantiating new explosions and fires
			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);
			// The fire is spawned unparented, so UpdateFireLocation has to keep moving it with the
			// cart.
			if (fireGO != null)
			{
				Destroy(fireGO);
			}
			fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;

            // Call functions to check for keepin up with fire
            InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
			// Starts after one second so the cart is not reset while the hit is still playing out;
			// it polls every 0.1 s.
			InvokeRepeating("CheckAndReset", 1f, 0.1f);

			// play the explosion sound
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);

			// Call cart exploson
			CarExplosion(otherObject.transform);

			// Call shutoff on capsule
            Invoke("TurnOffCapsuleCollider", 0.5f);

			// float down unicorns
            loaderRef.playerDiedInstantiatePinsAndUni();

			// set the hit flag
            playerHit = true;
            // Called after playerHit is set, so anything it triggers already sees the cart as hit.
            loaderRef.CarRanInto();
        }

		// When colliding with world objects
        if (!worldObjectHit && !playerHit)
        {
            if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") 
            {
                // Delayed by 0.1 s so the cart moves a little into the obstacle before stopping.
                Invoke("SetCarVelocityToZero", 0.1f);
                
                rb.freezeRotation = false;

                loaderRef.setMovingObjectToNotMoving(transform.parent.name);

                Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);
                fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;

                InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
                // Polls every 0.2 s, half as often as after a player hit.
                InvokeRepeating("CheckAndReset", 1f, 0.2f);

                Invoke("TurnOffCapsuleCollider", 0.20f);

                AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);

                worldObjectHit = true;
            }
        }

		// When colliding with a bullet
        if (otherObject.tag == "Bullet") {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

			// play sound
            AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
        }

    }

    // To have a mesh collider when hit and capsule off, otherwise weird interactions
    void TurnOffCapsuleCollider(){
        // Guarded because both hit paths can schedule this call for the same cart.
        if (!meshColl.enabled) {
            meshColl.enabled = true;
        }
        if (capsuleColl.enabled) {
            capsuleColl.enabled = false;
        }
    }

    // To make kinematic body come to a stop
    void SetCarVelocityToZero()
    {
        rb.velocity = new Vector3(0f, 0f, 0f);
    }

    // Car explosion
    void CarExplosion(Transform otherObjectTransform)
    {

		// Make a new car object for the explosion
		explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3 (transform.position.x, transform.position.y - .336f, transform.position.z -.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();

		// call to deactivate box collider after half a second
		Invoke ("RemoveBoxColliderFromExplosion", .5f);

		// Instantly deactivate the renderer
		explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
		// The piece is invisible and acts only as a physics body thrown by the explosion.
		explosionOfCarRenderer.enabled = false;

		// Insert a new rigidbody
		explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
		explosionOfCarRB.mass = 5f;

			// random explosions
        float randomX = UnityEngine.Random.Range(-350, 350);
        // Int ranges, so the upper bound is exclusive: Y is between 4000 and 4499.
        float randomY = UnityEngine.Random.Range(4000, 4500);
        float randomZ = UnityEngine.Random.Range(1200, 1400);

        bool needToSpeedUp = PlayerController.needToSpeedUp;
        bool needToSlowDown = PlayerController.needToSlowDown;
        bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
        bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;

        if (needToSpeedUp) {
            if (needToBeRotatedLeft || needToBeRotatedRight) {
                randomY = UnityEngine.Random.Range(4900, 5500);
                randomZ = UnityEngine.Random.Range(1100, 1600);
            } else {
                randomY = UnityEngine.Random.Range(5500, 6000);
                randomZ = UnityEngine.Random.Range(1300, 1800);
            }
        }

        // Checked after the speed-up branch, so if both flags are set, the slow-down ranges win.
        if (needToSlowDown) {
            if (needToBeRotatedLeft || needToBeRotatedRight) {
                randomY = UnityEngine.Random.Range(2800, 3200);
                randomZ = UnityEngine.Random.Range(600, 800);
            } else {
                randomY = UnityEngine.Random.Range(3000, 3400);
                randomZ = UnityEngine.Random.Range(500, 700);
            }
        }

        if (needToBeRotatedLeft) {
            randomX = UnityEngine.Random.Range(-1700, -1300);
        }

        // Checked after left, so right wins if both flags are set; X moves from about ±350 to
        // 1300..1699 in magnitude.
        if (needToBeRotatedRight) {
            randomX = UnityEngine.Random.Range(1300, 1700);
        }

		// Add the explosion forc at the point
		explosionOfCarRB.AddForceAtPosition (new Vector3 (randomX, randomY, randomZ), new Vector3 (explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));

    }

	// Disable the box collider real quick
	void RemoveBoxColliderFromExplosion(){
		explosionOfCarBoxCollider.enabled = false;
	}


	// Checks to disable and reset the physics character
    void CheckAndReset()
    {

        // Resets when the cart is more than 13 units behind the player in z, or has dropped below
        // 0.2 in y.
        if (transform.position.z < loaderRef.player.position.z - 13f || transform.position.y < .2f)
        {
		
			Destroy (fireGO);
			
			// Flags are cleared before deactivation so a reused cart can be hit again.
			worldObjectHit = false;
            playerHit = false;

            meshColl.enabled = false;
            rb.freezeRotation = true;

            // The capsule is re-enabled after deactivation, so it is live the next time the cart
            // is activated.
            gameObject.SetActive(false);
            capsuleColl.enabled = true;

            // Both repeating calls must stop, or UpdateFireLocation would touch the destroyed
            // fire.
            CancelInvoke("UpdateFireLocation");
            CancelInvoke("CheckAndReset");
        }
    }




	// Keep the fire above
	void UpdateFireLocation ()
	{
			fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + .05f, transform.position.z);
	}

}
