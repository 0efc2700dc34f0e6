/*
 * Drives an obstacle figure that paces back and forth along x on its Rigidbody and reacts to
 * trigger contacts. FixedUpdate pushes it forward until x reaches -2.1. A coroutine then stops and
 * turns it and hands over to the backward leg, which runs until x reaches -3.1, where the other
 * coroutine turns it back. The flags movingBool, movingForwardBool and movingBackwardBool pass
 * control between these steps. Player, world-object and first bullet contacts clear
 * freezeRotation, which FixedUpdate checks first, so the pacing stops and the body moves under
 * physics alone.
 */
using UnityEngine;
using System.Collections;

public class OldManWithCane1 : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	private GameObject fireGO;
	public Rigidbody rb;
	/// <summary>
	/// Set on the first player contact and only cleared in Start, so the death sequence runs at
	/// most once per instance.
	/// </summary>
	bool playerHit;
	
	bool movingForwardBool;
	bool movingBackwardBool;
	
	
	/// <summary>
	/// False until FixedUpdate's first pass sets the facing and starts the forward leg; while it is
	/// false the next pass starts the walk again from that facing.
	/// </summary>
	bool movingBool;
	public AudioClip explosionSound;
	public AudioClip hitSound;
	
	MeshCollider meshColl;
	CapsuleCollider capsuleColl;
	Vector3 movingForce;
	/// <summary>
	/// Force is added only while velocity.x is within this cap: with 0.8, forward force stops once
	/// velocity.x exceeds 0.8, and backward force stops once it drops below -0.8.
	/// </summary>
	float speedLimit;
	/// <summary>
	/// Guards the bullet branch; BulletHitCheckPosition clears it once the figure is far behind the
	/// player, so the same figure can register another hit afterwards.
	/// </summary>
	bool bulletHit;
	
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
		rb.freezeRotation = true;
		playerHit = false;
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();
		speedLimit = 0.8f;
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		bulletHit = false;
	}
	
	/// <summary>
	/// Each branch swaps the capsule collider for the mesh collider and clears freezeRotation,
	/// which ends the pacing in FixedUpdate.
	/// </summary>
	void OnTriggerEnter(Collider otherObject){
		if(otherObject.tag == ("Player")){
			if(playerHit == false){
				meshColl.enabled = true;
				capsuleColl.enabled = false;
				rb.freezeRotation = false;

				characterPlaceHolderObject.SetActive(false);
				uniPlaceHolderObject.SetActive(false);
				pinsPlaceHolderObject.SetActive(false);
				
				PlayerController.playerDead = true;
				Instantiate(explosion, new Vector3(transform.position.x, transform.position.y+0.5f, transform.position.z), transform.rotation);
				fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y+0.05f, transform.position.z), Quaternion.Euler(270f,0f,0f)) as GameObject;
				
				
				// Cancels any turn still in progress so it cannot keep rotating the figure or set
				// a leg flag after the hit; UpdateFireLocation then starts at once and repeats
				// every 0.02 s so the fire follows the falling figure.
				StopAllCoroutines();
				InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
				AudioSource.PlayClipAtPoint(explosionSound, transform.position);
				loaderRef.playerDiedInstantiatePinsAndUni();
				
				playerHit = true;
			}
			
		}
		if(otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6"){
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			movingBool = false;
			movingBackwardBool = false;
		}
		
		if(otherObject.tag == "Bullet"){
			if(bulletHit == false){
				meshColl.enabled = true;
				capsuleColl.enabled = false;
				rb.freezeRotation = false;
				StopAllCoroutines();
				movingBool = false;
				movingBackwardBool = false;
				
				// The bullet's collider must sit under a parent object, because the Loader is told
				// which bullet was hit by that parent's name.
				loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
				
				AudioSource.PlayClipAtPoint(hitSound, transform.position);
				
				// First check after 1 s, then one check every second.
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				
				bulletHit = true;
				
				loaderRef.ShotPersonWithPin();
			}
		}
	}
	
	/// <summary>
	/// Example: with the player at z 100 the threshold is 85, so a figure at z 84 clears bulletHit
	/// and stops this repeat, while one at z 86 keeps waiting.
	/// </summary>
	void BulletHitCheckPosition(){
		if(transform.position.z < loaderRef.player.position.z - 15){
			bulletHit = false;	
			CancelInvoke("BulletHitCheckPosition");
		}	
	}
	
	/// <summary>
	/// The first pass sets yaw to 90 and starts the forward leg. Forward force (5, 3, 0) is applied
	/// while x &lt; -2.1 and velocity.x &lt;= speedLimit, and reaching -2.1 starts the turn.
	/// Backward force (-7, 10, 0) is applied while x &gt; -3.1 and velocity.x &gt;= -speedLimit,
	/// and reaching -3.1 starts the turn back.
	/// </summary>
	void FixedUpdate(){
	
		if(rb.freezeRotation == true){
			if(movingBool == false){
				transform.rotation = Quaternion.Euler (0f, 90f, 0f);
				movingBool = true;
				movingForwardBool = true;
			}
			if((movingBool == true) && (movingForwardBool == true)){
				if(transform.position.x >= -2.1f){
					// StopAndTurnAndStartBack clears movingForwardBool before its first yield, so
					// it starts only once per arrival and the force branch below is skipped in the
					// same step.
					StartCoroutine("StopAndTurnAndStartBack");
				}	
			} 
			if((movingBool == true) && (movingForwardBool == true)){
				if(transform.position.x < -2.1f){
					movingForce = new Vector3(5f, 3f, 0f);
					if (rb.velocity.x <= speedLimit){
						rb.AddForce(movingForce);
					}
				}
			}
			if((movingBool == true) && (movingBackwardBool == true)){
				if(transform.position.x <= -3.1f){
					// StartOver clears movingBackwardBool synchronously, so it also starts just
					// once per arrival.
					StartCoroutine("StartOver");
				}	
			} 
			if((movingBool == true) && (movingBackwardBool == true)){
				if(transform.position.x > -3.1f){
					movingForce = new Vector3(-7f, 10f, 0f);
					if (rb.velocity.x >= -speedLimit){
						rb.AddForce(movingForce);
					}
				}
			}	
		}
	}

	
	
	/// <summary>
	/// Zeroes velocity, holds for 0.5 s, turns yaw from 90 to 270 in 30-degree steps 0.03 s apart,
	/// holds for 0.5 s, then enables the backward leg. While it runs neither leg flag is set, so
	/// FixedUpdate adds no force.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack() {
		movingForwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.5f);
		transform.rotation = Quaternion.Euler (0f, 120f, 0f);	
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 150f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 180f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 210f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 240f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 270f, 0f);
		yield return new WaitForSeconds(0.5f);
		movingBackwardBool = true;
		yield return null;
   	}
	
	/// <summary>
	/// Mirrors the first turn: yaw goes from 270 back to 90 in the same steps, and the forward leg
	/// resumes after a 0.5 s hold.
	/// </summary>
	IEnumerator StartOver() {
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.5f);
		transform.rotation = Quaternion.Euler (0f, 240f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 210f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 180f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 150f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 120f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 90f, 0f);
		yield return new WaitForSeconds(0.5f);
		movingForwardBool = true;
		yield return null;
	}
	
	/// <summary>
	/// Instantiate was given no parent, so the fire is a root object and its localPosition is a
	/// world position, 0.05 above the figure.
	/// </summary>
	void UpdateFireLocation(){
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y+0.05f, transform.position.z);
	}

}
