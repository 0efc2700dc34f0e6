/*
 * Walks a figure back and forth along world x, between about -3.1 and -2.1, until a trigger
 * contact stops it, then reacts according to the other collider's tag. FixedUpdate pushes the
 * rigidbody while a leg flag is set. At each end it starts a coroutine that clears that flag,
 * zeroes velocity, turns the yaw in 30-degree steps and raises the other flag. Each hit branch
 * unfreezes rotation, which is the switch FixedUpdate tests, and player and bullet hits also call
 * into the Loader.
 */
using UnityEngine;
using System.Collections;

public class GrimReaperDesert : MonoBehaviour
{
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	
	public GameObject explosion;
	public GameObject fire;
	private GameObject fireGO;
	
	public Rigidbody rb;
	/// <summary>
	/// Nothing in this class clears this flag, so only the first player contact sets off the
	/// explosion.
	/// </summary>
	private bool playerHit;
	private bool movingForwardBool;
	private bool movingBackwardBool;
	
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	
	/// <summary>
	/// Set once the walk has started facing yaw 90. While a turn coroutine runs, both leg flags are
	/// false, so FixedUpdate adds no force.
	/// </summary>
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
		
		// Force is withheld above this x speed rather than the velocity being clamped, so one
		// step's push can carry the body slightly past it.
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
			// The mesh collider takes over, and unfrozen rotation lets physics turn the body.
			// Since FixedUpdate walks only while rotation is frozen, this also ends the pacing.
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;

			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			
			// The fire has no parent, so UpdateFireLocation can set its localPosition in world
			// coordinates. Nothing in this class cancels that 0.02 s invoke.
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
			// The bullet collider needs a parent transform, because the Loader is given that
			// parent's name.
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			
			InvokeRepeating ("BulletHitCheckPosition", 1.0f, 1.0f);
			bulletHit = true;
			
			loaderRef.SecretGrimHit();
		}
	}
	
	void BulletHitCheckPosition()
	{
		// Re-arms bullet hits once this object is more than 15 units behind the player in z. With
		// the player at z 100, a z of 84 passes and a z of 86 keeps polling.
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
			
			// StopAndTurnAndStartBack clears movingForwardBool before its first yield, so the next
			// check already sees it false and the turn starts only once per end. StartOver does
			// the same for the backward leg.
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
					movingForce = new Vector3(-7.0f, 7.0f, 0.0f);
					if(rb.velocity.x >= -speedLimit)
					{
						rb.AddForce(movingForce);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Takes about 0.75 s in all: yaw 90 to 180 in 0.03 s steps, a 0.5 s pause, on to 270 to face
	/// -x, then 0.1 s before the backward leg starts.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack()
	{
		movingForwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 120.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 150.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
		yield return new WaitForSeconds (0.5f);
		
		transform.rotation = Quaternion.Euler(0.0f, 210.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 240.0f, 0.0f);
		yield return new WaitForSeconds (0.03f);
		transform.rotation = Quaternion.Euler(0.0f, 270.0f, 0.0f);
		yield return new WaitForSeconds (0.1f);
		movingBackwardBool = true;
		
		yield return null;
	}
	
	/// <summary>
	/// Turns from 270 back to 90 in six 0.03 s steps, then holds 1.25 s, about 1.43 s before the
	/// forward leg resumes.
	/// </summary>
	IEnumerator StartOver()
	{
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		
		yield return new WaitForSeconds (0.03f);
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
		yield return new WaitForSeconds (1.25f);
		movingForwardBool = true;
		
		yield return null;
	}
	
	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
