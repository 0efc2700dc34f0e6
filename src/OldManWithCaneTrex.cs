using UnityEngine;
using System.Collections;

/// <summary>
/// Paces along x between about -3.1 and -2.1 while rb.freezeRotation is true; any trigger hit
/// (player, world object or bullet) clears freezeRotation, which stops the pacing for good since
/// nothing here sets it back.
/// </summary>
public class OldManWithCaneTrex : MonoBehaviour {
	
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
	private bool movingBool;
	
	// references to mesh and capsule collider
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	
	// used for the rb forces
	private Vector3 movingForce;
	
	// making sure changing directions only happens at certain speeds
	private float speedLimit;
	
	// whether the trex has been hit or not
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
		
		// playerHit is never reset in this class, so the player-death branch runs at most once per
		// instance.
		playerHit = false;
		
		// getting references to the mesh collider and capsule collider since these both need to be
		// enabled (at certain parts of the code they're enabled/disabled) in order to turn colliders
		// on & off since the mesh collider is supposed to be active for this
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();
		
		// setting up the speed limit that the object can get to when moving back and forth
		speedLimit = 0.8f;
		
		// initializing stuff
		movingBool = false;
		movingForwardBool = false;
		movingBackwardBool = false;
		
		// While bulletHit is true further bullets are ignored, so one shot calls ShotPersonWithPin
		// once until the object falls 15 units behind the player.
		bulletHit = false;
		
	}
	
	// function for when collider for other object occurs
	void OnTriggerEnter(Collider otherObject) {
		
		// if colliding with player when not jumping then get fire
		if (otherObject.tag == "Player" && !playerHit) {

			// make it not kinematic so it can start moving
			meshColl.enabled = true;
			// Swapping to the mesh collider and freeing rotation lets physics tumble the model;
			// freeing rotation also turns off the pacing in FixedUpdate.
			capsuleColl.enabled = false;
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
			
			// play audio for the explosion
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
			
			// let the loader know a person was shot with a pin
			loaderRef.ShotPersonWithPin();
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
		
		// this is infinitely looping
		if (rb.freezeRotation) {

			// this is only true the first time that it switches it from kinematic TRUE or FALSE
			// to just regular movement with collider
			if (!movingBool) {

				// this will then be false so you only do it the first time
				transform.rotation = Quaternion.Euler(0, 90f, 0);
				movingBool = true;
				movingForwardBool = true; // get it to move forward
			}
			
			// if moving left to right and it's at a certain position then stop, turn, start
			// going slow back to the start, stop again, then turn and start going back to
			// middle
			if (movingBool && movingForwardBool) {
				
				// FixedUpdate runs again before the coroutine's first yield clears
				// movingForwardBool, so on the frame x reaches -2.1 the coroutine starts once;
				// each later start needs movingForwardBool back on.
				if (transform.position.x >= -2.1f) {
					StartCoroutine("StopAndTurnAndStartBack");
				}
			}
			
			// moving forwards
			if (movingBool && movingForwardBool) {
				
				// The upward 3 in the force only offsets gravity in part; the x push stops once
				// velocity.x passes speedLimit (0.8), so pacing speed stays near 0.8 units per
				// second.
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
					// The return skips the backward-force block below, so no extra push is added
					// on the frame the turn starts.
					StartCoroutine("StartOver");
					return;
				}
			}
			
			// eventually gets back to starting position
			if (movingBool && movingBackwardBool) {
				
				// as soon as it's at a certain distance then reverse it around and have it
				// go back
				if (transform.position.x > -3.1f) {

					// The backward push is larger than the forward one (7 against 5, with 10 up),
					// so the return leg can be quicker; it is still cut off once velocity.x drops
					// below -0.8.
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

		// The turn takes 0.5 s of pause, then five 30-degree steps 0.03 s apart (90 to 270), then
		// 0.5 s more, about 1.15 s in all before backward movement starts.
		yield return new WaitForSeconds(0.5f);
		
		transform.rotation = Quaternion.Euler(0, 120f, 0);
		
		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 150f, 0);
		
		yield return new WaitForSeconds(0.03f);
				
		transform.rotation = Quaternion.Euler(0, 180f, 0);

		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 210f, 0);

		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 240f, 0);

		yield return new WaitForSeconds(0.03f);
		
		transform.rotation = Quaternion.Euler(0, 270f, 0);
		
		yield return new WaitForSeconds(0.5f);
		
		// not 'going forward' anymore
		movingBackwardBool = true;

		// Backward movement only begins once this flag is set after the full turn, so the object
		// stands still while it turns.
		yield return null;
	}
	
	// stops back and forth, turns the object, and starts movement again like before!
	IEnumerator StartOver () {
		
		// setting it to false so that, in FixedUpdate, the this movement code isn't running
		// while coroutine for stopping, turning, starting back is running
		movingBackwardBool = false;
		
		// stopping the movement right away
		rb.velocity = Vector3.zero;
		
		yield return new WaitForSeconds(0.5f);
		
		// This mirrors StopAndTurnAndStartBack in reverse, 270 down to 90, with the same 0.5 s
		// pauses at both ends.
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
		
		yield return new WaitForSeconds(0.5f);
		
		// 'going forward' again
		movingForwardBool = true;
		
		yield return null;
	}
	
	// updating fie location so it sort of seems like the fire is coming from the object
	// when in reality it's just being repeatedly teleported to the objects location + some y
	void UpdateFireLocation () {
		// Keeps the fire 0.05 above this object every 0.02 s; it relies on fireGO being set, which
		// only the player-hit branch does before starting this repeat.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}

}
