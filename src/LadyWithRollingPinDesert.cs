/*
 * Walks a figure back and forth along world x, between about -3.1 and -2.1, and reacts to player,
 * world-object and bullet trigger contacts in the same way as the other desert figures here.
 * FixedUpdate pushes while a leg flag is set, and each end hands off to a turn coroutine that
 * raises the other flag. At the forward end the turn waits, asks the loader for a sound at its
 * position and gives one upward push, so that turn takes about two seconds.
 */
using UnityEngine;
using System.Collections;

public class LadyWithRollingPinDesert : MonoBehaviour
{
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	
	public GameObject explosion;
	public GameObject fire;
	private GameObject fireGO;
	
	public Rigidbody rb;
	private bool playerHit;
	private bool movingForwardBool;
	private bool movingBackwardBool;
	
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	
	private bool movingBool;
	private Vector3 movingForce;
	
	public AudioClip explosionSound;
	public AudioClip hitSound;
	
	private float speedLimit;
	private bool bulletHit;
	
	void Start()
	{
		rb = GetComponent<Rigidbody> ();
		rb.freezeRotation = true;
		playerHit = false;
		
		meshColl = GetComponent<MeshCollider> ();
		capsuleColl = GetComponent<CapsuleCollider> ();
		
		// Forward steps add (7, 3, 0) and backward steps add (-7, 10, 0), each only while x speed
		// is within this limit.
		speedLimit = 2.0f;
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		
		bulletHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject)
	{
		if(otherObject.tag == "Player" && !playerHit)
		{
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;

			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			
			fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270.0f, 0.0f, 0.0f)) as GameObject;
			
			StopAllCoroutines();
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			
			loaderRef.playerDiedInstantiatePinsAndUni ();
			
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
		
		if(otherObject.tag == "Bullet" && !bulletHit)
		{
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines();
			movingBool = false;
			movingBackwardBool = false;
			// Needs a parent on the bullet collider, because the parent's name goes to the loader.
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			
			InvokeRepeating ("BulletHitCheckPosition", 1.0f, 1.0f);
			bulletHit = true;
			
			loaderRef.ShotPersonWithPin();
		}
	}
	
	void BulletHitCheckPosition()
	{
		// Re-arms once this object is more than 15 units behind the player in z. For example, with
		// the player at z 20, this object must be below z 5.
		if (transform.position.z < loaderRef.player.position.z - 15.0f)
		{
			bulletHit = false;
			CancelInvoke("BulletHitCheckPosition");
		}
	}
	
	void FixedUpdate()
	{
		// Every hit branch sets freezeRotation false, so after any contact this block stops
		// pushing and turning.
		if(rb.freezeRotation)
		{
			if(!movingBool)
			{
				transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
				movingBool = true;
				movingForwardBool = true;
			}
			
			// Each coroutine clears its leg flag before its first yield, so it starts only once
			// per end and FixedUpdate adds no force during the turn.
			if(movingBool && movingForwardBool)
			{
				if(transform.position.x >= -2.1f)
				{
					StartCoroutine ("StopAndTurnAndStartBack");
				}
			}
			if(movingBool && movingForwardBool)
			{
				if(transform.position.x < -2.1f)
				{
					movingForce = new Vector3(7.0f, 3.0f, 0.0f);
					if(rb.velocity.x <= speedLimit)
					{
						rb.AddForce(movingForce);
					}
				}
			}
			
			
			if(movingBool && movingBackwardBool)
			{
				if(transform.position.x <= -3.1f)
				{
					StartCoroutine ("StartOver");
				}
			}
			if(movingBool && movingBackwardBool)
			{
				if(transform.position.x > -3.1f)
				{
					movingForce = new Vector3(-7.0f, 10.0f, 0.0f);
					if(rb.velocity.x >= -speedLimit)
					{
						rb.AddForce(movingForce);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Waits about 2.02 s in total: 0.25 s still, yaw to 180, 0.5 s, sound and push, 1.0 s, yaw to
	/// 270, then 0.15 s.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack()
	{
		movingForwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.25f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds (0.5f);
		
		loaderRef.LadyWithRollingPinSound (transform.position);
		// A single push in the default force mode, applied for one physics step, so how high it
		// lifts the figure depends on the rigidbody's mass and the fixed timestep.
		rb.AddForce(new Vector3(0.0f, 105.0f, 0.0f));
		yield return new WaitForSeconds (1.0f);
		
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
		yield return new WaitForSeconds (0.15f);
		movingBackwardBool = true;
		
		yield return null;
	}
	
	/// <summary>
	/// Waits 0.25 s still, turns the yaw from 240 down to 90 in 0.03 s steps, then holds 1.0 s,
	/// about 1.4 s before the forward leg resumes.
	/// </summary>
	IEnumerator StartOver()
	{
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		
		yield return new WaitForSeconds (0.25f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		
		transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
		yield return new WaitForSeconds (1.0f);
		movingForwardBool = true;
		
		yield return null;
	}
	
	/// <summary>
	/// Keeps the fire, which has no parent, 0.05 above this object. It is invoked every 0.02 s
	/// after a player hit and never cancelled in this class.
	/// </summary>
	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
