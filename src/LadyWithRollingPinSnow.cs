/*
 * Drives a figure that paces along x between -2.1 and -3.1 and reacts to player, scenery and
 * bullet triggers. FixedUpdate pushes the Rigidbody while rotation is frozen and hands off to
 * StopAndTurnAndStartBack and StartOver at each end; these set movingBackwardBool and
 * movingForwardBool when they finish. Each trigger case unfreezes rotation, ending the pacing, and
 * stops the coroutines. A player hit sets PlayerController.playerDead and spawns explosion and
 * fire; a bullet hit notifies the Loader and blocks further bullet hits until the figure is 15
 * units behind the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LadyWithRollingPinSnow : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
    public GameObject explosion;
	public GameObject fire;
	/// <summary>
	/// Overwritten in Start by this object's own Rigidbody.
	/// </summary>
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound;

	private GameObject fireGO;
	/// <summary>
	/// Makes the death sequence run once; this class never clears it.
	/// </summary>
	private bool playerHit; 
	private bool movingForwardBool;
	private bool movingBackwardBool;
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Caps x speed at 2 in both directions; the push forces below are fixed and do not use it.
	/// </summary>
	private float speedLimit;
	/// <summary>
	/// Cleared only by BulletHitCheckPosition, once the figure is far enough behind the player.
	/// </summary>
	private bool bulletHit;
	
	void Start()
	{
		rb = GetComponent<Rigidbody>();
		rb.freezeRotation = true;
		playerHit = false;
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();			
		speedLimit = 2;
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
			// The collider swap and unfrozen rotation stop FixedUpdate from pacing the body while
			// rotation stays unfrozen.
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(new Vector3(270,0,0))) as GameObject;	
			StopAllCoroutines();
			// The fire has no parent, so its local position is its world position as it follows
			// the figure.
			InvokeRepeating("UpdateFireLocation", 0f, .02f);			
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni();
			playerHit = true;	
		}
		
		if(otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")	
		{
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
			// The bullet's collider must have a parent object, whose name goes to the Loader.
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
			bulletHit = true;
			loaderRef.ShotPersonWithPin();			
		}
	}
	
	//-------------------------------------------------------------------
	
	void BulletHitCheckPosition()
	{
		// Example: with the player at z 40, bulletHit clears once this figure is below z 25.
		if(transform.position.z < loaderRef.player.position.z - 15)
		{
			bulletHit = false;	
			CancelInvoke("BulletHitCheckPosition");
		}		
	}
	
	//-------------------------------------------------------------------

	void FixedUpdate()
	{	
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
				if(transform.position.x >= -2.1f)
				{
					// The coroutine clears movingForwardBool before its first yield, so it is
					// started only once per end.
					StartCoroutine("StopAndTurnAndStartBack");
				}
				else
				{
		        	if(transform.position.x < -2.1f)
		        	{			
						// Pushes along +x and a little upward, only while x speed is at most 2.
						movingForce = new Vector3(7, 3, 0);
						if(rb.velocity.x <= speedLimit)
						{
							rb.AddForce(movingForce);
						}			
					}		
				}
			}

			if(movingBool == true && movingBackwardBool == true)
			{
				if(transform.position.x <= -3.1f)
				{
					StartCoroutine("StartOver");
				}
				else
				{
					if(transform.position.x > -3.1f)
		        	{			
						// The return push has a larger upward part, 10 against 3 on the forward
						// leg.
						movingForce = new Vector3(-7, 10, 0);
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
	/// Pauses 0.25 s and turns to yaw 180; after 0.5 s it plays the Loader's sound here and pushes
	/// up by 105 for a hop, then after 1 s finishes turning to 270, about 2.02 s in all before the
	/// backward leg starts.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack()
	{
		movingForwardBool = false;
		rb.velocity = Vector3.zero;			
		yield return new WaitForSeconds(0.25f);
		transform.rotation = Quaternion.Euler(new Vector3(0,120,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,150,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,180,0));
		yield return new WaitForSeconds(0.5f);
		loaderRef.LadyWithRollingPinSound(transform.position);		
		rb.AddForce(new Vector3(0, 105, 0));		
		yield return new WaitForSeconds(1f);	
		transform.rotation = Quaternion.Euler(new Vector3(0,210,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,240,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,270,0));
		yield return new WaitForSeconds(0.15f);
		movingBackwardBool = true;
		yield return null;	
	}
						
	/// <summary>
	/// Turns from yaw 270 back to 90 in 30 degree steps, then rests 1 s, about 1.4 s in all, before
	/// the forward leg resumes.
	/// </summary>
	IEnumerator StartOver()
	{
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.25f);
		transform.rotation = Quaternion.Euler(new Vector3(0,240,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,210,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,180,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,150,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,120,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,90,0));
		yield return new WaitForSeconds(1f);
		movingForwardBool = true;
		yield return null;
	}
					
	/// <summary>
	/// Runs every 0.02 s after a player hit to keep the fire 0.05 above the figure.
	/// </summary>
	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + .05f, transform.position.z);
	}
}
