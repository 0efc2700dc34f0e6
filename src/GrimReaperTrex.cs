/*
 * Drives a figure that walks back and forth along x while its rotation is frozen, and ends that
 * walk on impact. FixedUpdate pushes it forward until x reaches -2.1, and StopAndTurnAndStartBack
 * turns it and enables the backward leg. FixedUpdate then pushes it back until x falls to -3.1,
 * and StartOver turns it round again. A player, world-object or bullet contact unfreezes rotation,
 * swaps the capsule for the mesh collider and stops the coroutines, which ends the walk, since
 * FixedUpdate acts only while rotation is frozen. A bullet hit is reported once until the figure
 * falls 15 units behind the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GrimReaperTrex : MonoBehaviour {
    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;

    public Loader loaderRef;

    public GameObject explosion;
    public GameObject fire;
    public Rigidbody rb;

    public AudioClip explosionSound;
    public AudioClip hitSound;

    private GameObject fireGO;
    private bool playerHit;
    /// <summary>
    /// Leg flags: forward and backward are both false while a turn coroutine runs, so no force is
    /// applied mid-turn.
    /// </summary>
    private bool movingForwardBool;
    private bool movingBackwardBool;

    /// <summary>
    /// False until FixedUpdate first sets the starting rotation and begins the forward leg.
    /// </summary>
    private bool movingBool;

    private MeshCollider meshColl;

    private CapsuleCollider capsuleColl;

    private Vector3 movingForce;

    /// <summary>
    /// Limit on the size of the x velocity: force is added only while x velocity stays within plus
    /// or minus this value.
    /// </summary>
    private float speedLimit;

    /// <summary>
    /// Blocks repeated bullet handling until BulletHitCheckPosition clears it.
    /// </summary>
    private bool bulletHit;

    void Start() {
        rb = GetComponent<Rigidbody>();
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

    void OnTriggerEnter(Collider otherObject) {
        if (otherObject.tag == "Player" && !playerHit) {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            // Stops any turn in progress. Because freezeRotation is now false, FixedUpdate no
            // longer drives the walk.
            StopAllCoroutines();
            InvokeRepeating("UpdateFireLocation", 0, 0.02f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }        

        if (otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            // A reused figure starts its walk over; the stopped turn set no next leg.
            movingBool = false;
            movingBackwardBool = false;
        }

        if (otherObject.tag == "Bullet" && !bulletHit) {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            movingBool = false;
            movingBackwardBool = false;
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
            // The position check first runs after 1 s, then once a second.
            InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
            bulletHit = true;
            loaderRef.SecretGrimHit();
        }
    }

    void BulletHitCheckPosition() {
        // Example: with the player at z = 40, the flag clears once the figure's z is below 25.
        if (transform.position.z < (loaderRef.player.position.z - 15)) {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }

    void FixedUpdate() { 
        if (rb.freezeRotation) {
            if (!movingBool) {
                transform.rotation = Quaternion.Euler(0, 90, 0);
                movingBool = true;
                movingForwardBool = true;
            }
            if (movingBool && movingForwardBool) {
                // A coroutine runs up to its first yield inside StartCoroutine, so
                // movingForwardBool is already false by the next tick, and the turn starts only
                // once per leg.
                if (transform.position.x >= -2.1f) {
                    StartCoroutine("StopAndTurnAndStartBack");
                }
            }

            if (movingBool && movingForwardBool) {
                if (transform.position.x < -2.1f) {
                    movingForce = new Vector3(7, 3, 0);
                    // Force is only added while x velocity is at most 2, which limits forward
                    // speed.
                    if (rb.velocity.x <= speedLimit) {
                        rb.AddForce(movingForce);
                    }
                }                
            }

            if (movingBool && movingBackwardBool) {
                if (transform.position.x <= -3.1f) {
                    StartCoroutine("StartOver");
                    // Skips the backward force this tick. StartOver has already cleared
                    // movingBackwardBool, so the turn starts only once.
                    return;
                }

            }

            if (movingBool && movingBackwardBool) {
                if (transform.position.x > -3.1f) {
                    movingForce = new Vector3(-7, 7, 0);
                    // Backward speed cap: force is added only while x velocity is -2 or more.
                    if (rb.velocity.x >= -speedLimit) {
                        rb.AddForce(movingForce);
                    }
                }                
            }
        }
       
    }

    /// <summary>
    /// Turns from 90 to 270 degrees in 30-degree steps, pausing 0.5 s at 180. The waits add up to
    /// about 0.75 s before the backward leg is enabled.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack() {
        movingForwardBool = false;
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 120, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 150, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 180, 0);
        yield return new WaitForSeconds(0.5f);
        transform.rotation = Quaternion.Euler(0, 210, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 240, 0);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0, 270, 0);        
        yield return new WaitForSeconds(0.1f);
        movingBackwardBool = true;
        yield return null;
    }

    /// <summary>
    /// Turns from 270 back to 90 degrees in 30-degree steps, then waits 1.25 s before the forward
    /// leg. movingBool stays true, so FixedUpdate does not reset the rotation.
    /// </summary>
    IEnumerator StartOver() {       
        movingBackwardBool = false;
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.03f);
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
        yield return new WaitForSeconds(1.25f);
        movingForwardBool = true;
        yield return null;
    }

    void UpdateFireLocation() {
        // The fire is created without a parent, so its localPosition equals its world position.
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }


}
