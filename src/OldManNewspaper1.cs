/*
 * Runs the shared pacing and knock-over logic with the slowest numbers of these figures: a speed
 * cap of 1 and a forward push of (5, 3, 0), with the backward push at (-7, 10, 0). FixedUpdate
 * pushes it along x between -3.1 and -2.1. At each end a coroutine halts it, turns it half around
 * in six 30-degree steps and sets the next leg flag. Player, world-object and bullet triggers
 * knock it over by swapping colliders and unfreezing rotation, which ends the pacing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OldManNewspaper1 : MonoBehaviour
{
  
    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    /// <summary>
    /// Must be set in the Inspector; the player and bullet branches and BulletHitCheckPosition use
    /// it.
    /// </summary>
    public Loader loaderRef;

    public GameObject explosion;
    public GameObject fire;
    /// <summary>
    /// Spawned in the player branch before UpdateFireLocation starts repeating every 0.02 seconds.
    /// </summary>
    GameObject fireGO;

    public Rigidbody rb;

    public AudioClip explosionSound;
    public AudioClip hitSound;

    /// <summary>
    /// Guards the player branch so it runs once; this class never clears it.
    /// </summary>
    bool playerHit;

    bool movingForwardBool;
    bool movingBackwardBool;

    /// <summary>
    /// False until the first FixedUpdate sets yaw 90 and starts the forward leg.
    /// </summary>
    bool movingBool;

    MeshCollider meshColl;
    CapsuleCollider capsuleColl;

    Vector3 movingForce;

    float speedLimit;

    /// <summary>
    /// Cleared only by BulletHitCheckPosition, once the figure is 15 units behind the player.
    /// </summary>
    bool bulletHit;

    // Use this for initialization
    void Start()
    {

        rb = GetComponent<Rigidbody>();
        // Doubles as the pacing switch: FixedUpdate does nothing once a trigger sets it false.
        rb.freezeRotation = true;

        playerHit = false;

        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();

        // Pushing stops while x speed exceeds 1 toward the current end.
        speedLimit = 1f;

        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;

        bulletHit = false;

    }


    void OnTriggerEnter(Collider otherObject)
    {

        // Guarded by playerHit, so the death, explosion and fire happen once.
        if (otherObject.tag == "Player" && !playerHit)
        {

            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;

            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);

            PlayerController.playerDead = true;

            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);

            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            // Cancels a turn in progress so it cannot rotate the figure or restart a leg after the
            // hit.
            StopAllCoroutines();
            InvokeRepeating("UpdateFireLocation", 0f, .02f);

            AudioSource.PlayClipAtPoint(explosionSound, transform.position);

            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;

        }

        // No guard here, so every new world-object contact repeats the knock-over.
        if (otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
        {

            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            // A reused figure starts its walk over; the stopped turn set no next leg.
            movingBool = false;
            movingBackwardBool = false;

        }

        if (otherObject.tag == "Bullet" && !bulletHit)
        {

            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            movingBool = false;
            movingBackwardBool = false;

            // Requires the bullet collider to have a parent; that parent's name is passed to the
            // Loader.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

            AudioSource.PlayClipAtPoint(hitSound, transform.position);

            // First check after one second, then each second, until the figure is behind the
            // player.
            InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
            bulletHit = true;

            loaderRef.ShotPersonWithPin();

        }

    }


    void BulletHitCheckPosition()
    {

        // Example: player at z 60 gives a limit of 45; z 44.9 resets, z 45 waits for the next
        // check.
        if (transform.position.z < loaderRef.player.position.z - 15)
        {

            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");

        }

    }


    /// <summary>
    /// Forward leg runs until x reaches -2.1, backward leg until x reaches -3.1; each end hands
    /// over to a turn coroutine.
    /// </summary>
    void FixedUpdate()
    {

        if (rb.freezeRotation == true)
        {

            if (movingBool == false)
            {

                transform.rotation = Quaternion.Euler(0, 90, 0);

                movingBool = true;
                movingForwardBool = true;


            }


            if (movingBool == true && movingForwardBool == true)
            {

                if (transform.position.x >= -2.1f)
                {

                    // The coroutine clears movingForwardBool before its first yield, so only one
                    // turn starts.
                    StartCoroutine("StopAndTurnAndStartBack");

                }


            }


            if (movingBool == true && movingForwardBool == true)
            {

                if (transform.position.x < -2.1f)
                {

                    // Weakest forward push of these figures; the backward push below is (-7, 10,
                    // 0).
                    movingForce = new Vector3(5f, 3f, 0f);

                    // Checked before the push, so speed may end slightly above 1.
                    if (rb.velocity.x <= speedLimit)
                    {

                        rb.AddForce(movingForce);

                    }

                }


            }


            if (movingBool == true && movingBackwardBool == true)
            {

                if (transform.position.x <= -3.1f)
                {

                    StartCoroutine("StartOver");

                }


            }


            if (movingBool == true && movingBackwardBool == true)
            {

                if (transform.position.x > -3.1f)
                {

                    movingForce = new Vector3(-7f, 10f, 0f);

                    if (rb.velocity.x >= -speedLimit)
                    {

                        rb.AddForce(movingForce);

                    }

                }


            }


        }


    }


    /// <summary>
    /// Halts, waits 0.3 seconds, then turns from 90 to 270 in six 0.03-second steps and waits a
    /// quarter second before the backward leg.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack()
    {

        movingForwardBool = false;

        rb.velocity = Vector3.zero;

        yield return new WaitForSeconds(.3f);
        transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(.25f);

        // Set last so the backward push starts only once the figure faces -x.
        movingBackwardBool = true;

        yield return null;

    }


    /// <summary>
    /// Mirror turn from 270 back to 90, then a one-second pause before the forward leg.
    /// </summary>
    IEnumerator StartOver()
    {

        movingBackwardBool = false;

        rb.velocity = Vector3.zero;

        // Backwards

        yield return new WaitForSeconds(.25f);
        transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 90, 0);

        yield return new WaitForSeconds(1f);

        movingForwardBool = true;

        yield return null;

    }

    void UpdateFireLocation()
    {

        // fireGO has no parent, so this local position is the world position 0.05 above the
        // figure.
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z);

    }

}
