using UnityEngine;
using System.Collections;

/// <summary>
/// Same pacing scheme as OldManWithCaneTrex, with speedLimit 1.5, a shorter stop and three upward
/// hops mid-turn.
/// </summary>
public class SasquatchTrex : MonoBehaviour {
	
	// place holder object for character
	public GameObject characterPlaceHolderObject;

	// place holder object for pins
	public GameObject pinsPlaceHolderObject;

	// place holder object for uni
	public GameObject uniPlaceHolderObject;
	
	// reference to the loader script
	public Loader loaderRef;
	
	// reference to the the explosion prefab
	public GameObject explosion;

	// reference to the the fire prefab
	public GameObject fire;

	// for disabling the kinematic rb so it can be affected by gravity when moving objects go
	public Rigidbody rb;
	
	// audio clip for the explosion
	public AudioClip explosionSound;

	// audio clip being shot
	public AudioClip hitSound;
	
	// for instantiating the fire
	private GameObject fireGO;
	
	// whether player has been hit or not
	private bool playerHit;
	
	// flag for whether character is movign forward or backwards
	private bool movingForwardBool;
	private bool movingBackwardBool;
	/// <summary>
	/// movingBool only guards the one-time setup in FixedUpdate; once true it stays true.
	/// </summary>
	private bool movingBool;
	
	// references to mesh and capsule collider
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	
	// used for the rb forces
	private Vector3 movingForce;
	
	// making sure changing directions only happens at certain speeds
	private float speedLimit;
	
	// whether the object has been hit or not
	private bool bulletHit;
	
	// Use this for initialization
	void Start () {
		
		// setting up references
		rb = GetComponent<Rigidbody>();
		
		// at the start this is true so that when the player shoots this object before they're
		// hit, it just removes it out of the way and it doesn't move and go back at start position.
		// then when the player is hit, this is false, and these objects go back to start and
		// if the player shoots them again, then they fall down because now they're default
		rb.freezeRotation = true;
		
		playerHit = false;
		
		// getting references to the mesh collider and capsule collider since these both need to be
		// enabled (at certain parts of the code they're enabled/disabled) in order to turn colliders
		// on & off since the mesh collider is supposed to be active for this
		meshColl = GetComponent<MeshCollider>();
		// Both colliders must exist on this object; the capsule is used while pacing and the mesh
		// collider once it is hit.
		capsuleColl = GetComponent<CapsuleCollider>();
		
		// setting up the speed limit that the object can get to when moving back and forth
		speedLimit = 1.5f;
		
		// initializing stuff
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		
		bulletHit = false;
		
	}
	
