/*
 * Drives a figure that paces along x between -3.1 and -2.1, turning around with stepped rotation
 * coroutines, until something knocks it over. Movement only runs while rb.freezeRotation is true,
 * so every hit path unfreezes rotation, swaps the capsule collider for the mesh collider and stops
 * the coroutines, which ends the walk and lets physics tumble it. A player hit also hides the
 * player placeholders, sets PlayerController.playerDead, spawns an explosion and a tracking fire,
 * and asks the Loader for the death spawn. A bullet hit reports to the Loader and is latched until
 * the figure is 15 units behind the player.
 */
using UnityEngine;
using System.Collections;


public class KidWithSkateboardWhite : MonoBehaviour
{
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;	
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
    public Rigidbody rb;    
	GameObject fireGO;
	public AudioClip explosionSound;
	public AudioClip hitSound;
    bool playerHit;
    /// <summary>
    /// movingBool marks that the walk has been set up. movingForwardBool and movingBackwardBool
    /// pick the leg FixedUpdate drives, and both are false while a turn coroutine runs.
    /// </summary>
    bool movingForwardBool;
    bool movingBackwardBool;
    bool movingBool;
    MeshCollider meshColl;
    CapsuleCollider capsuleColl;
    Vector3 movingForce;
    /// <summary>
    /// Cap on x speed in each direction; force is added only while velocity.x is within ±3.
    /// </summary>
    float speedLimit;
    bool bulletHit;
	
	void Start()
	{
        rb = GetComponent<Rigidbody>();
        // Frozen rotation also serves as the still-walking flag that FixedUpdate checks.
        rb.freezeRotation = true;
        playerHit = false;
        meshColl = GetComponent<MeshCollider>();
        capsuleColl = GetComponent<CapsuleCollider>();
        speedLimit = 3f;
        movingBool = false;
        movingForwardBool = false;
        movingBackwardBool = false;
        bulletHit = false;
	}

    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.tag == "Player")
        {
            if (!playerHit)
            {
                // Switching to the mesh collider with rotation unfrozen lets the body tip over,
                // and FixedUpdate stops driving it from here on.
                meshColl.enabled = true;
                capsuleColl.enabled = false;
                rb.freezeRotation = false;
                characterPlaceHolderObject.SetActive(false);
                uniPlaceHolderObject.SetActive(false);
                pinsPlaceHolderObject.SetActive(false);
                PlayerController.playerDead = true;
                Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, 
                    transform.position.z), transform.rotation);
                fireGO = Instantiate(fire, new Vector3(transform.position.x, 
                    transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
                // Ends any running turn coroutine so it cannot set rotation or re-enable a walking
                // leg after the crash.
                StopAllCoroutines();
                InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
		        AudioSource.PlayClipAtPoint(explosionSound, transform.position);
                loaderRef.playerDiedInstantiatePinsAndUni();
                playerHit = true;
            }
        }
        if (otherObject.tag == "WorldObject" || 
            otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" ||
            otherObject.tag == "WorldObjectMovingLane6")
        {
            // Any world object knocks the figure over the same way, with no death effects and no
            // Loader calls.
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            // A reused figure starts its walk over; the stopped turn set no next leg.
            movingBool = false;
            movingBackwardBool = false;
        }
        // Because !bulletHit is part of the condition, a latched figure ignores bullets entirely,
        // with no hit sound and no bullet handoff.
        if (otherObject.tag == "Bullet" && !bulletHit)
        {
            meshColl.enabled = true;
            capsuleColl.enabled = false;
            rb.freezeRotation = false;
            StopAllCoroutines();
            movingBool = false;
            movingBackwardBool = false;
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
                InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
                bulletHit = true;
            loaderRef.ShotPersonWithPin();
            
        }
    }
    void BulletHitCheckPosition()
    {
        if (transform.position.z < (loaderRef.player.position.z - 15f))
        {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }


    /// <summary>
    /// Physics-step walk. Example: starting at x=-3 heading +x, force (7,10,0) is added while
    /// velocity.x is at most 3. On reaching -2.1 the turn coroutine zeroes velocity and clears
    /// movingForwardBool, then after its steps sets movingBackwardBool for the return leg toward
    /// -3.1.
    /// </summary>
    void FixedUpdate()
    {
        if (rb.freezeRotation == true)
        {
            if (!movingBool)
            {
                // First setup only: face 90° about y and start the forward leg.
                transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                movingBool = true;
                movingForwardBool = true;
            }
            if (movingBool && movingForwardBool) 
            {
                if (transform.position.x >= -2.1f)
                {
                    // movingForwardBool is cleared in the coroutine's first step, before its first
                    // yield, so the next physics step does not start a second turn.
                    StartCoroutine("StopAndTurnAndStartBack");
                }
                else if (transform.position.x < -2.1f)
                {
                    // The x speed check gates the whole force, so the y part is added only while
                    // the x speed is under the cap.
                    movingForce = new Vector3(7f, 10f, 0f);
                    if (rb.velocity.x <= speedLimit)
                    {
                        rb.AddForce(movingForce);
                    }
                }
            }
            if (movingBool && movingBackwardBool)
            {
                if (transform.position.x <= -3.1f)
                {
                    // Low-end turnaround, mirroring the forward check; StartOver clears
                    // movingBackwardBool before yielding.
                    StartCoroutine("StartOver");
                }
                else if (transform.position.x > -3.1f)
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
    /// Spins in 30° steps every 0.02 s from 120° to 270° about y, passing through a full extra turn
    /// (18 steps, about 0.38 s). It then sets movingBackwardBool so FixedUpdate drives the return
    /// leg.
    /// </summary>
    IEnumerator StopAndTurnAndStartBack()
    {
        movingForwardBool = false;
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 270f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 300f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 330f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 0f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 30f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 60f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 270f, 0f);
        yield return new WaitForSeconds(0.02f);
        movingBackwardBool = true;
        yield return null;
    }
    /// <summary>
    /// Turns in 30° steps from 240° back down to 90°, again through a full extra turn. It then
    /// waits 1 s before re-enabling the forward leg, so the figure pauses at the start point.
    /// </summary>
    IEnumerator StartOver()
    {
        movingBackwardBool = false;
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 60f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 30f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 0f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 330f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 300f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 270f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 240f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 210f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 150f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 120f, 0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        yield return new WaitForSeconds(1f);
        movingForwardBool = true;
        yield return null;
    }
    


    /// <summary>
    /// Keeps the fire started by a player hit at the figure's position plus 0.05 in y.
    /// </summary>
    void UpdateFireLocation()
    {
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, 
            transform.position.z);
    }
}
