/*
 * Walks a beach figure back and forth along x, between about -3.1 and -2.1, while it stands
 * upright, and knocks it over when something enters its trigger. FixedUpdate adds capped forces
 * along the current leg. At each end it starts a coroutine that turns the body in timed steps and
 * then opens the next leg. Any hit unfreezes rotation, which also halts FixedUpdate's steering. A
 * player hit explodes the figure and leaves a fire that follows it. A bullet hit counts once until
 * the figure falls 15 units behind the player.
 */
using UnityEngine;
using System.Collections;

public class OldManNewspaperWithoutShirt : MonoBehaviour
{
    public GameObject characterPlaceHolderObject, pinsPlaceHolderObject, uniPlaceHolderObject;
    public Loader loaderRef;
    public GameObject explosion, fire;
    public Rigidbody rb;
    public AudioClip explosionSound, hitSound;

    private GameObject fireGO;
    /// <summary>
    /// movingBool marks that a walk has begun. The forward and backward flags name the live leg,
    /// and both are false during a turn, so each turn coroutine starts only once.
    /// </summary>
    private bool playerHit, movingForwardBool, movingBackwardBool, movingBool;
    private MeshCollider meshColl;
    private CapsuleCollider capsuleColl;
    private Vector3 movingForce;
    /// <summary>
    /// Limit on x speed for this figure, 1, so it walks slower than a figure with limit 2.
    /// </summary>
    private float speedLimit;
    private bool bulletHit;

    void Start ()
    {
        rb = GetComponent<Rigidbody>();
        // FixedUpdate steers only while rotation is frozen, and every hit branch unfreezes it.
        rb.freezeRotation = true;
        playerHit = false;
        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();
        speedLimit = 1f;
        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;
        bulletHit = false;
    }

    void OnTriggerEnter (Collider otherObject)
    {
        // Runs once because of playerHit. The mesh collider takes over from the capsule for the
        // tumbling body.
        if (otherObject.tag.Equals("Player") && !playerHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            // Stops a running turn so it cannot zero velocity or reset rotation on the falling
            // body.
            StopAllCoroutines();
            // The fire has no parent, so writing its localPosition every 0.02 s sets its world
            // position just above the figure.
            InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }
        if (otherObject.tag.Equals ("WorldObject") || otherObject.tag.Equals ("WorldObjectMovingLane2") || otherObject.tag.Equals("WorldObjectMovingLane4") || otherObject.tag.Equals("WorldObjectMovingLane6"))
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
            // The Loader gets the name of the bullet collider's parent object, so that collider
            // must have a parent.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
            // The check begins one second later and repeats each second until the figure is left
            // behind.
            InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
            bulletHit = true;
            loaderRef.ShotPersonWithPin();
        }
    }

    void BulletHitCheckPosition()
    {
        // Example: player z 50 and figure z 34 gives 34 < 35, so the guard clears and the
        // repeating check stops.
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
            // StopAndTurnAndStartBack clears movingForwardBool before yielding, so this starts
            // once. If the walk begins at or past -2.1, the turn starts in the same step.
            if (movingBool == true && movingForwardBool == true && transform.position.x >= -2.1f)
            {
                StartCoroutine("StopAndTurnAndStartBack");
            }
            if (movingBool == true && movingForwardBool == true && transform.position.x < -2.1f)
            {
                movingForce = new Vector3(5, 3, 0);
                // Force (5, 3, 0) is added only while x speed is at most 1. At 1.2 the step adds
                // nothing, so speed settles near 1.
                if (rb.velocity.x <= speedLimit)
                    rb.AddForce(movingForce);
            }
            if (movingBool == true && movingBackwardBool == true && transform.position.x <= -3.1f)
            {
                StartCoroutine("StartOver");
            }
            if (movingBool == true && movingBackwardBool == true && transform.position.x > -3.1f)
            {
                movingForce = new Vector3(-7, 10, 0);
                // Backward force is added only while x speed is at least -1.
                if (rb.velocity.x >= -speedLimit)
                    rb.AddForce(movingForce);
            }
        }
    }

    IEnumerator StopAndTurnAndStartBack()
    {
        movingForwardBool = false;
        // The figure stops, waits 0.3 s, then turns from 90 to 270 in 30-degree steps every 0.03
        // s.
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.3f);
        transform.rotation = Quaternion.Euler(0, 120, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 150, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 180, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 210, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 240, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 270, 0);
        yield return new WaitForSeconds(0.25f);
        // FixedUpdate begins the backward leg only once this flag is set.
        movingBackwardBool = true;
		yield return null;
	}

    IEnumerator StartOver()
    {
        // Clearing the flag before the first yield keeps FixedUpdate from starting this again. The
        // figure then turns back to 90 and walks forward after a second.
        movingBackwardBool = false;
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
