/*
 * Drives an obstacle figure that paces back and forth along x with Rigidbody forces, turning at x
 * -2.1 and x -3.1. At the -2.1 end it pauses for three upward pushes and a sound requested from
 * loaderRef. FixedUpdate moves it while freezeRotation holds, and two coroutines turn it around
 * and hand control back through movingForwardBool and movingBackwardBool. Player, world-object and
 * first bullet contacts clear freezeRotation and swap to the mesh collider, which ends the pacing.
 * A player contact marks the player dead and attaches fire; a bullet contact reports SecretSasqHit
 * once until the figure is 15 units behind the player.
 */
using UnityEngine;
using System.Collections;

public class Sasquatch1 : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	private GameObject fireGO;
	public Rigidbody rb;
	/// <summary>
	/// Set on the first player contact and only cleared in Start, so the death sequence cannot
	/// repeat.
	/// </summary>
	bool playerHit;
	
	bool movingForwardBool;
	bool movingBackwardBool;
	
	
	bool movingBool;
	
	MeshCollider meshColl;
	CapsuleCollider capsuleColl;
	Vector3 movingForce;
	/// <summary>
	/// Set to 1.5 in Start: forward force stops once velocity.x passes 1.5, and backward force
	/// stops once it drops below -1.5.
	/// </summary>
	float speedLimit;
	bool bulletHit;
	
	public AudioClip explosionSound;
	public AudioClip hitSound;
	
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
		rb.freezeRotation = true;
		playerHit = false;
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();
		speedLimit = 1.5f;
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		bulletHit = false;
	}
	
	/// <summary>
	/// Each branch unfreezes rotation, and FixedUpdate checks that first, so once any branch runs
	/// the figure no longer paces.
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
				
				
				// Stopping coroutines here cancels a turn or the upward pushes partway through, so
				// none of them can rotate or push the body, or set a leg flag, after the hit.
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
				
				// Expects the bullet's collider on a child object; the Loader identifies the
				// bullet by its parent's name.
				loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
				
				AudioSource.PlayClipAtPoint(hitSound, transform.position);
				
				// Polls each second, starting after 1 s, until the figure has dropped behind the
				// player.
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				
				bulletHit = true;
				
				loaderRef.SecretSasqHit();
			}
		}
	}
	
	/// <summary>
	/// Example: with the player at z 40 the threshold is 25, so a figure at z 24.5 clears bulletHit
	/// and cancels this repeat.
	/// </summary>
	void BulletHitCheckPosition(){
		if(transform.position.z < loaderRef.player.position.z - 15){
			bulletHit = false;	
			CancelInvoke("BulletHitCheckPosition");
		}	
	}
	
	/// <summary>
	/// The first pass faces yaw 90 and starts forward. Force (5, 3, 0) is applied below x -2.1
	/// while velocity.x &lt;= 1.5, and force (-7, 10, 0) above x -3.1 while velocity.x &gt;= -1.5.
	/// At each end a coroutine takes over.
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
					// The coroutine clears movingForwardBool before it first yields, so it starts
					// only once per arrival.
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
	/// Turns yaw from 90 to 180 in 0.03 s steps, then applies three upward pushes 0.3 s apart, with
	/// loaderRef.SasquatchSound at the first. After another 0.5 s it steps on to 270 and enables
	/// the backward leg, about 1.6 s in all.
	/// </summary>
	IEnumerator StopAndTurnAndStartBack() {
		movingForwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 120f, 0f);	
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 150f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 180f, 0f);
		
		yield return new WaitForSeconds(0.3f);
		loaderRef.SasquatchSound(transform.position);
		// AddForce in its default mode is called here outside FixedUpdate, so each push acts only
		// on the next physics step.
		rb.AddForce(new Vector3(0f, 60f, 0f));
		yield return new WaitForSeconds(0.3f);
		
		rb.AddForce(new Vector3(0f, 60f, 0f));
		yield return new WaitForSeconds(0.3f);
		
		rb.AddForce(new Vector3(0f, 60f, 0f));
		
		yield return new WaitForSeconds(0.5f);
		transform.rotation = Quaternion.Euler (0f, 210f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 240f, 0f);
		yield return new WaitForSeconds(0.03f);
		transform.rotation = Quaternion.Euler (0f, 270f, 0f);
		yield return new WaitForSeconds(0.03f);
		movingBackwardBool = true;
		yield return null;
   	}
	
	/// <summary>
	/// Turns yaw from 270 back to 90 in 0.03 s steps, then waits 1.5 s before the forward leg
	/// resumes, so the figure rests longer at this end than at the other.
	/// </summary>
	IEnumerator StartOver() {
		movingBackwardBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.03f);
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
		yield return new WaitForSeconds(1.5f);
		movingForwardBool = true;
		yield return null;
	}
	
	/// <summary>
	/// The fire was instantiated without a parent, so this local position is also its world
	/// position, 0.05 above the figure.
	/// </summary>
	void UpdateFireLocation(){
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y+0.05f, transform.position.z);
	}

}
