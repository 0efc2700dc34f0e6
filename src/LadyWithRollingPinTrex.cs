/*
 * Runs the same frozen-rotation patrol and contact handling as KidWithSkateboardTrex, with a speed
 * cap of 2, a forward push of (7, 3, 0) and a different turn at the -2.1 end. That turn pauses,
 * faces the figure to yaw 180, asks the Loader for a sound at the figure's position and gives it
 * one upward push before finishing the turn to 270. The return turn at -3.1 is a single sweep from
 * 270 back to 90.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LadyWithRollingPinTrex : MonoBehaviour
{
    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    /// <summary>
    /// Must be assigned: the contact branches, BulletHitCheckPosition and the forward turn
    /// coroutine all call into it.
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

    GameObject fireGO;

    bool playerHit;

    /// <summary>
    /// Leg flags read by FixedUpdate; both are false for the whole of each turn coroutine, so no
    /// push is added while one runs.
    /// </summary>
    bool movingForwardBool;
    bool movingBackwardBool;
    bool movingBool;

    MeshCollider meshColl;
    CapsuleCollider capsuleColl;

    Vector3 movingForce;

    /// <summary>
    /// Set to 2 in Start; this caps velocity.x in both directions before push is skipped.
    /// </summary>
    float speedLimit;

    bool bulletHit;



    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        // Frozen rotation is also FixedUpdate's on switch, and any contact unfreezes it, which
        // ends the patrol.
        rb.freezeRotation = true;
        playerHit = false;

        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();

        speedLimit = 2.0f;

        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;

        bulletHit = false;



    }

    private void OnTriggerEnter(Collider otherObject)
    {

        // Happens once per figure because playerHit is never cleared here; it hides the three
        // placeholders, sets the static death flag, spawns effects and notifies the Loader.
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

            // A contact in the middle of the -2.1 turn also cancels its pending sound call and
            // upward push.
            StopAllCoroutines();
            // Keeps the unparented fire on the body every 0.02 s; nothing in this class cancels
            // it.
            InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);

            AudioSource.PlayClipAtPoint(explosionSound, gameObject.transform.position);

            loaderRef.playerDiedInstantiatePinsAndUni();

            playerHit = true;
        }

        else if(otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            // A reused figure starts its walk over; the stopped turn set no next leg.
            movingBool = false;
            movingBackwardBool = false;
        }

        // Stands apart from the chain above; bulletHit blocks repeats until the figure falls 15
        // units behind the player in z.
        if (otherObject.tag == "Bullet" && !bulletHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            movingBool = false;
            movingBackwardBool = false;




            // The bullet collider must have a parent; its parent's name is what the Loader
            // receives.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

            AudioSource.PlayClipAtPoint(hitSound, gameObject.transform.position);

            InvokeRepeating("BulletHitCheckPosition", 1.0f, 1f);

            bulletHit = true;

            loaderRef.ShotPersonWithPin();




        }


    }

    /// <summary>
    /// Example: with the player at z 50, the reset happens once this figure's z drops below 35.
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
    /// Patrols between x -3.1 and -2.1 only while rotation is frozen.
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
                    // check adds no push this tick and the coroutine is not started twice.
                    StartCoroutine("StopAndTurnAndStartBack");
                }
            }

            if(movingBool == true && movingForwardBool == true)
            {
                if(gameObject.transform.position.x < -2.1f)
                {
                    // The forward y part is smaller than the backward (-7, 10). With speedLimit 2,
                    // push is added at vx 1.9 and skipped at vx 2.1.
                    movingForce = new Vector3(7, 3, 0);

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
                    // StartOver clears movingBackwardBool at once; the return skips the backward
                    // push this tick.
                    StartCoroutine("StartOver");
                    return;
                }
            }
            if (movingBool == true && movingBackwardBool == true)
            {
                if (gameObject.transform.position.x > -3.1f)
                {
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
    /// The turn at the -2.1 end takes about 2 s: 0.25 s still, quick steps to 180, a 0.5 s hold,
    /// the sound and upward push, a 1 s hold, then quick steps to 270 and a 0.15 s settle.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack()
    {
        movingForwardBool = false;
        rb.velocity = Vector3.zero;

        yield return new WaitForSeconds(0.25f);

        gameObject.transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(0.5f);

        loaderRef.LadyWithRollingPinSound(gameObject.transform.position);

        // A single AddForce in the default Force mode, so the 105 upward units act for one physics
        // step only: a brief kick, not a sustained lift.
        rb.AddForce(new Vector3(0, 105,0));

        yield return new WaitForSeconds(1f);

        gameObject.transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(0.03f);

        gameObject.transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(0.15f);

        // Enabled only once the figure faces 270 (-x), so the backward push never starts mid-turn.
        movingBackwardBool = true;

        

        

        yield return null;


        
    }

    /// <summary>
    /// The turn at the -3.1 end: 0.25 s still, 30° steps from 240 down to 90 so the figure faces
    /// +x, then 1 s before the forward leg, about 1.4 s in all.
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

        movingForwardBool = true;

       



        yield return null;



    }

    void UpdateFireLocation()
    {
        // fireGO has no parent, so localPosition is its world position; the fire stays 0.05 above
        // the body.
        fireGO.transform.localPosition = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 0.05f, gameObject.transform.position.z);
    }
}
