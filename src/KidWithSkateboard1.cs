/*
 * Moves a figure back and forth along x between about -3.1 and -2.1 while its Rigidbody rotation
 * is frozen, and knocks it over into free physics when a trigger touches it. FixedUpdate pushes it
 * with capped forces and, at each end, starts a coroutine that zeroes its velocity, spins it in
 * 30-degree steps and then sets the flag for the next leg. The three moving flags are the state
 * that hands control back and forth between FixedUpdate and those coroutines. OnTriggerEnter swaps
 * the capsule collider for the mesh collider and unfreezes rotation, which also turns
 * FixedUpdate's pacing off. A player touch ends the run through PlayerController.playerDead and
 * the Loader and leaves fire following the figure. A bullet hit is counted once, until
 * BulletHitCheckPosition finds the figure 15 units behind the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class KidWithSkateboard1 : MonoBehaviour
{

    /// <summary>
    /// Hidden together on a player touch, just before Loader.playerDiedInstantiatePinsAndUni is
    /// called.
    /// </summary>
    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    /// <summary>
    /// Must be set in the Inspector: the player and bullet branches and BulletHitCheckPosition all
    /// use it, the last through its player transform.
    /// </summary>
    public Loader loaderRef;

    public GameObject explosion;
    public GameObject fire;
    /// <summary>
    /// Assigned on a player touch before UpdateFireLocation starts repeating, so that method never
    /// sees it unset.
    /// </summary>
    GameObject fireGO;

    /// <summary>
    /// Public, but Start overwrites it with this object's own Rigidbody.
    /// </summary>
    public Rigidbody rb;
    public AudioClip explosionSound;
    public AudioClip hitSound;

    /// <summary>
    /// Set once the player touch is handled so the death, explosion and fire happen only once;
    /// nothing in this class clears it.
    /// </summary>
    bool playerHit;

    /// <summary>
    /// Each leg flag allows force on one leg only; both are false while a turn coroutine runs, so
    /// FixedUpdate neither pushes nor starts another coroutine then.
    /// </summary>
    bool movingForwardBool;
    bool movingBackwardBool;

    /// <summary>
    /// False until FixedUpdate first faces the figure along +x; the world-object and bullet
    /// branches set it back to false.
    /// </summary>
    bool movingBool;

    MeshCollider meshColl;
    CapsuleCollider capsuleColl;

    Vector3 movingForce;

    float speedLimit;

    /// <summary>
    /// Blocks counting a second bullet hit until BulletHitCheckPosition clears it.
    /// </summary>
    bool bulletHit;

    // Use this for initialization
    void Start()
    {

        rb = GetComponent<Rigidbody>();
        // Frozen rotation keeps the figure upright while pushed, and FixedUpdate also reads it as
        // the sign that no trigger has knocked it over yet.
        rb.freezeRotation = true;

        playerHit = false;

        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();

        // The push stops while x speed is above 3 toward the leg's end.
        speedLimit = 3f;

        // With all three false, the first FixedUpdate sets the facing and starts the forward leg.
        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;

        bulletHit = false;

    }


    /// <summary>
    /// The three tag checks are independent, but a collider has one tag, so at most one branch runs
    /// per call.
    /// </summary>
    void OnTriggerEnter(Collider otherObject)
    {

        if (otherObject.tag == "Player" && !playerHit)
        {

            // Mesh collider on, capsule off and rotation free: the figure tumbles under physics,
            // and FixedUpdate's pacing stops for good.
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;

            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);

            // Static flag read outside this class; here it is only set.
            PlayerController.playerDead = true;

            // Explosion appears half a unit above the pivot with the figure's rotation.
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);

            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            // Stops a turn that may be mid-way, so it cannot rotate the figure or set a leg flag
            // after the hit.
            StopAllCoroutines();
            // Runs at once and then every 0.02 seconds; nothing in this class cancels it.
            InvokeRepeating("UpdateFireLocation", 0f, .02f);

            AudioSource.PlayClipAtPoint(explosionSound, transform.position);

            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;

        }

        // Any of the four world-object tags knocks the figure over without the death handling, and
        // this branch has no guard, so it repeats on each new contact.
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

            // The bullet's parent name is what the Loader receives, so a bullet collider needs a
            // parent transform.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

            AudioSource.PlayClipAtPoint(hitSound, transform.position);

            // First check after one second, then every second, until BulletHitCheckPosition
            // cancels it.
            InvokeRepeating("BulletHitCheckPosition", 1f, 1f);

            bulletHit = true;

            loaderRef.ShotPersonWithPin();

        }

    }


    /// <summary>
    /// Clears bulletHit once the figure is more than 15 units behind the player on z, then stops
    /// its own calls. Example: player at z 100 gives a limit of 85; a figure at 84.5 resets, one at
    /// 85 does not.
    /// </summary>
    void BulletHitCheckPosition()
    {

        if (transform.position.z < loaderRef.player.position.z - 15)
        {

            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");

        }

    }


    /// <summary>
    /// Pacing runs only while rotation is frozen. The forward leg pushes +x until x reaches -2.1,
    /// then StopAndTurnAndStartBack runs; the backward leg pushes -x until x reaches -3.1, then
    /// StartOver runs.
    /// </summary>
    void FixedUpdate()
    {

        if (rb.freezeRotation == true)
        {

            // First pass, or after a trigger cleared movingBool: face +x (yaw 90) and begin the
            // forward leg.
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

                    // StartCoroutine runs to the first yield at once, clearing movingForwardBool
                    // before the next check, so each arrival starts one turn.
                    StartCoroutine("StopAndTurnAndStartBack");

                }


            }


            // Checked after the turn start, so on the step the end is reached the flag is already
            // false and no push is added.
            if (movingBool == true && movingForwardBool == true)
            {

                if (transform.position.x < -2.1f)
                {

                        movingForce = new Vector3(7f, 10f, 0f);

                    // The cap is tested before the push, so speed can end a little above it: at
                    // 2.9 the force is still added.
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

                    // Same single-start pattern: StartOver clears movingBackwardBool before its
                    // first yield.
                    StartCoroutine("StartOver");

                }


            }


            if (movingBool == true && movingBackwardBool == true)
            {

                if (transform.position.x > -3.1f)
                {

                    movingForce = new Vector3(-7f, 10f, 0f);

                    // Mirror of the forward cap: push only while velocity.x is no faster than -3.
                    if (rb.velocity.x >= -speedLimit)
                    {

                        rb.AddForce(movingForce);

                    }

                }


            }


        }



    }


    /// <summary>
    /// Halts the figure, then steps yaw +30 degrees every 0.02 seconds from 90 through 360 and on
    /// to 270, eighteen steps or 540 degrees, before the backward leg.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack()
    {
 
        movingForwardBool = false;

        rb.velocity = Vector3.zero;

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 300f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 330, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 0, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 30, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 60, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 90, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 120, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 150, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 180, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 210, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 240, 0);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0, 270, 0);

        yield return new WaitForSeconds(.02f);

        // Set last so the backward push starts only once the figure faces -x (yaw 270).
        movingBackwardBool = true;

        yield return null;

    }


    /// <summary>
    /// Halts the figure, then steps yaw -30 degrees from 270 down through 0 and round to 90, again
    /// eighteen steps or 540 degrees.
    /// </summary>
    IEnumerator StartOver()
    {

        movingBackwardBool = false;

        rb.velocity = Vector3.zero;

        // Backwards

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 90f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 60f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 30f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 0f, 0f);

        // Get Ready

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 330f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 300f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 270f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);

        yield return new WaitForSeconds(.02f);
        transform.rotation = Quaternion.Euler(0f, 90f, 0f);

        // One-second pause facing +x before the forward leg resumes.
        yield return new WaitForSeconds(1f);

        movingForwardBool = true;

        yield return null;

    }

    void UpdateFireLocation()
    {

        // fireGO was spawned without a parent, so this local position is the world position 0.05
        // above the figure.
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z);

    }

}
