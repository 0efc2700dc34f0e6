/*
 * Drives a figure that paces back and forth along the x axis and reacts to triggers from the
 * player, scenery and bullets. While rotation is frozen, FixedUpdate pushes the Rigidbody toward x
 * -2.1, starts StopAndTurnAndStartBack there, then pushes back toward -3.1 and runs StartOver. The
 * two coroutines hand control back to FixedUpdate through movingBackwardBool and
 * movingForwardBool. Each trigger case in OnTriggerEnter unfreezes rotation, which halts the
 * pacing, and stops the coroutines. A player hit sets the shared PlayerController.playerDead flag,
 * spawns explosion and fire and tells the Loader; a bullet hit reports to the Loader and arms a
 * repeating check that allows bullet hits again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class KidWithSkateboardSnow : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
    public GameObject explosion;
	public GameObject fire;
	/// <summary>
	/// Replaced in Start by this object's own Rigidbody, so any value set in the Inspector is
	/// overwritten.
	/// </summary>
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound;

	/// <summary>
	/// Fire spawned on a player hit; UpdateFireLocation moves it with this figure every 0.02 s from
	/// then on.
	/// </summary>
	private GameObject fireGO;
	/// <summary>
	/// Set on the first player contact so the death sequence runs once; nothing in this class
	/// clears it.
	/// </summary>
	private bool playerHit; 
	private bool movingForwardBool;
	private bool movingBackwardBool;
	/// <summary>
	/// False until the first FixedUpdate faces the figure along +x and starts the forward leg; the
	/// forward and backward flags then mark which leg FixedUpdate drives, and both are false while
	/// a turn coroutine runs.
	/// </summary>
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Cap on x speed in either direction; it also feeds the push forces, so with 3 the forward
	/// force is (7, 10, 0) and the return force is (-7, 10, 0).
	/// </summary>
	private float speedLimit;
	/// <summary>
	/// Blocks repeat bullet hits until BulletHitCheckPosition sees the figure fall 15 units behind
	/// the player.
	/// </summary>
	private bool bulletHit;
	
	void Start()
	{
		rb = GetComponent<Rigidbody>();
		// Frozen rotation is the condition FixedUpdate checks before pacing; the trigger handlers
		// clear it.
		rb.freezeRotation = true;
		playerHit = false;	
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();	
		speedLimit = 3;
		movingBool = false;	
		movingForwardBool = false;	
		movingBackwardBool = false;
		bulletHit = false;	
	}
	
	//-------------------------------------------------------------------
	
	void OnTriggerEnter(Collider otherObject)
	{
		//player collision function 
		if(otherObject.tag == "Player" && playerHit == false)
		{
			// Swaps the capsule for the mesh collider and lets the body tumble; with rotation
			// unfrozen, FixedUpdate stops pacing it.
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);
			// The fire is spawned without a parent, so UpdateFireLocation can write world
			// coordinates into its local position.
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(new Vector3(270,0,0))) as GameObject;	
			// Stops a turn in progress so it cannot keep rotating the body after the hit.
			StopAllCoroutines();
			InvokeRepeating("UpdateFireLocation", 0f, .02f);			
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni();
			playerHit = true;	
		}

		if(otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")	
		{
			// Same collider swap and unfreeze as a player hit, without the death effects.
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			movingBool = false;
			movingBackwardBool = false;
		}
		
		//bullet collision function 
		if(otherObject.tag == "Bullet" && bulletHit == false)
		{
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines();
			movingBool = false;
			movingBackwardBool = false;
			// The bullet's collider must sit under a parent object, because the Loader receives
			// that parent's name.
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			// First check after 1 s, then once a second until the figure falls behind the player.
			InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
			bulletHit = true;
			loaderRef.ShotPersonWithPin();			
		}
	}
	
	//-------------------------------------------------------------------
	
	void BulletHitCheckPosition()
	{
		// Example: with the player at z 100, the check passes once this figure is below z 85; it
		// then clears the guard and stops repeating.
		if(transform.position.z < loaderRef.player.position.z - 15)
		{
			bulletHit = false;	
			CancelInvoke("BulletHitCheckPosition");
		}		
	}
	
	//-------------------------------------------------------------------

	void FixedUpdate()
	{	
		// Pacing runs only while rotation is frozen, which holds from Start until a trigger
		// handler clears it.
		if(rb.freezeRotation == true)
		{
			if(movingBool == false)
			{
				transform.rotation = Quaternion.Euler(new Vector3(0,90,0));
				movingBool = true;
				movingForwardBool = true;		
			}
	
			if(movingBool == true && movingForwardBool == true)
			{
				// The coroutine clears movingForwardBool before its first yield, so later steps
				// past -2.1 do not start it again.
				if(transform.position.x >= -2.1f)
				{
					StartCoroutine("StopAndTurnAndStartBack");
				}
				else
				{
		        	if(transform.position.x < -2.1f)
		        	{			
						// Force is added only while x speed is at most 3, so speed settles near
						// the cap; the y part pushes upward as well.
						movingForce = new Vector3(speedLimit + 4, speedLimit + 7, 0);
						if(rb.velocity.x <= speedLimit)
						{
							rb.AddForce(movingForce);
						}			
					}		
				}
			}

			if(movingBool == true && movingBackwardBool == true)
			{
				// StartOver likewise clears movingBackwardBool at once, so it starts a single time
				// per end.
				if(transform.position.x <= -3.1f)
				{
					StartCoroutine("StartOver");
				}
				else
				{
					if(transform.position.x > -3.1f)
		        	{			
						movingForce = new Vector3(-speedLimit - 4, speedLimit + 7, 0);
						if(rb.velocity.x >= -speedLimit)
						{
							rb.AddForce(movingForce);
						}				
					}				
				}
			}
		}
	}
	
	/// <summary>
	/// Stops the body, then turns it in 30 degree steps from yaw 90 through a full spin to 270, 540
	/// degrees in all; the 19 waits of 0.02 s take 0.38 s before the backward leg starts.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack()
	{
		movingForwardBool = false;
		rb.velocity = Vector3.zero;			
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,120,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,150,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,180,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,210,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,240,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,270,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,300,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,330,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,0,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,30,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,60,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,90,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,120,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,150,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,180,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,210,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,240,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,270,0));
		yield return new WaitForSeconds(0.02f);
		movingBackwardBool = true;
		yield return null;	
	}
						
	/// <summary>
	/// Turns 540 degrees the other way, from 270 down to 90, then rests 1 s, about 1.36 s in all,
	/// before the forward leg resumes.
	/// </summary>
	IEnumerator StartOver()
	{
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,240,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,210,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,180,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,150,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,120,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,90,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,60,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,30,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,0,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,330,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,300,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,270,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,240,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,210,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,180,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,150,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,120,0));
		yield return new WaitForSeconds(0.02f);
		transform.rotation = Quaternion.Euler(new Vector3(0,90,0));
		yield return new WaitForSeconds(1f);
		movingForwardBool = true;
		yield return null;
	}
	
	/// <summary>
	/// Called every 0.02 s after a player hit to keep the fire 0.05 above the figure.
	/// </summary>
	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + .05f, transform.position.z);
	}
}
