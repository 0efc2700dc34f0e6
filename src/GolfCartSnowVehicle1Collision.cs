/// <summary>
/// Handles a vehicle's trigger contacts. The first player contact kills the player, hides the
/// placeholder objects, spawns an explosion, a fire and a launched hidden cube, and reports to the
/// Loader. The first contact with a world object stops the vehicle with a softer explosion and a
/// fire. Bullets are passed back to the Loader with a sound. Both crash paths start
/// UpdateFireLocation, which keeps the fire on the vehicle, and CheckAndReset, which hides the
/// vehicle once it is behind the player or too low and restores the flags, colliders and rotation
/// lock the crash changed.
/// </summary>
public class GolfCartSnowVehicle1Collision : UnityEngine.MonoBehaviour
{
    // Use this for initialization
    private void Start()
    {
        // GetComponentInChildren checks this object before its children, so the body may sit on
        // either; the result replaces whatever rb was set to in the Inspector.
        rb = GetComponentInChildren<UnityEngine.Rigidbody>();
        capsuleColl = GetComponent<UnityEngine.CapsuleCollider>();
        rb.isKinematic = true;
        playerHit = false;
        worldObjectHit = false;
        // Added here as convex and left off until TurnOffCapsuleCollider swaps it in for the
        // capsule after a crash; CheckAndReset turns it off again.
        meshColl = gameObject.AddComponent<UnityEngine.MeshCollider>();
        meshColl.convex = true;
        meshColl.enabled = false;
    }

    private void OnTriggerEnter(UnityEngine.Collider otherObject)
    {
        // The player crash runs only while playerHit is false, so a vehicle kills at most once
        // until CheckAndReset clears the flag.
        if (otherObject.tag == "Player" && !playerHit)
        {
            // The Loader is told by the parent's name that this vehicle has stopped, so the
            // vehicle needs a parent object.
            loaderRef.setMovingObjectToNotMoving(transform.parent.name);
            rb.velocity = new UnityEngine.Vector3(
                0.0f,
                0.0f,
                0.0f);
            // Unfreezing rotation lets the crashed body tumble; CheckAndReset freezes it again.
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
            // A fire left by an earlier world-object crash is destroyed first. That path sets only
            // worldObjectHit, so it can run before this one; afterwards one fire follows the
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
            // The fire is moved every 0.02 s from now on; CheckAndReset first runs after 1 s and
            // then every 0.1 s.
            InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
            InvokeRepeating("CheckAndReset", 1f, 0.1f);
            UnityEngine.AudioSource.PlayClipAtPoint(
                explosionSound,
                transform.position);

            CarExplosion(otherObject.transform);
            // The capsule gives way to the mesh collider 0.5 s later.
            Invoke("TurnOffCapsuleCollider", 0.5f);
            loaderRef.playerDiedInstantiatePinsAndUni();
            // Setting playerHit here also keeps the world-object block below from running in this
            // same call, because that block needs both flags false.
            playerHit = true;

            loaderRef.CarRanInto();
        }

        // StopCarAfterHitting
        if (!worldObjectHit && !playerHit)
        {
            // World-object crash: it needs both flags false, so it cannot follow a player crash
            // before a reset. Compared with the player path, velocity is cleared only after 0.1 s,
            // the capsule goes after 0.2 s and CheckAndReset polls every 0.2 s.
            if (otherObject.tag == "Airplane" ||
                otherObject.tag == "WorldObject" ||
                otherObject.tag == "WorldObjectMovingLane2" ||
                otherObject.tag == "WorldObjectMovingLane4")
            {
                Invoke("SetCarVelocityToZero", 0.1f);
                rb.freezeRotation = false;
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

        // Bullets are handled on every contact, whatever the crash flags; the Loader is given the
        // name of the bullet's parent object.
        if (otherObject.tag == "Bullet")
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            UnityEngine.AudioSource.PlayClipAtPoint(
                bulletHitSound,
                otherObject.transform.position);
        }
    }

    /// <summary>
    /// Swaps the crash mesh collider in for the capsule. The checks mean a second queued call
    /// changes nothing.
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
    /// Invoked 0.1 s after a world-object hit, so the vehicle keeps its speed for that short time.
    /// </summary>
    private void SetCarVelocityToZero()
    {
        rb.velocity = new UnityEngine.Vector3(
                0.0f,
                0.0f,
                0.0f);
    }

    /// <summary>
    /// Spawns cubeForCarExplosion 0.336 below and 0.15 behind the vehicle, hides its renderer,
    /// gives it a body of mass 5 and pushes it with a random force picked from the player's
    /// movement flags.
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
        // The cube's box collider goes off after 0.5 s.
        Invoke("RemoveBoxColliderFromExplosion", 0.5f);
        explosionOfCarRenderer = explosionOfCar.GetComponent<UnityEngine.Renderer>();
        explosionOfCarRenderer.enabled = false;
        explosionOfCarRB = explosionOfCar.AddComponent<UnityEngine.Rigidbody>();
        explosionOfCarRB.mass = 5;

        // These int overloads of Random.Range exclude the maximum, so X runs from -350 to 349.
        // These defaults hold when the player neither speeds up nor slows down.
        float randomX = UnityEngine.Random.Range(-350, 350);
        float randomY = UnityEngine.Random.Range(4000, 4500);
        float randomZ = UnityEngine.Random.Range(1200, 1400);

        bool playerNeedToSpeedUp = PlayerController.needToSpeedUp;
        bool playerNeedToSlowDown = PlayerController.needToSlowDown;
        bool playerNeedToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
        bool playerNeedToBeRotatedRight = PlayerController.needToBeRotatedRight;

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
        // Slow-down is checked after speed-up, so its ranges win if both flags are set. Example:
        // speeding up while rotated left gives Y 4900–5499, Z 1100–1599 and X -1700 to -1301.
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
        // Right is checked last, so it wins if both rotation flags are set.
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

    /// <summary>
    /// Polled after a crash. Example: with the player at z 100, a vehicle at z 86.9 is behind the
    /// 87 line and is reset; so is one whose y falls below 0.2.
    /// </summary>
    private void CheckAndReset()
    {
        if (transform.position.z < (loaderRef.player.position.z - 13f) ||
            transform.position.y < 0.2f)
        {
            UnityEngine.Object.Destroy(fireGO);
            worldObjectHit = false;
            playerHit = false;
            meshColl.enabled = false;
            rb.freezeRotation = true;
            // The object is hidden before its capsule is turned back on, so it comes back with the
            // capsule ready for its next trigger.
            gameObject.SetActive(false);
            capsuleColl.enabled = true;
            // Both timers stop here; they start again only on a new crash.
            CancelInvoke("UpdateFireLocation");
            CancelInvoke("CheckAndReset");
        }
    }

    /// <summary>
    /// Writes localPosition from the vehicle's world position. Instantiate gave the fire no parent,
    /// so local and world coordinates match, placing it 0.05 above the vehicle.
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
    /// The current fire, replaced on each crash and destroyed by CheckAndReset.
    /// </summary>
    private UnityEngine.GameObject fireGO;
    private UnityEngine.GameObject explosionOfCar;
    /// <summary>
    /// playerHit and worldObjectHit guard the two crash paths; only CheckAndReset clears them.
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
    /// Overwritten in Start by the body found on this object or its children.
    /// </summary>
    public UnityEngine.Rigidbody rb;
    public UnityEngine.AudioClip bulletHitSound;
    public UnityEngine.AudioClip explosionSound;
    public UnityEngine.AudioClip softExplosionSound;
}
