/*
 * Walks a figure back and forth along world x, between about -3.1 and -2.1, with rigidbody forces,
 * and reacts to trigger contacts with the player, world objects and bullets. Compared with
 * GrimReaperDesert and LadyWithRollingPinDesert, it allows x speed up to 3, pushes with an upward
 * component of 10 on both legs, and spins one and a half turns at each end instead of half a turn.
 * FixedUpdate and the two turn coroutines hand control back and forth through the leg flags, and
 * any hit ends this by unfreezing rotation.
 */
using UnityEngine;
using System.Collections;

public class KidWithSkateboardDesert : MonoBehaviour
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
		
		// Compared against rb.velocity.x directly on the forward leg and against its negation on
		// the backward leg.
		speedLimit = 3.0f;
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		
		bulletHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject)
	{
		// Hides the three placeholder objects, sets the static PlayerController.playerDead and has
		// the loader spawn pins and uni. The explosion appears 0.5 above this object and the fire
		// 0.05 above it.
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
			
			// Stopping coroutines mid-turn leaves the yaw wherever the last step put it.
			StopAllCoroutines();
			// InvokeRepeating, CancelInvoke and StartCoroutine here find methods by their string
			// names, so renaming those methods breaks them without a compile error.
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			
			// PlayClipAtPoint plays through a temporary audio source at this point, so it needs no
			// AudioSource on this object.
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
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			
			// The first check comes after one second and then once a second, until
			// BulletHitCheckPosition cancels it.
			InvokeRepeating ("BulletHitCheckPosition", 1.0f, 1.0f);
			bulletHit = true;
			
			loaderRef.ShotPersonWithPin();
		}
	}
	
	void BulletHitCheckPosition()
	{
		// Needs the loader's player to be assigned. With the player at z 50, this object re-arms
		// at any z below 35.
		if (transform.position.z < loaderRef.player.position.z - 15.0f)
		{
			bulletHit = false;
			CancelInvoke("BulletHitCheckPosition");
		}
	}
	
	void FixedUpdate()
	{
		if(rb.freezeRotation)
		{
			if(!movingBool)
			{
				transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
				movingBool = true;
				movingForwardBool = true;
			}
			
			// A figure starting at x -2.1 or beyond turns back on the very first step. Anywhere
			// else, the forward leg first pushes it up to that line.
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
					// Each step adds (7, 10, 0) while x velocity is 3 or less. At 2.9 the push
					// still lands and may lift the speed past 3, after which pushing pauses until
					// it drops back.
					movingForce = new Vector3(7.0f, 10.0f, 0.0f);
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
	/// Spins 540 degrees in 30-degree steps, yaw 90 round through 0 to 270, with 19 waits of 0.02
	/// s, about 0.38 s. Each wait resumes on a frame, so a low frame rate stretches the spin.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack()
	{
		movingForwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 300.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 330.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 30.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 60.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		movingBackwardBool = true;
		
		yield return null;
	}
	
	/// <summary>
	/// Unwinds the same 540 degrees the other way, from 270 back to 90 in 18 steps of 0.02 s, then
	/// holds 1.0 s, about 1.36 s before the forward leg resumes.
	/// </summary>
	IEnumerator StartOver()
	{
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		
		transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 60.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 30.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 330.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 300.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds (0.02f);
		transform.rotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
		yield return new WaitForSeconds (1.0f);
		movingForwardBool = true;
		
		yield return null;
	}
	
	void UpdateFireLocation()
	{
		// Runs every 0.02 s after a player hit to keep the fire 0.05 above this object as it
		// moves.
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
