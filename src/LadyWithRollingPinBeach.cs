/*
 * Walks a beach figure back and forth along x, between about -3.1 and -2.1, while it stands
 * upright, and knocks it over when something enters its trigger. FixedUpdate pushes it along the
 * current leg with capped forces. At each end it starts a timed coroutine that turns the body and
 * then sets the flag for the next leg. Any hit unfreezes rotation, which also stops FixedUpdate
 * from steering. A player hit explodes the figure and leaves a fire that follows it. A bullet hit
 * counts once until the figure falls 15 units behind the player.
 */
using UnityEngine;
using System.Collections;

public class LadyWithRollingPinBeach : MonoBehaviour
{
    public GameObject characterPlaceHolderObject, pinsPlaceHolderObject, uniPlaceHolderObject;
    public Loader loaderRef;
    public GameObject explosion, fire;
    public Rigidbody rb;
    public AudioClip explosionSound, hitSound;

    private GameObject fireGO;
    /// <summary>
    /// movingBool marks that a walk has begun. movingForwardBool and movingBackwardBool say which
    /// leg is live, and both are false while a turn coroutine runs, so FixedUpdate cannot start the
    /// turn twice.
    /// </summary>
    private bool playerHit, movingForwardBool, movingBackwardBool, movingBool;
    private MeshCollider meshColl;
    private CapsuleCollider capsuleColl;
    private Vector3 movingForce;
    /// <summary>
    /// Limit on the size of rb.velocity.x; above it no walking force is added. It is 2 for this
    /// figure.
    /// </summary>
    private float speedLimit;
    /// <summary>
    /// Lets each bullet hit count once. BulletHitCheckPosition clears it.
    /// </summary>
    private bool bulletHit;

    void Start ()
    {
        rb = GetComponent<Rigidbody>();
        // Frozen rotation also means "upright and walking": FixedUpdate only steers while it is
        // true, and every hit branch sets it false.
        rb.freezeRotation = true;
        playerHit = false;
        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();
        speedLimit = 2;
        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;
        bulletHit = false;
    }

    void OnTriggerEnter (Collider otherObject)
    {
        // playerHit makes this branch run once. The mesh collider replaces the capsule so the
        // tumbling body collides by its own shape.
        if (otherObject.tag.Equals ("Player") && !playerHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler (270, 0, 0)) as GameObject;
            // Stops a running turn so it cannot zero the velocity or snap the rotation of the
            // falling body.
            StopAllCoroutines();
            // Instantiate gave the fire no parent, so its localPosition is a world position.
            // Setting it every 0.02 s keeps the fire 0.05 above the moving figure.
            InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }
        if (otherObject.tag.Equals ("WorldObject") || otherObject.tag.Equals ("WorldObjectMovingLane2") || otherObject.tag.Equals ("WorldObjectMovingLane4") || otherObject.tag.Equals ("WorldObjectMovingLane6"))
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            // A reused figure starts its walk over; the stopped turn set no next leg.
            movingBool = false;
            movingBackwardBool = false;
        }
        if (otherObject.tag.Equals("Bullet") && !bulletHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            movingBool = false;
            movingBackwardBool = false;
            // The bullet's collider must sit on a child object, because the Loader gets the
            // parent's name.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
            // The first check runs one second later, then one runs each second.
            InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
            bulletHit = true;
            loaderRef.ShotPersonWithPin();
        }
    }

    void BulletHitCheckPosition()
    {
        // Example: player at z 100 and figure at z 84 gives 84 < 85, so the guard clears and the
        // checks stop.
        if (transform.position.z < loaderRef.player.position.z - 15f)
        {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }

    void FixedUpdate ()
    {
        if (rb.freezeRotation == true)
        {
            if (movingBool == false)
            {
                transform.rotation = Quaternion.Euler(0, 90, 0);
                movingBool = true;
                movingForwardBool = true;
            }
            // StopAndTurnAndStartBack clears movingForwardBool before its first yield, so this
            // starts once per leg. If the walk begins at or past -2.1, the turn starts in the same
            // step.
            if (movingBool == true && movingForwardBool == true && transform.position.x >= -2.1f)
            {
                StartCoroutine("StopAndTurnAndStartBack");
            }
            if (movingBool == true && movingForwardBool == true && transform.position.x < -2.1f)
            {
                movingForce = new Vector3(7, 3, 0);
                // Force is added only while x speed is at or below the limit. At 2.1 nothing is
                // added that step, so speed settles near 2.
                if (rb.velocity.x <= speedLimit)
                    rb.AddForce(movingForce);
            }
            if (movingBool == true && movingBackwardBool == true && transform.position.x <= -3.1f)
            {
                // StartOver clears movingBackwardBool before it yields, so it too starts only
                // once.
                StartCoroutine("StartOver");
            }
            if (movingBool == true && movingBackwardBool == true && transform.position.x > -3.1f)
            {
                movingForce = new Vector3(-7, 10, 0);
                if (rb.velocity.x >= -speedLimit)
                    rb.AddForce(movingForce);
            }
        }
    }

    IEnumerator StopAndTurnAndStartBack()
    {
        movingForwardBool = false;
        // Zeroing velocity holds the figure still while it turns in 30-degree steps from 90 to
        // 270.
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.25f);
        transform.rotation = Quaternion.Euler(0, 120, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 150, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 180, 0);
        yield return new WaitForSeconds(0.5f);
        // Facing 180, it plays the Loader's sound for this figure and gets an upward push of 105.
        // The rest of the turn follows a second later.
        loaderRef.LadyWithRollingPinSound(transform.position);
        rb.AddForce(new Vector3(0, 105, 0));
        yield return new WaitForSeconds(1f);
        transform.rotation = Quaternion.Euler(0, 210, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 240, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 270, 0);
        yield return new WaitForSeconds(0.15f);
        // FixedUpdate starts the backward leg only from this point.
        movingBackwardBool = true;
		yield return null;
	}

    IEnumerator StartOver()
    {
        movingBackwardBool = false;
        // It turns back from 270 to 90, then resumes the forward leg after a second.
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.25f);
        transform.rotation = Quaternion.Euler(0, 240, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 210, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 180, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 150, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 120, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 90, 0);
        yield return new WaitForSeconds(1.0f);
        movingForwardBool = true;
        yield return null;
    }

    void UpdateFireLocation()
    {
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }
}
