/// <summary>
/// Runs a vehicle's trigger responses. On its first player contact it kills the player, hides the
/// placeholders, spawns an explosion, a fire and a pushed invisible cube, and informs the Loader.
/// On its first world-object contact it halts with a softer explosion, a fire and an immediate
/// switch to the mesh collider. Bullet contacts are reported to the Loader with a sound. Each crash
/// starts repeating calls that keep the fire on the vehicle and, once the vehicle is behind the
/// player or low, hide it and undo the crash state.
/// </summary>
public class GolfCartZamboni1Collision : UnityEngine.MonoBehaviour
{
    // Use this for initialization
    private void Start()
    {
        // The body is looked up on this object, then its children, replacing any rb set in the
        // Inspector; it starts kinematic.
        rb = GetComponentInChildren<UnityEngine.Rigidbody>();
        capsuleColl = GetComponent<UnityEngine.CapsuleCollider>();
        rb.isKinematic = true;
        playerHit = false;
        worldObjectHit = false;
        // Created at runtime, convex and disabled. It replaces the capsule after a crash and is
        // disabled again on reset.
        meshColl = gameObject.AddComponent<UnityEngine.MeshCollider>();
        meshColl.convex = true;
        meshColl.enabled = false;
    }

    private void OnTriggerEnter(UnityEngine.Collider otherObject)
    {
        // Runs at most once per reset cycle, since only CheckAndReset sets playerHit back to
        // false.
        if (otherObject.tag == "Player" && !playerHit)
        {
            // The vehicle is identified to the Loader by its parent's name, so a parent object
            // must exist.
            loaderRef.setMovingObjectToNotMoving(transform.parent.name);
            rb.velocity = new UnityEngine.Vector3(
                0.0f,
                0.0f,
                0.0f);
            // Lets the crashed body rotate freely; the reset locks rotation again.
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            UnityEngine.Object.Instantiate(
                explosion,
                new UnityEngine.Vector3(
                    transform.position.x,
                    (transform.position.y + 0.5f),
                    transform.position.z),
                transform.rotation);
            // The world-object path sets only worldObjectHit, so it may already have made a fire.
            // That fire is removed before the new one is stored, so a single fire tracks the
            // vehicle.
            if (fireGO != null)
            {
                UnityEngine.Object.Destroy(fireGO);
            }
            fireGO = UnityEngine.Object.Instantiate(
                fire,
                new UnityEngine.Vector3(
                    transform.position.x,
                    (transform.position.y + 0.05f),
                    transform.position.z),
                UnityEngine.Quaternion.Euler(270f, 0.0f, 0.0f)) as UnityEngine.GameObject;
            // Fire tracking every 0.02 s; the reset check begins after 1 s and repeats each 0.1 s.
            InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
            InvokeRepeating("CheckAndReset", 1f, 0.1f);
            UnityEngine.AudioSource.PlayClipAtPoint(
                explosionSound,
                transform.position);

            CarExplosion(otherObject.transform);
            // Collider swap after 0.5 s.
            Invoke("TurnOffCapsuleCollider", 0.5f);
            loaderRef.playerDiedInstantiatePinsAndUni();
            // With playerHit now true, the world-object block below is skipped in this same call.
            playerHit = true;

            loaderRef.CarRanInto();
        }

        // StopCarAfterHitting
        if (!worldObjectHit && !playerHit)
        {
            // World-object crash: skipped once either flag is set. Velocity is zeroed 0.1 s later
            // rather than at once, and the reset check repeats every 0.2 s.
            if (otherObject.tag == "Airplane" ||
                otherObject.tag == "WorldObject" ||
                otherObject.tag == "WorldObjectMovingLane2" ||
                otherObject.tag == "WorldObjectMovingLane4")
            {
                Invoke("SetCarVelocityToZero", 0.1f);
                rb.freezeRotation = false;
                // Here the mesh collider comes on at once; the delayed TurnOffCapsuleCollider then
                // only disables the capsule.
                if (!meshColl.enabled)
                {
                    meshColl.enabled = true;
                }
                loaderRef.setMovingObjectToNotMoving(transform.parent.name);

                UnityEngine.Object.Instantiate(
                    explosion,
                    new UnityEngine.Vector3(
                        transform.position.x,
                        (transform.position.y + 0.5f),
                        transform.position.z),
                    transform.rotation);
                fireGO = UnityEngine.Object.Instantiate(
                    fire,
                    new UnityEngine.Vector3(
                        transform.position.x,
                        (transform.position.y + 0.05f),
                        transform.position.z),
                    UnityEngine.Quaternion.Euler(270f, 0.0f, 0.0f)) as UnityEngine.GameObject;

                InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
                InvokeRepeating("CheckAndReset", 1f, 0.2f);
                Invoke("TurnOffCapsuleCollider", 0.2f);
                UnityEngine.AudioSource.PlayClipAtPoint(
                    softExplosionSound,
                    transform.position);

                worldObjectHit = true;
            }
        }

        // Handled on every bullet contact regardless of the crash flags; the Loader receives the
        // name of the bullet's parent.
        if (otherObject.tag == "Bullet")
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            UnityEngine.AudioSource.PlayClipAtPoint(
                bulletHitSound,
                otherObject.transform.position);
        }
    }

    /// <summary>
    /// Enables the mesh collider and disables the capsule. Each step is checked, so a call after
    /// the swap has no effect.
    /// </summary>
    private void TurnOffCapsuleCollider()
    {
        if (!meshColl.enabled)
        {
            meshColl.enabled = true;
        }
        if (capsuleColl.enabled == true)
        {
            capsuleColl.enabled = false;
        }
    }

    /// <summary>
    /// Called 0.1 s after a world-object hit, letting the vehicle travel on briefly.
    /// </summary>
    private void SetCarVelocityToZero()
    {
        rb.velocity = new UnityEngine.Vector3(
                0.0f,
                0.0f,
                0.0f);
    }

    /// <summary>
    /// Places cubeForCarExplosion 0.336 below and 0.15 behind the vehicle with no rotation, makes
    /// it invisible, adds a body of mass 5 and applies a random force at its own position.
    /// </summary>
    private void CarExplosion(UnityEngine.Transform otherObjectTransform)
    {
        explosionOfCar = UnityEngine.Object.Instantiate(
            cubeForCarExplosion,
            new UnityEngine.Vector3(
                transform.position.x,
                (transform.position.y - 0.336f),
                (transform.position.z - 0.15f)),
            UnityEngine.Quaternion.Euler(0f, 0.0f, 0.0f)) as UnityEngine.GameObject;
        explosionOfCarBoxCollider = explosionOfCar.GetComponent<UnityEngine.BoxCollider>();
        // The cube stops colliding after 0.5 s.
        Invoke("RemoveBoxColliderFromExplosion", 0.5f);
        explosionOfCarRenderer = explosionOfCar.GetComponent<UnityEngine.Renderer>();
        explosionOfCarRenderer.enabled = false;
        explosionOfCarRB = explosionOfCar.AddComponent<UnityEngine.Rigidbody>();
        explosionOfCarRB.mass = 5;

        // Default ranges for a player holding speed. The int overload excludes its maximum, so Y
        // is 4000–4499.
        float randomX = UnityEngine.Random.Range(-350, 350);
        float randomY = UnityEngine.Random.Range(4000, 4500);
        float randomZ = UnityEngine.Random.Range(1200, 1400);

        bool playerNeedToSpeedUp = PlayerController.needToSpeedUp;
        bool playerNeedToSlowDown = PlayerController.needToSlowDown;
        bool playerNeedToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
        bool playerNeedToBeRotatedRight = PlayerController.needToBeRotatedRight;

        // A later branch overwrites an earlier one: slow-down beats speed-up, and right beats
        // left. Example: slowing down while rotated right gives Y 2800–3199, Z 600–799 and X
        // 1300–1699.
        if (playerNeedToSpeedUp)
        {
            if (playerNeedToBeRotatedLeft || playerNeedToBeRotatedRight)
            {
                randomY = UnityEngine.Random.Range(4900, 5500);
                randomZ = UnityEngine.Random.Range(1100, 1600);
            }
            else
            {
                randomY = UnityEngine.Random.Range(5500, 6000);
                randomZ = UnityEngine.Random.Range(1300, 1800);
            }
        }
        if (playerNeedToSlowDown)
        {
            if (playerNeedToBeRotatedLeft || playerNeedToBeRotatedRight)
            {
                randomY = UnityEngine.Random.Range(2800, 3200);
                randomZ = UnityEngine.Random.Range(600, 800);
            }
            else
            {
                randomY = UnityEngine.Random.Range(3000, 3400);
                randomZ = UnityEngine.Random.Range(500, 700);
            }
        }

        if (playerNeedToBeRotatedLeft)
        {
            randomX = UnityEngine.Random.Range(-1700, -1300);
        }
        if (playerNeedToBeRotatedRight)
        {
            randomX = UnityEngine.Random.Range(1300, 1700);
        }

        explosionOfCarRB.AddForceAtPosition(
            new UnityEngine.Vector3(
                randomX,
                randomY,
                randomZ),
            new UnityEngine.Vector3(
                explosionOfCar.transform.position.x,
                explosionOfCar.transform.position.y,
                explosionOfCar.transform.position.z));
    }

    private void RemoveBoxColliderFromExplosion()
    {
        explosionOfCarBoxCollider.enabled = false;
    }

    private void CheckAndReset()
    {
        // Reset test. Example: with the player at z 40, a vehicle at z 26.5 is under 27 and is
        // reset, as is any vehicle with y under 0.2.
        if (transform.position.z < (loaderRef.player.position.z - 13f) ||
            transform.position.y < 0.2f)
        {
            UnityEngine.Object.Destroy(fireGO);
            worldObjectHit = false;
            playerHit = false;
            meshColl.enabled = false;
            rb.freezeRotation = true;
            // Hidden first, then the capsule is re-enabled, leaving the capsule on for the next
            // use.
            gameObject.SetActive(false);
            capsuleColl.enabled = true;
            // Stops fire tracking and this polling until another crash restarts them.
            CancelInvoke("UpdateFireLocation");
            CancelInvoke("CheckAndReset");
        }
    }

    /// <summary>
    /// Instantiate gave the fire no parent, so its localPosition is a world position; it is kept
    /// 0.05 above the vehicle.
    /// </summary>
    private void UpdateFireLocation()
    {
        fireGO.transform.localPosition = new UnityEngine.Vector3(
            transform.position.x,
            (transform.position.y + 0.05f),
            transform.position.z);
    }

    public UnityEngine.GameObject characterPlaceHolderObject;
    public UnityEngine.GameObject pinsPlaceHolderObject;
    public UnityEngine.GameObject uniPlaceHolderObject;

    public UnityEngine.GameObject cubeForCarExplosion;
    /// <summary>
    /// The fire now following the vehicle; a player crash replaces it and the reset destroys it.
    /// </summary>
    private UnityEngine.GameObject fireGO;
    private UnityEngine.GameObject explosionOfCar;
    /// <summary>
    /// Crash guards; both are cleared only by CheckAndReset.
    /// </summary>
    private bool playerHit;
    private bool worldObjectHit;
    private UnityEngine.MeshCollider meshColl;
    private UnityEngine.BoxCollider explosionOfCarBoxCollider;
    private UnityEngine.Rigidbody explosionOfCarRB;
    private UnityEngine.Renderer explosionOfCarRenderer;
    private UnityEngine.CapsuleCollider capsuleColl;
    public Loader loaderRef;
    public UnityEngine.GameObject explosion;
    public UnityEngine.GameObject fire;
    /// <summary>
    /// Reassigned in Start from this object or its children.
    /// </summary>
    public UnityEngine.Rigidbody rb;
    public UnityEngine.AudioClip bulletHitSound;
    public UnityEngine.AudioClip explosionSound;
    public UnityEngine.AudioClip softExplosionSound;
}
