/*
 * Moves a figure slowly back and forth along x between -2.1 and -3.1 and handles its player,
 * scenery and bullet triggers. FixedUpdate pushes the Rigidbody only while rotation is frozen, and
 * at each end starts StopAndTurnAndStartBack or StartOver, which hand the next leg back through
 * movingBackwardBool and movingForwardBool. Each trigger case unfreezes rotation and stops the
 * coroutines, so pacing ends. A player hit sets PlayerController.playerDead, spawns explosion and
 * fire and notifies the Loader; a bullet hit notifies the Loader and is ignored afterwards until
 * the figure is 15 units behind the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OldManNewspaperSnow : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
    public GameObject explosion;
	public GameObject fire;
	/// <summary>
	/// Replaced in Start by this object's own Rigidbody.
	/// </summary>
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound;

	private GameObject fireGO;
	/// <summary>
	/// Guards the death sequence so it runs once; nothing here resets it.
	/// </summary>
	private bool playerHit; 
	private bool movingForwardBool;
	private bool movingBackwardBool;
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Caps x speed at 1 in both directions.
	/// </summary>
	private float speedLimit;
	/// <summary>
	/// Reset only by BulletHitCheckPosition.
	/// </summary>
	private bool bulletHit;
	
	void Start()
	{
		rb = GetComponent<Rigidbody>();
		rb.freezeRotation = true;
		playerHit = false;	
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();	
		speedLimit = 1;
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
			// Swaps the capsule for the mesh collider and unfreezes rotation, which stops
			// FixedUpdate pacing.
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
			// The fire has no parent, so the world coordinates written into its local position
			// keep it on the figure.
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
			// The bullet's collider needs a parent object; the Loader receives that parent's name.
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
		// Example: with the player at z 60, the guard clears once this figure is below z 45.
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
					// The coroutine clears movingForwardBool before its first yield, so it is not
					// started again on the next step.
					StartCoroutine("StopAndTurnAndStartBack");
				}
				else
				{
		        	if(transform.position.x < -2.1f)
		        	{			
						// Adds (5, 3, 0) only while x speed is at most 1.
						movingForce = new Vector3(5, 3, 0);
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
						// Adds (-7, 10, 0) only while x speed is no lower than -1.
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
	/// Pauses 0.3 s, turns from yaw 90 to 270 in six 30 degree steps 0.03 s apart, then waits 0.25
	/// s, about 0.7 s in all, before enabling the backward leg.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack()
	{
		movingForwardBool = false;
		rb.velocity = Vector3.zero;			
		yield return new WaitForSeconds(0.3f);
		transform.rotation = Quaternion.Euler(new Vector3(0,120,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,150,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,180,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,210,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,240,0));
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler(new Vector3(0,270,0));
		yield return new WaitForSeconds(0.25f);
		movingBackwardBool = true;
		yield return null;	
	}
						
	/// <summary>
	/// Turns from yaw 270 back to 90 in 30 degree steps and rests 1 s, about 1.4 s in all, before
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
