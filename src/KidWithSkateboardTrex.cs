/*
 * Moves a physics-driven figure back and forth along x between -3.1 and -2.1 and reacts to trigger
 * contacts. FixedUpdate pushes it only while the Rigidbody's rotation is frozen. The two turn
 * coroutines zero the velocity, step the yaw and then switch on the next leg's flag, which
 * FixedUpdate reads to pick the push direction. Every contact branch in OnTriggerEnter unfreezes
 * rotation and stops the coroutines, which ends the patrol. A player contact triggers the
 * explosion, fire and Loader call once; a bullet contact reports to the Loader and ignores further
 * bullets until BulletHitCheckPosition finds the figure 15 units behind the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class KidWithSkateboardTrex : MonoBehaviour
{
    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    /// <summary>
    /// Must be assigned: both the player and bullet branches call into it, and
    /// BulletHitCheckPosition reads its player transform every second.
    /// </summary>
    public Loader loaderRef;

    public GameObject explosion;
    public GameObject fire;
    /// <summary>
    /// Public for the Inspector, but Start replaces any assigned value with this object's own
    /// Rigidbody.
    /// </summary>
    public Rigidbody rb;
    public AudioClip explosionSound;
    public AudioClip hitSound;

    /// <summary>
    /// Set only in the player branch, right before the UpdateFireLocation repeat starts, so that
    /// repeat always has an instance to move.
    /// </summary>
    GameObject fireGO;

    /// <summary>
    /// Set at the end of the first player contact so the explosion, fire and Loader call happen
    /// once; nothing in this class clears it.
    /// </summary>
    bool playerHit;

    /// <summary>
    /// Both leg flags are false for the whole of each turn coroutine, so FixedUpdate adds no push
    /// while a turn is running.
    /// </summary>
    bool movingForwardBool;
    bool movingBackwardBool;
    /// <summary>
    /// False means the patrol has not been set up; the next FixedUpdate faces the figure down +x
    /// and starts the forward leg.
    /// </summary>
    bool movingBool;

    /// <summary>
    /// Every contact branch enables the mesh collider and disables the capsule, so after any hit
    /// the figure collides with its mesh shape.
    /// </summary>
    MeshCollider meshColl;
    CapsuleCollider capsuleColl;

    Vector3 movingForce;

    /// <summary>
    /// FixedUpdate adds push only while velocity.x has not passed this value in the direction of
    /// travel.
    /// </summary>
    float speedLimit;

    /// <summary>
    /// Blocks repeat bullet handling until BulletHitCheckPosition sees the figure far enough behind
    /// the player.
    /// </summary>
    bool bulletHit;



    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        // Frozen rotation keeps physics from tipping the figure, and FixedUpdate uses it as its on
        // switch, so unfreezing it in OnTriggerEnter also halts the patrol.
        rb.freezeRotation = true;
        playerHit = false;

        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();

        speedLimit = 3.0f;

        // All three flags start false so the first FixedUpdate takes the setup path.
        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;

        bulletHit = false;



    }

    /// <summary>
    /// The player branch and the world-object branch exclude each other, while the bullet check
    /// stands as its own if; each branch first swaps colliders, unfreezes rotation and stops
    /// coroutines.
    /// </summary>
    private void OnTriggerEnter(Collider otherObject)
    {

        if (otherObject.tag == "Player" && playerHit == false)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);

            PlayerController.playerDead = true;

            // The explosion spawns 0.5 above the origin with the figure's rotation; the fire
            // spawns 0.05 above, pitched 270 on x, and is kept so it can be moved.
            Instantiate(explosion, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 0.5f, gameObject.transform.position.z), gameObject.transform.rotation);
            fireGO = Instantiate(fire, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 0.05f, gameObject.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;

            // Stops a turn in progress so it cannot keep rotating the now-free body or switch a
            // leg flag back on.
            StopAllCoroutines();
            // Starts at once and repeats every 0.02 s so the fire follows the body as it moves;
            // nothing in this class cancels it.
            InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);

            AudioSource.PlayClipAtPoint(explosionSound, gameObject.transform.position);

            loaderRef.playerDiedInstantiatePinsAndUni();

            playerHit = true;
        }

        else if(otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
        {
            // Unfreezing rotation makes FixedUpdate skip its whole body from here on; the patrol
            // only resumes if freezeRotation becomes true again, and then the setup path runs
            // because movingBool is false.
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            // A reused figure starts its walk over; the stopped turn set no next leg.
            movingBool = false;
            movingBackwardBool = false;
        }

        // bulletHit keeps a second bullet from repeating this block until BulletHitCheckPosition
        // clears it.
        if (otherObject.tag == "Bullet" && !bulletHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            movingBool = false;
            movingBackwardBool = false;




            // Passes the name of the bullet collider's parent, so the collider needs a parent or
            // this throws before the sound and flag below.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

            AudioSource.PlayClipAtPoint(hitSound, gameObject.transform.position);

            // The first check runs after 1 s, then once a second until the distance condition in
            // BulletHitCheckPosition is met.
            InvokeRepeating("BulletHitCheckPosition", 1.0f, 1f);

            bulletHit = true;

            loaderRef.ShotPersonWithPin();




        }


    }

    /// <summary>
    /// Example: with the player at z 40, a figure at z 24 passes (24 &lt; 25) and is reset, while
    /// one at z 25 does not, so polling continues.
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
    /// The patrol goes forward (+x) until x reaches -2.1, turns, goes backward (-x) until x reaches
    /// -3.1, turns again and repeats; nothing here runs once rotation has been unfrozen.
    /// </summary>
    private void FixedUpdate()
    {
        if(rb.freezeRotation == true)
        {
            if(movingBool == false)
            {
                // Yaw 90 points the model's forward axis along +x, the direction of the forward
                // push.
                gameObject.transform.rotation = Quaternion.Euler(0, 90, 0);
                movingBool = true;
                movingForwardBool = true;
            }

            if(movingBool == true && movingForwardBool == true)
            {
                if(gameObject.transform.position.x >= -2.1f)
                {
                    // StartCoroutine runs the coroutine up to its first yield right away, so
                    // movingForwardBool is already false at the next check. That keeps the push
                    // off this tick and stops the coroutine from starting again next tick.
                    StartCoroutine("StopAndTurnAndStartBack");
                }
            }

            if(movingBool == true && movingForwardBool == true)
            {
                if(gameObject.transform.position.x < -2.1f)
                {
                    // The speed check below looks only at velocity.x, so the y part of 10 is added
                    // whenever the x part is.
                    movingForce = new Vector3(7, 10, 0);

                    // Example with speedLimit 3: at vx 2.9 the push is added, and at vx 3.2 it is
                    // skipped until vx is back at 3 or below.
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
                    // StartOver clears movingBackwardBool before it first yields, and the return
                    // skips the backward push for this tick.
                    StartCoroutine("StartOver");
                    return;
                }
            }
            if (movingBool == true && movingBackwardBool == true)
            {
                if (gameObject.transform.position.x > -3.1f)
                {
                    movingForce = new Vector3(-7, 10, 0);

                    // This mirrors the forward cap: at vx -3.2 no force is added, and at vx -2.9
                    // it is.
                    if (rb.velocity.x >= -speedLimit)
                    {
                        rb.AddForce(movingForce);
                    }

                }
            }
        }

    }

    /// <summary>
    /// Turns at the -2.1 end. Yaw goes up in 30° steps from 90 through a full circle and on to 270,
    /// which is 18 steps and 19 waits of 0.02 s (about 0.38 s, since each wait lasts at least a
    /// frame), so the figure ends facing -x.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack()
    {
        // Cleared before the first yield; FixedUpdate stops pushing forward and does not start
        // this coroutine again.
        movingForwardBool = false;
        // Removes the remaining forward speed so the figure stops at the turning point.
        rb.velocity = Vector3.zero;

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 300, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 330, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 0, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 30f, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 60f, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 90, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(0.02f);

        // Set only after the last rotation, so the backward push starts with the figure already
        // facing -x.
        movingBackwardBool = true;

        

        

        yield return null;


        
    }

    /// <summary>
    /// Turns at the -3.1 end. Yaw goes down in 30° steps from 240 through a full circle to 90
    /// (facing +x), which is 18 steps, then a 1 s hold, about 1.36 s in all.
    /// </summary>
    IEnumerator StartOver()
    {
        movingBackwardBool = false;
        rb.velocity = Vector3.zero;

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 90, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 60, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 30, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 0, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 330, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 300, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(0.02f);

        gameObject.transform.rotation = Quaternion.Euler(0, 90, 0);

        // The figure stands still, facing +x, before FixedUpdate starts pushing again.
        yield return new WaitForSeconds(1.0f);

        movingForwardBool = true;

       



        yield return null;



    }

    void UpdateFireLocation()
    {
        // fireGO was instantiated without a parent, so its localPosition is its world position;
        // this keeps the fire 0.05 above the body.
        fireGO.transform.localPosition = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 0.05f, gameObject.transform.position.z);
    }
}
