/*
 * Runs the same patrol and contact handling as KidWithSkateboardTrex, with the lowest speed cap of
 * the three (1), a forward push of (5, 3, 0), and a single 180° sweep at each end instead of a
 * spin. After reaching -2.1 it waits 0.3 s and turns from 90 to 270. After reaching -3.1 it waits
 * 0.25 s, turns back to 90 and pauses 1 s before walking forward again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OldManNewspaperTrex : MonoBehaviour
{
    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    /// <summary>
    /// Must be assigned: the contact branches call into it and BulletHitCheckPosition reads its
    /// player transform.
    /// </summary>
    public Loader loaderRef;

    public GameObject explosion;
    public GameObject fire;
    /// <summary>
    /// Start replaces any Inspector value with this object's own Rigidbody.
    /// </summary>
    public Rigidbody rb;
    public AudioClip explosionSound;
    public AudioClip hitSound;

    /// <summary>
    /// Set only by the player branch, right before the repeat that moves it starts.
    /// </summary>
    GameObject fireGO;

    /// <summary>
    /// Makes the player branch run once; nothing in this class clears it.
    /// </summary>
    bool playerHit;

    /// <summary>
    /// Both leg flags are false while a turn coroutine runs, so FixedUpdate adds no push during a
    /// turn.
    /// </summary>
    bool movingForwardBool;
    bool movingBackwardBool;
    bool movingBool;

    MeshCollider meshColl;
    CapsuleCollider capsuleColl;

    Vector3 movingForce;

    /// <summary>
    /// Set to 1 in Start, so pushes stop as soon as x speed passes 1 in either direction.
    /// </summary>
    float speedLimit;

    bool bulletHit;



    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        // Frozen rotation is FixedUpdate's on switch; every contact branch unfreezes it and so
        // ends the patrol.
        rb.freezeRotation = true;
        playerHit = false;

        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();

        speedLimit = 1.0f;

        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;

        bulletHit = false;



    }

    private void OnTriggerEnter(Collider otherObject)
    {

        // Hides the three placeholders, sets the static death flag, spawns the explosion and the
        // fire that follows the body, and notifies the Loader, all once.
        if (otherObject.tag == "Player" && playerHit == false)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);

            PlayerController.playerDead = true;

            Instantiate(explosion, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 0.5f, gameObject.transform.position.z), gameObject.transform.rotation);
            fireGO = Instantiate(fire, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 0.05f, gameObject.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;

            // A contact mid-turn cancels the remaining yaw steps and the leg flag the turn would
            // have set.
            StopAllCoroutines();
            InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);

            AudioSource.PlayClipAtPoint(explosionSound, gameObject.transform.position);

            loaderRef.playerDiedInstantiatePinsAndUni();

            playerHit = true;
        }

        else if(otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
        {
            // Stops the patrol like the other branches but plays no effects and leaves playerHit
            // and bulletHit unchanged.
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            // A reused figure starts its walk over; the stopped turn set no next leg.
            movingBool = false;
            movingBackwardBool = false;
        }

        // Checked on its own; bulletHit blocks repeats until BulletHitCheckPosition clears it.
        if (otherObject.tag == "Bullet" && !bulletHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            movingBool = false;
            movingBackwardBool = false;




            // The bullet collider must have a parent, whose name goes to the Loader.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

            AudioSource.PlayClipAtPoint(hitSound, gameObject.transform.position);

            // Polls once a second, starting 1 s after the hit.
            InvokeRepeating("BulletHitCheckPosition", 1.0f, 1f);

            bulletHit = true;

            loaderRef.ShotPersonWithPin();




        }


    }

    /// <summary>
    /// Example: with the player at z 30, the reset happens once this figure's z is below 15.
    /// </summary>
    void BulletHitCheckPosition()
    {
        if(gameObject.transform.position.z < loaderRef.player.position.z - 15)
        {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }


    /// <summary>
    /// Patrols between x -3.1 and -2.1 while rotation is frozen; the two coroutines switch legs.
    /// </summary>
    private void FixedUpdate()
    {
        if(rb.freezeRotation == true)
        {
            if(movingBool == false)
            {
                gameObject.transform.rotation = Quaternion.Euler(0, 90, 0);
                movingBool = true;
                movingForwardBool = true;
            }

            if(movingBool == true && movingForwardBool == true)
            {
                if(gameObject.transform.position.x >= -2.1f)
                {
                    // The coroutine clears movingForwardBool before its first yield, so the next
                    // check adds no push and the coroutine is not restarted.
                    StartCoroutine("StopAndTurnAndStartBack");
                }
            }

            if(movingBool == true && movingForwardBool == true)
            {
                if(gameObject.transform.position.x < -2.1f)
                {
                    // The smallest forward x push of the three figures. With speedLimit 1, push is
                    // added at vx 0.9 and skipped at vx 1.2.
                    movingForce = new Vector3(5, 3, 0);

                    if(rb.velocity.x <= speedLimit)
                    {
                        rb.AddForce(movingForce);
                    }
                    
                }
            }

            if(movingBool == true && movingBackwardBool == true)
            {
                if(gameObject.transform.position.x <= -3.1f)
                {
                    // StartOver clears movingBackwardBool at once, and the return skips the
                    // backward push for this tick.
                    StartCoroutine("StartOver");
                    return;
                }
            }
            if (movingBool == true && movingBackwardBool == true)
            {
                if (gameObject.transform.position.x > -3.1f)
                {
                    // The backward force matches the other figures, but with a cap of -1 it stops
                    // being added once vx passes -1.
                    movingForce = new Vector3(-7, 10, 0);

                    if (rb.velocity.x >= -speedLimit)
                    {
                        rb.AddForce(movingForce);
                    }

                }
            }
        }

    }

    /// <summary>
    /// The turn at the -2.1 end: 0.3 s still, six 30° steps from 120 to 270 with 0.03 s between
    /// them, then 0.25 s before the backward leg, about 0.7 s in all.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack()
    {
        movingForwardBool = false;
        rb.velocity = Vector3.zero;

        yield return new WaitForSeconds(0.3f);

        gameObject.transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(0.25f);

        // Set only once the figure faces 270 (-x), so the backward push starts after the turn.
        movingBackwardBool = true;

        

        

        yield return null;


        
    }

    /// <summary>
    /// The turn at the -3.1 end: 0.25 s still, 30° steps from 240 down to 90 so the figure faces
    /// +x, then a 1 s hold, about 1.4 s in all.
    /// </summary>
    IEnumerator StartOver()
    {
        movingBackwardBool = false;
        rb.velocity = Vector3.zero;

        yield return new WaitForSeconds(0.25f);

        gameObject.transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 90, 0);

        yield return new WaitForSeconds(1.0f);

        // Re-enables the forward leg; FixedUpdate then pushes toward -2.1 again and the cycle
        // repeats.
        movingForwardBool = true;

       



        yield return null;



    }

    void UpdateFireLocation()
    {
        // fireGO has no parent, so localPosition is its world position; this keeps the fire 0.05
        // above the body.
        fireGO.transform.localPosition = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 0.05f, gameObject.transform.position.z);
    }
}
