/*
 * Makes this tuktuk crash when its trigger meets the player, a world object or a bullet, and
 * readies it for reuse once it is left behind. A player hit stops the vehicle, hides the three
 * placeholder objects, marks the player dead, spawns an explosion and a fire that follows the
 * vehicle, and launches an invisible box with a random force. A world-object hit does a smaller
 * version of the same. Both paths later swap the capsule for the convex mesh collider. Both also
 * start CheckAndReset, which in time deactivates the object and restores its flags and colliders.
 */
using UnityEngine;

public class TuktukSnow1Collision : MonoBehaviour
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
    public AudioClip explosionSound, softExplosionSound;
    private GameObject fireGO;
    private GameObject explosionOfCar;
    /// <summary>
    /// Set by the first player hit and cleared only in CheckAndReset; until then it blocks another
    /// player hit and any world-object hit.
    /// </summary>
    private bool playerHit;
    /// <summary>
    /// Set by the first world-object hit and cleared in CheckAndReset; unlike playerHit it does not
    /// block a later player hit.
    /// </summary>
    private bool worldObjectHit;
    private MeshCollider meshColl;
    private BoxCollider explosionOfCarBoxCollider;
    private Rigidbody explosionOfCarRB;
    private Renderer explosionOfCarRenderer;
    private CapsuleCollider capsuleColl;
    private void Start()
    {
        // The Rigidbody may be on this object or a child, and it starts kinematic; nothing in this
        // class clears that flag.
        rb = GetComponentInChildren<Rigidbody>();
        capsuleColl = GetComponent<CapsuleCollider>();
        rb.isKinematic = true;
        playerHit = false;
        worldObjectHit = false;

        //Creates this non-trigger mesh collider with "isConvex = true" that is activated on collision and acts properly in physics interactions
        meshColl = gameObject.AddComponent<MeshCollider>();
        meshColl.convex = true;
        // Stays off until TurnOffCapsuleCollider swaps it in after a hit, so before that only the
        // capsule reports contacts.
        meshColl.enabled = false;

    }
    private void OnTriggerEnter(Collider otherObject)
    {
        // This branch does not check worldObjectHit, so a vehicle already wrecked on scenery can
        // still hit the player; the earlier fire is destroyed below before a new one is made.
        if (otherObject.tag == "Player" && !playerHit)
        {
            // The swap is scheduled at 0.2 s and again at 0.5 s; TurnOffCapsuleCollider only
            // changes colliders not yet in their target state, so the second call does nothing if
            // the first already ran.
            Invoke("TurnOffCapsuleCollider", 0.2f);
            loaderRef.setMovingObjectToNotMoving(transform.parent.name); 
            rb.velocity = new Vector3(0, 0, 0);
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            if (fireGO != null)
            {
                Destroy(fireGO);
            }
            // A rotation of 270 degrees about x turns the fire's forward axis straight up; it
            // starts 0.05 above the vehicle.
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
            InvokeRepeating("UpdateFireLocation", 0f, .02f);
            // Checked every 0.1 s after a 1 s delay, against every 0.2 s on the world-object path.
            InvokeRepeating("CheckAndReset", 1, 0.1f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            CarExplosion(otherObject.transform);
            Invoke("TurnOffCapsuleCollider", 0.5f);

            loaderRef.playerDiedInstantiatePinsAndUni();
            // Set at the end of the branch, so the world-object check below sees it and is skipped
            // in this same call.
            playerHit = true;
            loaderRef.CarRanInto();

        }
        if(!worldObjectHit && !playerHit)
        {
            if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
            {
                // Here velocity is cleared after 0.1 s, while the player path clears it at once.
                Invoke("SetCarVelocityToZero", 0.1f);
                rb.freezeRotation = false;
                loaderRef.setMovingObjectToNotMoving(transform.parent.name);
                Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
                fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
                InvokeRepeating("UpdateFireLocation", 0f, .02f);
                InvokeRepeating("CheckAndReset", 1, 0.2f);
                Invoke("TurnOffCapsuleCollider", 0.2f);
                AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
                worldObjectHit = true;
            }
        }
        
        // Runs on every bullet contact, whatever the hit flags; the bullet's collider must have a
        // parent transform, whose name goes to the loader.
        if (otherObject.tag == "Bullet")
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
            
        }
    }


    /// <summary>
    /// Enables the mesh collider and disables the capsule; each step checks the current state
    /// first, so repeated calls change nothing.
    /// </summary>
    private void TurnOffCapsuleCollider()
    {
        if (!meshColl.enabled)
        {
            meshColl.enabled = true;
        }
        if (capsuleColl.enabled)
        {
            capsuleColl.enabled = false;
        }
    }

    private void SetCarVelocityToZero()
    {
        rb.velocity = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Spawns the box 0.336 below the vehicle and 0.15 back on z, hides it, gives it a Rigidbody of
    /// mass 5 and pushes it with a force picked from the player's movement flags.
    /// </summary>
    private void CarExplosion(Transform otherObjectTransform)
    {
        explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y-0.336f, transform.position.z-0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
        explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
        // The box's collider is only active for its first half second.
        Invoke("RemoveBoxColliderFromExplosion", 0.5f);
        explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
        explosionOfCarRenderer.enabled = false;
        explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
        explosionOfCarRB.mass = 5;
        // These are int arguments, so Random.Range excludes the upper bound: with no flags set x
        // lies in [-350, 350), y in [4000, 4500) and z in [1200, 1400).
        float x = Random.Range(-350, 350);
        float y = Random.Range(4000, 4500);
        float z = Random.Range(1200, 1400);
        bool needToSpeedUp = PlayerController.needToSpeedUp;
        bool needToSlowDown = PlayerController.needToSlowDown;
        bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
        bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
        if(needToSpeedUp)
        {
            if(needToBeRotatedLeft || needToBeRotatedRight)
            {
                y = Random.Range(4900, 5500);
                z = Random.Range(1100, 1600);
            }
            else
            {
                y = Random.Range(5500, 6000);
                z = Random.Range(1300, 1800);
            }
        }
        // This block runs after the speed-up block, so its ranges win if both flags are set;
        // likewise right overrides left for x below. Example: speed-up plus left gives y in [4900,
        // 5500), z in [1100, 1600) and x in [-1700, -1300).
        if(needToSlowDown)
        {
            if (needToBeRotatedLeft || needToBeRotatedRight)
            {
                y = Random.Range(2800, 3200);
                z = Random.Range(600, 800);
            }
            else
            {
                y = Random.Range(3000, 3400);
                z = Random.Range(500, 700);
            }
        }

        if(needToBeRotatedLeft)
        {
            x = Random.Range(-1700, -1300);
        }
        if(needToBeRotatedRight)
        {
            x = Random.Range(1300, 1700);
        }

        // With no ForceMode given, the force acts for one physics step; at a 0.02 s step, y = 4000
        // gives about 4000 × 0.02 / 5 = 16 units per second upward.
        explosionOfCarRB.AddForceAtPosition(new Vector3(x, y, z), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));

    }

    private void RemoveBoxColliderFromExplosion()
    {        
        explosionOfCarBoxCollider.enabled = false;
    }

    /// <summary>
    /// Fires once the vehicle is more than 13 units behind the player on z (player at 50, vehicle
    /// below 37) or under y 0.2. It then destroys the fire, clears both hit flags, restores the
    /// capsule and frozen rotation, and deactivates the object. It also cancels both repeating
    /// calls, so a later hit can start them again.
    /// </summary>
    private void CheckAndReset()
    {
        if(transform.position.z < loaderRef.player.position.z -13f || transform.position.y < 0.2f)
        {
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
    private void UpdateFireLocation()
    {
        // Instantiate gave the fire no parent, so setting its local position places it in world
        // space, 0.05 above the vehicle.
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }

}
