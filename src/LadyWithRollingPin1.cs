/*
 * Runs the same pacing and knock-over logic as the other figures, with this figure's numbers: a
 * speed cap of 2, a forward push of (7, 3, 0) and a backward push of (-7, 10, 0). Its turn at the
 * +x end differs. It makes only a half turn with pauses, asks the Loader for a sound and adds one
 * upward push of 105. StartOver turns it straight back from 270 to 90. Triggers from the player,
 * world objects or bullets knock it over, and rotation frozen in Start is what keeps FixedUpdate
 * pacing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LadyWithRollingPin1 : MonoBehaviour
{

    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    /// <summary>
    /// Must be set in the Inspector: the trigger branches, BulletHitCheckPosition and the turn's
    /// sound call all go through it.
    /// </summary>
    public Loader loaderRef;

    public GameObject explosion;
    public GameObject fire;
    /// <summary>
    /// Set in the player branch before UpdateFireLocation begins repeating.
    /// </summary>
    GameObject fireGO;

    public Rigidbody rb;
    public AudioClip explosionSound;
    public AudioClip hitSound;

    /// <summary>
    /// Guards the player branch so it runs once; this class never clears it.
    /// </summary>
    bool playerHit;

    /// <summary>
    /// Both leg flags are false during a turn coroutine, which keeps FixedUpdate from pushing or
    /// starting another turn.
    /// </summary>
    bool movingForwardBool;
    bool movingBackwardBool;

    bool movingBool;

    MeshCollider meshColl;
    CapsuleCollider capsuleColl;

    Vector3 movingForce;

    float speedLimit;

    /// <summary>
    /// Cleared only by BulletHitCheckPosition, so one bullet hit counts until the figure falls
    /// behind.
    /// </summary>
    bool bulletHit;

    // Use this for initialization
    void Start()
    {


        rb = GetComponent<Rigidbody>();
        // FixedUpdate paces only while this stays true; every trigger branch sets it false.
        rb.freezeRotation = true;

        playerHit = false;

        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();

        // Lower than the skateboard figure's cap of 3, so this figure moves more slowly.
        speedLimit = 2f;

        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;

        bulletHit = false;

    }


    void OnTriggerEnter(Collider otherObject)
    {

        // The player branch hides the placeholders, flags the death, spawns explosion and fire,
        // and calls the Loader, guarded by playerHit.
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
            // Cancels a turn mid-way so it cannot rotate, push upward or play the Loader sound
            // after the hit.
            StopAllCoroutines();
            InvokeRepeating("UpdateFireLocation", 0f, .02f);

            AudioSource.PlayClipAtPoint(explosionSound, transform.position);

            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;

        }

        // Unguarded, so each new contact with a world object repeats the knock-over.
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

            // The bullet collider needs a parent transform, whose name the Loader receives.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

            AudioSource.PlayClipAtPoint(hitSound, transform.position);

            // Checks once a second, starting after one second, until the figure is far enough
            // behind.
            InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
            bulletHit = true;

            loaderRef.ShotPersonWithPin();

        }

    }


    /// <summary>
    /// Example: player at z 40 gives a limit of 25; z 24 clears bulletHit and cancels the calls, z
    /// 26 keeps them going.
    /// </summary>
    void BulletHitCheckPosition()
    {

        if (transform.position.z < loaderRef.player.position.z - 15)
        {

            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");

        }

    }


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

                    // The coroutine clears movingForwardBool before its first yield, so this
                    // starts once per arrival at -2.1.
                    StartCoroutine("StopAndTurnAndStartBack");

                }


            }


            if (movingBool == true && movingForwardBool == true)
            {

                if (transform.position.x < -2.1f)
                {

                    // Same x push as the skateboard figure but a smaller upward part; the backward
                    // leg below keeps 10.
                    movingForce = new Vector3(7f, 3f, 0f);

                    // Tested before pushing, so x speed may overshoot 2 slightly.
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

                    // StartOver clears movingBackwardBool before yielding, so it starts once per
                    // arrival at -3.1.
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
    /// Halts, waits a quarter second, turns from 90 to 180 in 30-degree steps, then pauses with a
    /// sound and upward push before turning on to 270.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack()
    {

        movingForwardBool = false;

        rb.velocity = Vector3.zero;

        yield return new WaitForSeconds(.25f);
        transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(.5f);
        // Half a second after facing yaw 180 the Loader plays a sound here and one upward force of
        // 105 is added; velocity is not zeroed again afterwards.
        loaderRef.LadyWithRollingPinSound(transform.position);
        rb.AddForce(new Vector3(0, 105, 0));

        // A full second before the turn continues to 270.
        yield return new WaitForSeconds(1f);
        transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(.15f);

        // Backward pushing resumes only once the figure faces -x (yaw 270).
        movingBackwardBool = true;

        yield return null;

    }


    /// <summary>
    /// Half turn only: yaw steps -30 degrees from 270 to 90, then a one-second pause before the
    /// forward leg.
    /// </summary>
    IEnumerator StartOver()
    {

        movingBackwardBool = false;

        rb.velocity = Vector3.zero;

        // Backwards

        yield return new WaitForSeconds(.25f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);

        yield return new WaitForSeconds(.03f);
        transform.rotation = Quaternion.Euler(0f, 90f, 0f);

        yield return new WaitForSeconds(1f);

        movingForwardBool = true;

        yield return null;

    }

    void UpdateFireLocation()
    {

        // fireGO has no parent, so this places it at the figure's world position plus 0.05 up.
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z);

    }

}
