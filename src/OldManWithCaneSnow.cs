/*
 * Drives a roadside figure that paces back and forth along x, between about -3.1 and -2.1, until
 * something runs into it and turns it into a loose physics body. FixedUpdate pushes it only while
 * rb.freezeRotation is still true. Two coroutines perform the turn at each end and hand control
 * back by setting the forward or backward flag when they finish. OnTriggerEnter ends the walk on
 * any player, world-object or bullet contact and reports player deaths and pin shots to the
 * Loader. Repeating invokes then keep the fire on the fallen body, or re-arm bullet scoring once
 * the figure is 15 units behind the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OldManWithCaneSnow : MonoBehaviour 
{

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	private GameObject fireGO;
	public Loader loaderRef;

	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;

	public AudioClip explosionSound;	
	public AudioClip hitSound;

	private bool playerHit;

	/// <summary>
	/// Walk state: movingBool says the walk has been set up, and the two leg flags pick which force
	/// FixedUpdate applies; during a turn both leg flags are false, so no force is applied.
	/// </summary>
	private bool movingForwardBool;
	private bool movingBackwardBool;
	private bool movingBool;

	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;

	private Vector3 movingForce;

	private float speedLimit;

	private bool bulletHit;


	void Start ()
	{
		rb = GetComponent<Rigidbody> ();
		// Frozen rotation doubles as the "still walking" switch: FixedUpdate steers only while it
		// stays true, and every collision branch below clears it.
		rb.freezeRotation = true;

		playerHit = false;

		meshColl = GetComponent<MeshCollider> ();
		capsuleColl = GetComponent<CapsuleCollider> ();

		// Cap on x-speed for the pacing force; with velocity.x at 0.5 the forward push is applied,
		// and at 0.9 it is skipped for that step.
		speedLimit = 0.8f;

		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;

		bulletHit = false;
    }

	void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.tag == "Player" && !playerHit) 
		{
			// The capsule is switched off and the mesh collider takes over as the collision shape,
			// and unfreezing rotation lets the body tumble and stops FixedUpdate from walking it.
			meshColl.enabled = true;
			capsuleColl.enabled = false;

			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;

			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation); //explosion

			fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270.0f,0.0f,0.0f)) as GameObject; 
			// Halts a turn in progress so it cannot later set a leg flag on the fallen body.
			StopAllCoroutines ();
			// The fire is spawned without a parent, so copying world coordinates into its
			// localPosition every 0.02 s keeps it on the moving body.
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);

			loaderRef.playerDiedInstantiatePinsAndUni();

			// Set last, so that later player contacts skip this whole branch; nothing in this
			// class resets it.
			playerHit = true;
        }

		// There is no once-only guard here, so every such contact repeats the collider swap and
		// the unfreeze.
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

		if (otherObject.tag == "Bullet" && !bulletHit) 
		{
			meshColl.enabled = true;
			capsuleColl.enabled = false;

			rb.freezeRotation = false;
			StopAllCoroutines ();
			movingBool = false;
			movingBackwardBool = false;

			// The bullet's collider must have a parent, because the Loader is passed that parent's
			// name.
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);

			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			// The first check runs 1 s after the hit and then repeats every second until scoring
			// is re-armed.
			InvokeRepeating ("BulletHitCheckPosition", 1.0f, 1.0f);

			bulletHit = true;
            loaderRef.ShotPersonWithPin();
		}
	}

	/// <summary>
	/// Re-arms bullet scoring once the figure is more than 15 units behind the player on z. For
	/// example, with the player at z 100 and the figure at z 84, 84 &lt; 85, so the flag clears and
	/// the repeat stops.
	/// </summary>
	void BulletHitCheckPosition()
    {
		if (transform.position.z < (loaderRef.player.position.z - 15.0f)) {
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
        }
    }

	void FixedUpdate()
	{
		if (rb.freezeRotation == true) {
			// First physics step after Start: face yaw 90 and begin the forward leg.
			if (movingBool == false) 
			{
				transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);

				movingBool = true;
				movingForwardBool = true;
			}

			if (movingBool == true && movingForwardBool == true) 
			{
				// StartCoroutine runs the turn up to its first yield straight away, and that part
				// clears movingForwardBool, so the turn starts only once, on the first step past
				// -2.1.
				if (transform.position.x >= -2.1f) 
				{
					StartCoroutine("StopAndTurnAndStartBack");
				} else
				{
					if (transform.position.x < -2.1f) {
						movingForce = new Vector3 (5.0f, 3.0f, 0.0f);
						// The speed check comes before the push, so one step's push can carry the
						// speed slightly past the cap.
						if (rb.velocity.x <= speedLimit) {
							rb.AddForce (movingForce);
						}
					}
				}
            }

            if (movingBool == true && movingBackwardBool == true)
            {
                // Same pattern on the way back: StartOver clears movingBackwardBool before its
                // first yield, so it starts once, when x reaches -3.1.
                if (transform.position.x <= -3.1f)
                {
                    StartCoroutine("StartOver");
                }
                else
                {
                    if (transform.position.x > -3.1f)
                    {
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
	/// Stops the body and pauses 0.5 s, steps the yaw from 90 to 270 in 30-degree steps 0.03 s
	/// apart, pauses another 0.5 s, then starts the backward leg. The whole turn takes about 1.15
	/// s.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack()
	{
		movingForwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.5f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
		yield return new WaitForSeconds(0.5f);
		movingBackwardBool = true;

		yield return null;
	}

    /// <summary>
    /// Mirror of the forward turn: it halts the body, steps the yaw from 270 back down to 90 over
    /// about 1.15 s, then resumes the forward leg.
    /// </summary>
    IEnumerator StartOver()
    {
        movingBackwardBool = false;
        rb.velocity = Vector3.zero;
        yield return new WaitForSeconds(0.5f);
        transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
        yield return new WaitForSeconds(0.03f);
        transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
        yield return new WaitForSeconds(0.5f);
        movingForwardBool = true;

        yield return null;
    }

    /// <summary>
    /// Uses the same 0.05 height offset as the fire's spawn point, so the fire does not jump on the
    /// first update.
    /// </summary>
    void UpdateFireLocation()
    {
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }
}
