/*
 * Makes a roadside rider oscillate along x, between about -3.1 and -2.1, spinning a full turn plus
 * a half-turn at each end, until a collision turns it into a loose physics body. FixedUpdate
 * pushes it only while rb.freezeRotation is still true. Two coroutines run the spins and hand
 * control back by setting the forward or backward flag as their last step. OnTriggerEnter handles
 * player, world-object and bullet contacts alike by swapping to the mesh collider and unfreezing
 * rotation. Player hits add the death effects and the Loader call, and bullet hits add pin
 * scoring. Repeating invokes keep the fire on the body and re-arm scoring once the rider is 15
 * units behind the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Snowboarder1 : MonoBehaviour {
    public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    private GameObject fireGO;
    public Loader loaderRef;
    private bool playerHit;
    public GameObject explosion;
    public GameObject fire;
    public Rigidbody rb;
    public AudioClip explosionSound;
    public AudioClip hitSound;
    /// <summary>
    /// Leg flags pick which force FixedUpdate applies, and movingBool marks that the walk has been
    /// set up; while a spin runs both leg flags are false and no force is applied.
    /// </summary>
    private bool movingForwardBool;
    private bool movingBackwardBool;
    private bool movingBool;
    private MeshCollider meshColl;
    private CapsuleCollider capsuleColl;
    private Vector3 movingForce;
    /// <summary>
    /// Cap on x-speed for the pacing force; with velocity.x at 2.5 the push is applied, and at 3.2
    /// it is skipped for that step.
    /// </summary>
    private float speedLimit;
    private bool bulletHit;

	void Start ()
	{
		rb = GetComponent<Rigidbody> ();
		// Frozen rotation is the "still moving" switch: FixedUpdate steers only while it is true,
		// and each collision branch clears it.
		rb.freezeRotation = true;

		playerHit = false;

		meshColl = GetComponent<MeshCollider> ();
		capsuleColl = GetComponent<CapsuleCollider> ();

		speedLimit = 3.0f;

		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;

		bulletHit = false;
    }

	void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.tag == "Player" && playerHit == false) 
		{
			// The mesh collider replaces the capsule as the collision shape, and unfreezing
			// rotation lets the body tumble and ends the oscillation.
			meshColl.enabled = true;
			capsuleColl.enabled = false;

			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);	
			uniPlaceHolderObject.SetActive(false);	
			pinsPlaceHolderObject.SetActive(false);	
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation); //explosion

			fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270.0f,0.0f,0.0f)) as GameObject; 
			// Cancels a spin in progress so it cannot set a leg flag after the crash.
			StopAllCoroutines ();
			// The unparented fire's localPosition equals its world position, so this repeat keeps
			// it on the body every 0.02 s.
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);

            loaderRef.playerDiedInstantiatePinsAndUni();

			// Set last, so repeated player contacts skip the effects; nothing in this class clears
			// it again.
			playerHit = true;
        }

        // There is no once-only guard here, so each contact repeats the collider swap and the
        // unfreeze.
        if (otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
		{
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines ();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			movingBool = false;
			movingBackwardBool = false;
        }

		if (otherObject.tag == "Bullet" && bulletHit == false) 
		{
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines ();
			movingBool = false;
			movingBackwardBool = false;

			// Requires the bullet's collider to sit under a parent, because the Loader receives
			// that parent's name.
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);

			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			// Checks start 1 s after the hit and repeat every second until the rider has fallen
			// far enough behind.
			InvokeRepeating ("BulletHitCheckPosition", 1.0f, 1.0f);

			// Blocks a second score from the same rider until BulletHitCheckPosition re-arms it.
			bulletHit = true;

            loaderRef.ShotPersonWithPin();
        }
    }

	/// <summary>
	/// Re-arms scoring when the rider is more than 15 units behind the player on z. With the player
	/// at z 200 and the rider at z 184.5, 184.5 &lt; 185, so the flag clears and the repeat is
	/// cancelled.
	/// </summary>
	void BulletHitCheckPosition()
    {
		if (transform.position.z < (loaderRef.player.position.z - 15.0f)) 
		{
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
        }
    }

	void FixedUpdate()
	{
		if (rb.freezeRotation == true) 
		{
			// First physics step after Start: face yaw 90 and begin the forward leg.
			if (movingBool == false) 
			{
				transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);

				movingBool = true;
				movingForwardBool = true;
			}

			if (movingBool == true && movingForwardBool == true) 
			{
				// The spin coroutine clears movingForwardBool before its first yield, which
				// happens inside StartCoroutine, so only the first step past -2.1 starts it.
				if (transform.position.x >= -2.1f) 
				{
					StartCoroutine("StopAndTurnAndStartBack");
				} else
				{
					if (transform.position.x < -2.1f) {
						movingForce = new Vector3 (7.0f, 10.0f, 0.0f);
						// The check runs before the push, so a single step's force can take the
						// speed a little over the cap.
						if (rb.velocity.x <= speedLimit) {
							rb.AddForce (movingForce);
						}
					}
				}
            }

            if (movingBool == true && movingBackwardBool == true)
            {
                // StartOver clears movingBackwardBool before yielding, so it too is started only
                // once, when x first reaches -3.1.
                if (transform.position.x <= -3.1f)
                {
                    StartCoroutine("StartOver");
                }
                else
                {
                    if (transform.position.x > -3.1f)
                    {
                        // The backward force mirrors the forward one in x and keeps the same
                        // upward part.
                        movingForce = new Vector3(-7.0f, 10.0f, 0.0f);
                        if (rb.velocity.x >= -speedLimit)
                        {
                            rb.AddForce(movingForce);
                        }
                    }
                }
            }
        }
    }

	/// <summary>
	/// Stops the body, then makes 18 yaw steps 30 degrees apart: 120 up through 330, 0, then 30 on
	/// to 270. That is one full spin plus the half-turn from the starting heading of 90. There are
	/// 19 waits of 0.02 s, so the backward leg starts after about 0.38 s. Because each wait lasts
	/// at least one frame, the spin runs slower at frame rates below 50 per second.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack()
	{
		movingForwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 300.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 330.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		// A yaw of 0 is the same heading as 360, so the sequence keeps turning in the same
		// direction.
		transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 30.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 60.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		// Reaching 90 again completes the full spin; the next six steps make the half-turn to 270.
		transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
		yield return new WaitForSeconds(0.02f);
		// Hands control to the backward leg only after the last step has been shown for one wait.
		movingBackwardBool = true;

		yield return null;
	}

    /// <summary>
    /// Reverse spin: it halts the body, then makes 18 steps in the opposite sense, from 240 down
    /// through 0 and 330 back to 90. The waits add up to 18 × 0.02 s plus a final 1.0 s, about 1.36
    /// s before the forward leg resumes.
    /// </summary>
    IEnumerator StartOver()
    {
        movingBackwardBool = false;
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 60.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 30.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        // Going from 0 to 330 wraps below zero and keeps the same turning direction.
        transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 330.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 300.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
        yield return new WaitForSeconds(0.02f);
        transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
        // A longer rest at the 90 heading before the forward push starts again.
        yield return new WaitForSeconds(1.0f);
        movingForwardBool = true;

        yield return null;
    }


    /// <summary>
    /// Places the fire 0.05 above the rider's current position, matching its spawn height.
    /// </summary>
    void UpdateFireLocation()
    {
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }
}
