/*
 * Runs the crash behaviour of a moving cart that hits the player or a tagged world object, then
 * recycles the cart. Either crash stops the cart through the loader, spawns an explosion and a
 * fire, and starts two repeating timers. UpdateFireLocation keeps the fire on the cart every 0.02
 * s. CheckAndReset polls until the cart is far enough behind the player or low enough, then clears
 * the flags and timers and deactivates the object. The playerHit and worldObjectHit flags stop a
 * second crash from running until that reset. A player crash also launches a hidden cube whose
 * force depends on the player's steering flags.
 */
using UnityEngine;

public class GolfCart1TrexCollision : MonoBehaviour {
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
    /// Fire spawned by a crash. It is moved by UpdateFireLocation and destroyed in CheckAndReset.
    /// </summary>
    private GameObject fireGO;
    private GameObject explosionOfCar;

    /// <summary>
    /// Set by the player crash and cleared only in CheckAndReset. While set, it blocks both the
    /// player path and the world-object path.
    /// </summary>
    private bool playerHit;

    private bool worldObjectHit;

    /// <summary>
    /// Convex mesh collider added at Start and kept disabled. TurnOffCapsuleCollider swaps it in
    /// for the capsule after a crash, and CheckAndReset swaps it back out.
    /// </summary>
    private MeshCollider meshColl;

    private BoxCollider explosionOfCarBoxCollider;

    private Rigidbody explosionOfCarRB;

    private Renderer explosionOfCarRenderer;

    private CapsuleCollider capsuleColl;

    void Start() {
        rb = GetComponentInChildren<Rigidbody>();
        capsuleColl = GetComponent<CapsuleCollider>();
        rb.isKinematic = true;
        playerHit = false;
        worldObjectHit = false;
        // Convex is set because Unity only lets a mesh collider work with a non-kinematic
        // Rigidbody when it is convex.
        meshColl = gameObject.AddComponent<MeshCollider>();
        meshColl.convex = true;
        meshColl.enabled = false;
    }

    void OnTriggerEnter(Collider otherObject) {
        if (otherObject.tag == "Player" && !playerHit) {
            loaderRef.setMovingObjectToNotMoving(transform.parent.name);
            rb.velocity = new Vector3(0, 0, 0);
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            // A world-object crash may already have spawned a fire. It is destroyed before the
            // reference is overwritten, so the earlier fire is not left behind untracked.
            if (fireGO != null) {
                Destroy(fireGO);
            }
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            InvokeRepeating("UpdateFireLocation", 0, 0.02f);
            // The first check runs after 1 s, then every 0.1 s.
            InvokeRepeating("CheckAndReset", 1f, 0.1f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            CarExplosion(otherObject.transform);
            Invoke("TurnOffCapsuleCollider", 0.5f);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
            loaderRef.CarRanInto();
        }
        // playerHit has just been set when the player path ran, so one player contact never also
        // runs this branch.
        if (!worldObjectHit && !playerHit) {
            if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
                Invoke("SetCarVelocityToZero", 0.1f);
                rb.freezeRotation = false;
                loaderRef.setMovingObjectToNotMoving(transform.parent.name);
                Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
                fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
                InvokeRepeating("UpdateFireLocation", 0, 0.02f);
                // This path checks for a reset every 0.2 s, and TurnOffCapsuleCollider fires
                // sooner than on the player path: after 0.2 s instead of 0.5 s.
                InvokeRepeating("CheckAndReset", 1f, 0.2f);
                Invoke("TurnOffCapsuleCollider", 0.2f);
                AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
                worldObjectHit = true;
            }
        }
        // Bullet handling ignores both crash flags and runs on every bullet contact. The bullet is
        // named to the loader through its parent object.
        if (otherObject.tag == "Bullet") {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
        }
    }

    /// <summary>
    /// Each step is guarded, so running this twice is harmless. Both crash paths schedule it.
    /// </summary>
    void TurnOffCapsuleCollider() {
        if (!meshColl.enabled) {
            meshColl.enabled = true;
        }
        if (capsuleColl.enabled) {
            capsuleColl.enabled = false;
        }
    }

    void SetCarVelocityToZero() {
        rb.velocity = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// The cube is spawned 0.336 below and 0.15 behind the cart, hidden, given a mass-5 Rigidbody
    /// and pushed once. Its box collider is disabled 0.5 s later.
    /// </summary>
    void CarExplosion(Transform otherObjectTransform) {
        explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0));
        explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
        Invoke("RemoveBoxColliderFromExplosion", 0.5f);
        explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
        explosionOfCarRenderer.enabled = false;
        explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
        explosionOfCarRB.mass = 5;        

        // Random.Range with int arguments returns an int whose maximum is excluded. For example,
        // the default X force is an integer from -350 to 349.
        float randomXForce = Random.Range(-350, 350);
        float randomYForce = Random.Range(4000, 4500);
        float randomZForce = Random.Range(1200, 1400);

        bool playerSpeedUp = PlayerController.needToSpeedUp;
        bool playerSlowDown = PlayerController.needToSlowDown;
        bool playerLeft = PlayerController.needToBeRotatedLeft;
        bool playerRight = PlayerController.needToBeRotatedRight;

        // Speed-up and slow-down each replace Y and Z. If both flags are set, slow-down wins
        // because it runs second. Example: speeding up without turning gives a Y force from 5500
        // to 5999.
        if (playerSpeedUp) {
            if (playerLeft || playerRight) {
                randomYForce = Random.Range(4900, 5500);
                randomZForce = Random.Range(1100, 1600);
            } else {
                randomYForce = Random.Range(5500, 6000);
                randomZForce = Random.Range(1300, 1800);
            }
        }
        if (playerSlowDown) {
            if (playerLeft || playerRight) {
                randomYForce = Random.Range(2800, 3200);
                randomZForce = Random.Range(600, 800);
            } else {
                randomYForce = Random.Range(3000, 3400);
                randomZForce = Random.Range(500, 700);
            }
        }
        // Turning overrides X. If both turn flags are set, right wins.
        if (playerLeft) {
            randomXForce = Random.Range(-1700, -1300);
        }
        if (playerRight) {
            randomXForce = Random.Range(1300, 1700);
        }

        explosionOfCarRB.AddForceAtPosition(new Vector3(randomXForce, randomYForce, randomZForce), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));
    }

    void RemoveBoxColliderFromExplosion() {
        explosionOfCarBoxCollider.enabled = false;
    }

    /// <summary>
    /// Example: with the player at z = 50, the cart resets once its z drops below 37 or its y drops
    /// below 0.2. CancelInvoke by name stops every pending schedule of that method, including any
    /// started by both crash paths.
    /// </summary>
    void CheckAndReset() {
        if (transform.position.z < (loaderRef.player.position.z - 13) || transform.position.y < 0.2f) {
            Destroy(fireGO);
            worldObjectHit = false;
            playerHit = false;
            meshColl.enabled = false;
            rb.freezeRotation = true;
            gameObject.SetActive(false);
            capsuleColl.enabled = true;
            CancelInvoke("UpdateFireLocation");
            CancelInvoke("CheckAndReset");
        }
    }

    void UpdateFireLocation() {
        // The fire is instantiated without a parent, so its localPosition is its world position.
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }
}
