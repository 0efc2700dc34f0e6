/// <summary>
/// Drives a figure that paces along x between about -3.1 and -2.1 by adding forces in FixedUpdate.
/// Two coroutines turn it round in 30-degree steps at each end and switch which leg is active. A
/// player contact kills the player with an explosion and a fire. A world-object or bullet contact
/// unfreezes rotation, which FixedUpdate treats as a stop, and swaps the capsule for the mesh
/// collider. A bullet hit is reported to the Loader once, until the figure is 15 units behind the
/// player.
/// </summary>
public class GrimReaperSnow : UnityEngine.MonoBehaviour
{
    // Use this for initialization
    private void Start()
    {
        // Rotation is frozen while walking; an unfrozen rotation later means the figure has been
        // hit.
        rb = GetComponent<UnityEngine.Rigidbody>();
        rb.freezeRotation = true;
        playerHit = false;
        // Both colliders are expected on this object: the capsule while walking, the mesh collider
        // after a hit.
        meshColl = GetComponent<UnityEngine.MeshCollider>();
        capsuleColl = GetComponent<UnityEngine.CapsuleCollider>();
        // Caps the x velocity at which walking force is still added, in either direction.
        speedLimit = 2.0f;
        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;
        bulletHit = false;
    }

    private void OnTriggerEnter(UnityEngine.Collider otherObject)
    {
        // playerHit is set after Start but never cleared in this class, so this runs once per
        // instance.
        if (otherObject.tag == "Player" && !playerHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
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
            fireGO = UnityEngine.Object.Instantiate(
                fire,
                new UnityEngine.Vector3(
                    transform.position.x,
                    (transform.position.y + 0.05f),
                    transform.position.z),
                UnityEngine.Quaternion.Euler(270f, 0.0f, 0.0f)) as UnityEngine.GameObject;
            // Stops any turn in progress. With rotation unfrozen, FixedUpdate no longer adds
            // force.
            StopAllCoroutines();
            // The fire is repositioned every 0.02 s from now on.
            InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
            UnityEngine.AudioSource.PlayClipAtPoint(
                explosionSound,
                transform.position);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }
        // Any world-object hit stops the walk, even after an earlier hit.
        if (otherObject.tag == "WorldObject" ||
            otherObject.tag == "WorldObjectMovingLane2" ||
            otherObject.tag == "WorldObjectMovingLane4" ||
            otherObject.tag == "WorldObjectMovingLane6")
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            // A reused figure starts its walk over; the stopped turn set no next leg.
            movingBool = false;
            movingBackwardBool = false;
        }
        if (otherObject.tag == "Bullet")
        {
            // bulletHit blocks repeats until BulletHitCheckPosition clears it.
            if (!bulletHit)
            {
                meshColl.enabled = true;
                capsuleColl.enabled = false;
                rb.freezeRotation = false;
                StopAllCoroutines();
                movingBool = false;
                movingBackwardBool = false;
                loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
                UnityEngine.AudioSource.PlayClipAtPoint(
                    hitSound,
                    transform.position);
                // The distance check starts 1 s later and repeats every second.
                InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
                bulletHit = true;
                loaderRef.SecretGrimHit();
            }
        }
    }

    private void BulletHitCheckPosition()
    {
        // Example: with the player at z 50, a figure at z 34.9 is under 35, so another bullet hit
        // can be reported again.
        if (transform.position.z < (loaderRef.player.position.z - 15f))
        {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }

    // Update is called once per frame
    private void FixedUpdate()
    {
        // Rotation is never refrozen in this class, so once hit the figure stops walking for good.
        if (rb.freezeRotation == false)
            return;

        // On the first step, or after a hit cleared movingBool, the figure faces +x and starts the
        // forward leg.
        if (!movingBool)
        {
            transform.rotation = UnityEngine.Quaternion.Euler(
                0.0f,
                90.0f,
                0.0f);
            movingBool = true;
            movingForwardBool = true;
        }
        if (movingBool == true && movingForwardBool)
        {
            // At x ≥ -2.1 the turn starts. The coroutine clears movingForwardBool at once, so the
            // turn does not start again on the next step.
            if (transform.position.x >= -2.1f)
            {
                StartCoroutine("StopAndTurnAndStartBack");
                return;
            }
        }
        if (movingBool == true && movingForwardBool)
        {
            if (transform.position.x < -2.1f)
            {
                // Pushes toward +x with some lift, 7 and 3 units per step.
                movingForce = new UnityEngine.Vector3(
                    7f,
                    3f,
                    0f);
                // This only limits positive X velocity; the backward leg has its own check.
                if (rb.velocity.x <= speedLimit)
                {
                    rb.AddForce(movingForce);
                }
            }
        }
        if (movingBool == true && movingBackwardBool)
        {
            // At x ≤ -3.1 the turn back starts; StartOver clears movingBackwardBool at once, so it
            // is not restarted.
            if (transform.position.x <= -3.1f)
            {
                StartCoroutine("StartOver");
                return;
            }
        }
        if (movingBool == true && movingBackwardBool)
        {
            if (transform.position.x > -3.1f)
            {
                // Pushes toward -x with lift 7 while x velocity is above -2.
                movingForce = new UnityEngine.Vector3(
                    -7f,
                    7f,
                    0f);
                if (rb.velocity.x >= -speedLimit)
                {
                    rb.AddForce(movingForce);
                }
            }
        }
    }

    /// <summary>
    /// Stops the figure and turns it from 90 to 270 degrees in 30-degree steps. The waits add up to
    /// 0.75 s, including a 0.5 s hold at 180. While it runs both leg flags are false, so
    /// FixedUpdate adds no force until movingBackwardBool is set.
    /// </summary>
    private System.Collections.IEnumerator StopAndTurnAndStartBack()
    {
        movingForwardBool = false;
        rb.velocity = UnityEngine.Vector3.zero;
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            120.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            150.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            180.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.5f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            210.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            240.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            270.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.1f);
        movingBackwardBool = true;
        yield return null;
    }

    /// <summary>
    /// Stops the figure and turns it from 270 back to 90 degrees in six 0.03 s steps, then holds
    /// 1.25 s, about 1.43 s in all, before the forward leg resumes.
    /// </summary>
    private System.Collections.IEnumerator StartOver()
    {
        movingBackwardBool = false;
        rb.velocity = UnityEngine.Vector3.zero;
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            240.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            210.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            180.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            150.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            120.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            0.03f);
        transform.rotation = UnityEngine.Quaternion.Euler(
            0.0f,
            90.0f,
            0.0f);
        yield return new UnityEngine.WaitForSeconds(
            1.25f);
        movingForwardBool = true;
        yield return null;
    }

    /// <summary>
    /// Instantiate gave the fire no parent, so localPosition acts as a world position, 0.05 above
    /// the figure.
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
    private UnityEngine.GameObject fireGO;
    private bool playerHit;
    /// <summary>
    /// Leg flags: at most one is set while walking, and both are false during a turn.
    /// </summary>
    private bool movingForwardBool;
    private bool movingBackwardBool;
    private bool movingBool;
    private UnityEngine.MeshCollider meshColl;
    private UnityEngine.CapsuleCollider capsuleColl;
    private UnityEngine.Vector3 movingForce;
    private float speedLimit;
    public Loader loaderRef;
    public UnityEngine.GameObject explosion;
    public UnityEngine.GameObject fire;
    public UnityEngine.Rigidbody rb;
    public UnityEngine.AudioClip explosionSound;
    public UnityEngine.AudioClip hitSound;
    /// <summary>
    /// Set on the first bullet hit and cleared once the figure is 15 units behind the player.
    /// </summary>
    private bool bulletHit;
}
