/*
 * Drives a yeti that patrols a short stretch along x and reacts to the player, scenery and
 * bullets. While rotation is frozen, FixedUpdate pushes it toward +x until x reaches -2.1.
 * StopAndTurnAndStartBack then turns it around and it walks toward -x until x reaches -3.1, where
 * StartOver turns it back and waits. A hit of any kind unfreezes rotation and swaps the capsule
 * for the mesh collider, which ends the patrol. A player hit also kills the player with an
 * explosion and fire, and a bullet hit counts once until the yeti falls 15 units behind the
 * player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class YetiPorch1 : MonoBehaviour
{
    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    public Loader loaderRef;
    public GameObject explosion;
    public GameObject fire;
    public Rigidbody rb;
    public AudioClip explosionSound, hitSound;
    private GameObject fireGO;
    private bool playerHit;
    /// <summary>
    /// movingBool marks a patrol as set up; the forward and backward flags pick the current leg,
    /// and both stay false while a turn coroutine runs.
    /// </summary>
    private bool movingForwardBool;
    private bool movingBackwardBool;
    private bool movingBool;
    private MeshCollider meshColl;
    private CapsuleCollider capsuleColl;
    private Vector3 movingForce;
    /// <summary>
    /// Cap on x speed in either direction; walking force is added only while the body is below it.
    /// </summary>
    private float speedLimit;
    /// <summary>
    /// Lets one bullet hit count once; BulletHitCheckPosition clears it.
    /// </summary>
    private bool bulletHit;

    // Use this for initialization
    private void Start()
    {
        // Frozen rotation doubles as the upright, patrolling state that FixedUpdate checks.
        rb = GetComponent<Rigidbody>();
        rb.freezeRotation = true;
        playerHit = false;
        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();
        speedLimit = 1.5f;
        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;
        bulletHit = false;
    }
    private void OnTriggerEnter(Collider otherObject)
    {
        // Unlike the other branches this does not reset the leg flags; with rotation unfrozen,
        // FixedUpdate stops driving the yeti anyway.
        if (otherObject.tag == "Player" && !playerHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
            // Stops a turn coroutine midway so it cannot rotate the loose body or enable a leg.
            StopAllCoroutines();
            InvokeRepeating("UpdateFireLocation", 0f, .02f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);

            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }
        // No flag guards scenery contact, so each such contact repeats these steps.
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
        if(otherObject.tag == "Bullet" && !bulletHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            movingBool = false;
            movingBackwardBool = false;
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
            
            // First check after 1 s, then once a second.
            InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
            bulletHit = true;
            loaderRef.SecretYetiHit();
        }
    }

    /// <summary>
    /// Clears bulletHit once the yeti is more than 15 units behind the player on z (player at 40,
    /// yeti below 25), so a reused yeti can count again.
    /// </summary>
    private void BulletHitCheckPosition()
    {
        if(transform.position.z < loaderRef.player.position.z - 15f)
        {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }

    private void FixedUpdate()
    {
        if(rb.freezeRotation)
        {
            // A fresh patrol faces the yeti along +x (yaw 90) and starts the forward leg.
            if (!movingBool)
            {
                transform.rotation = Quaternion.Euler(0f,90, 0f);
                movingBool = true;
                movingForwardBool = true;
            }
            if(movingBool && movingForwardBool)
            {
                // The coroutine clears movingForwardBool before its first yield, so this starts it
                // once, not every physics step.
                if(transform.position.x >= -2.1f)
                {
                    StartCoroutine("StopAndTurnAndStartBack");
                }
                else if(transform.position.x < -2.1f)
                {
                    movingForce = new Vector3(5, 3, 0);
                    // At x velocity 1.6 this step adds nothing; at 1.5 or below the push (5, 3, 0)
                    // is added.
                    if (rb.velocity.x <= speedLimit)
                    {
                        rb.AddForce(movingForce);
                    }
                }
            }
            if(movingBool && movingBackwardBool)
            {
                // StartOver clears movingBackwardBool before yielding, so it too starts only once.
                if(transform.position.x <= -3.1f)
                {
                    StartCoroutine("StartOver");
                }
                else if (transform.position.x > -3.1f)
                {
                    // The backward push is stronger than the forward one and is capped at -1.5 on
                    // x.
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
    /// Turns from yaw 90 to 180, plays the loader's yeti sound, gives three upward pushes 0.3 s
    /// apart, then turns on to 270 (facing -x). Only then does it enable the backward leg; the
    /// waits add up to 1.58 s.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack()
    {
        movingForwardBool = false;
        // Zeroing velocity stops forward momentum from carrying the yeti past the turn point.
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        yield return new WaitForSeconds(0.3f);
        loaderRef.YetiPorchSound(transform.position);
        rb.AddForce(new Vector3(0, 60, 0));
        yield return new WaitForSeconds(0.3f);
        rb.AddForce(new Vector3(0, 60, 0));
        yield return new WaitForSeconds(0.3f);
        rb.AddForce(new Vector3(0, 60, 0));
        yield return new WaitForSeconds(0.5f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 270f,0f);
        yield return new WaitForSeconds(0.03f);
        movingBackwardBool = true;
        yield return null;
    }
    /// <summary>
    /// Turns back from 270 to 90 in 30-degree steps 0.03 s apart, then waits 1.5 s before the
    /// forward leg resumes; movingBool stays true, so FixedUpdate skips its setup step.
    /// </summary>
    IEnumerator StartOver()
    {
        movingBackwardBool = false;
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        yield return new WaitForSeconds(1.5f);
        movingForwardBool = true;
        yield return null;
    }
    private void UpdateFireLocation()
    {
        // The fire has no parent, so its local position is its world position, kept 0.05 above the
        // yeti.
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }
}