	// function for when collider for other object occurs
	void OnTriggerEnter(Collider otherObject) {
		
		// if colliding with player when not jumping then get fire
		if (otherObject.tag == "Player" && !playerHit) {

			// make it not kinematic so it can start moving
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			// Clearing freezeRotation both hands the body to physics and ends the pacing block in
			// FixedUpdate.
			rb.freezeRotation = false;
			
			// turn off character model and uni and pins once dead
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			// set this to true so the loader.cs script will know the player is dead
			PlayerController.playerDead = true;
			
			// instantiate the explosion prefab right where the player is to make
			// it seem like the player exploded into tiny pieces
			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			
			// creating instance of fire under the player to make it seem like the player is on fire
			fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;

			// stop coroutines from running
			StopAllCoroutines();
			
			// creating repeating funciton to make the fire act like it is coming from the player
			// 0.02f was just whatever worked out best
			InvokeRepeating("UpdateFireLocation", 0, 0.02f);
			
			// play audio for soft character explosion
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			
			// instatiate uni & pins on dead body
			loaderRef.playerDiedInstantiatePinsAndUni();
			
			// just setting it so the collider function execution will be over now that it's done
			playerHit = true;
		}
		
		// when hitting a world object, let physics take over
		if (otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {
			
			// make it not kinematic so it can start moving
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			movingBool = false;
			movingBackwardBool = false;
		}
		
		// bullet hit
		if (otherObject.tag == "Bullet" && !bulletHit) {
			
			// make it not kinematic so it can start moving
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			// A bullet hit only frees the body and ends pacing; the sound call and the loader call
			// run once until bulletHit is reset.
			rb.freezeRotation = false;
			StopAllCoroutines();
			movingBool = false;
			movingBackwardBool = false;
			
			// also making the bullet that shoot this no longer kinematic so it can fly off the map
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			
			// play audio when being hit with bullet
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			
			// invoke repeating to check if object is passed player yet so it can be reused
			InvokeRepeating("BulletHitCheckPosition", 1, 1);
			
			// set this so it doesn't keep removing kinematic on bullets
			bulletHit = true;
			
			// let the loader know the secret sasquatch was hit
			loaderRef.SecretSasqHit();
		}
		
	}

	// invoked repeatedly once a second after a bullet hit, resets the bullet hit flag
	// once this object is far behind the player
	private void BulletHitCheckPosition () {

		// this is so that when it goes offscreen, it will set bulletHit to false so that it would
		// remove it out of the way again and then it can go back and forth, and save FPS since the
		// objects would be stopped behind the screen and not doing collisions
		if (transform.position.z < loaderRef.player.position.z - 15f) {

			// now that it's far away, set back to false again which will have it disable this
			// right away next time the player shoots it if it's still moving back and forth
			bulletHit = false;
			
			// stop the invoke repeating cuz it's a waste to keep it going if it's gone offscreen
			CancelInvoke("BulletHitCheckPosition");
		}

	}
	
	// update is called  once per frame
	void FixedUpdate () {
		
		// this is infinitely looping unless object is hit by player
		if (rb.freezeRotation) {

			// this is only true the first time that it switches it from kinematic TRUE or FALSE
			// to just regular movement with collider, and this will then be false so you only
			// do it the first time
			if (!movingBool) {
				transform.rotation = Quaternion.Euler(0, 90f, 0);
				movingBool = true;
				movingForwardBool = true; // get it to move forward
			}
			
			// if moving left to right and it's at a certain position then stop, turn, start
			// going slow back to the start, stop again, then turn and start going back to
			// middle
			if (movingBool && movingForwardBool) {
				
				// With speedLimit 1.5 the turn point at -2.1 can be overshot by up to about 1.5
				// times the fixed timestep per frame before the velocity is zeroed.
				if (transform.position.x >= -2.1f) {
					StartCoroutine("StopAndTurnAndStartBack");
				}
			}
			
			// moving forwards
			if (movingBool && movingForwardBool) {
				
				if (transform.position.x < -2.1f) {
					
					movingForce = new Vector3(5f, 3f, 0);
					
					if (rb.velocity.x <= speedLimit) {
						rb.AddForce(movingForce);
					}
				}
			}

			
			if (movingBool && movingBackwardBool) {
				
				// if the position is near the starting point, then stop, twist, turn, start
				// going quicker and then stop again, turn, and then restart whole process
				if (transform.position.x <= -3.1f) {
					StartCoroutine("StartOver");
					// The return stops the backward force being added on the frame StartOver
					// begins.
					return;
				}
			}
			
			// eventually gets back to starting position
			if (movingBool && movingBackwardBool) {
				
				// as soon as it's at a certain distance then reverse it around and have it
				// go back
				if (transform.position.x > -3.1f) {
					
					movingForce = new Vector3(-7f, 10f, 0);
					
					// adding backwards force and making sure that speed limit is not passed in
					// the right direction
					if (rb.velocity.x >= -speedLimit) {
						rb.AddForce(movingForce);
					}
					
				}
			}
			
		}
		
	}
	
	// stops back and forth, turns the object, and starts backwards movement again
	IEnumerator StopAndTurnAndStartBack () {

		// setting it to false so that, in FixedUpdate, the this movement code isn't running
		// while coroutine for stopping, turning, starting back is running
		movingForwardBool = false;

		// stopping the movement right away
		rb.velocity = Vector3.zero;

		// Only 0.03 s pause here before turning, against 0.5 s in OldManWithCaneTrex, so the turn
		// starts almost at once.
		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 120f, 0);
		
		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 150f, 0);
		
		yield return new WaitForSeconds(0.03f);
				
		transform.rotation = Quaternion.Euler(0, 180f, 0);

		yield return new WaitForSeconds(0.3f);
		
		// play the sasquatch sound at this position
		loaderRef.SasquatchSound(transform.position);
		
		// Three 60-unit upward pushes 0.3 s apart make the hop; AddForce here applies for one
		// physics step only, so each is a short kick.
		rb.AddForce(new Vector3(0f, 60f, 0));

		yield return new WaitForSeconds(0.3f);
		
		rb.AddForce(new Vector3(0f, 60f, 0));
		
		yield return new WaitForSeconds(0.3f);
		
		rb.AddForce(new Vector3(0f, 60f, 0));
		
		yield return new WaitForSeconds(0.5f);
		
		// these need to be there since it's in reverse direction
		transform.rotation = Quaternion.Euler(0, 210f, 0);

		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 240f, 0);

		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 270f, 0);

		yield return new WaitForSeconds(0.03f);
		
		// not 'going forward' anymore
		movingBackwardBool = true;

		// The whole turn takes about 0.09 + 0.9 + 0.5 + 0.09 s, roughly 1.6 s, before
		// movingBackwardBool lets FixedUpdate push it back.
		yield return null;
	}
	
	// stops back and forth, turns the object, and starts movement again like before!
	IEnumerator StartOver () {
		
		// setting it to false so that, in FixedUpdate, the this movement code isn't running
		// while coroutine for stopping, turning, starting back is running
		movingBackwardBool = false;
		
		// stopping the movement right away
		rb.velocity = Vector3.zero;

		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 240f, 0);
		
		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 210f, 0);
		
		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 180f, 0);
		
		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 150f, 0);
		
		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 120f, 0);
		
		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 90f, 0);
		
		// Waits 1.5 s facing forward before pacing resumes, longer than the 0.5 s pause used in
		// OldManWithCaneTrex.
		yield return new WaitForSeconds(1.5f);
		
		// 'going forward' again
		movingForwardBool = true;
		
		yield return null;
	}
	
	// updating fie location so it sort of seems like the fire is coming from the object
	// when in reality it's just being repeatedly teleported to the objects location + some y
	void UpdateFireLocation () {
		// fireGO exists only after the player-hit branch, which is the only place this repeat is
		// started.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}

}
