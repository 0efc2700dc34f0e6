/*
 * Deer obstacle that walks a rectangular loop by physics forces while its rotation is frozen, and
 * goes limp when struck. FixedUpdate pushes it along whichever leg flag is set and starts a turn
 * coroutine at the end of each leg. The coroutine clears the old flag, turns the deer in 30° steps
 * and then sets the next flag. A hit by the player, a world object or a bullet stops the
 * coroutines, swaps the capsule collider for the mesh collider and unfreezes rotation, which also
 * ends the walk. A player hit also kills the player, spawns an explosion and fire, throws an
 * invisible cube and notifies the Loader.
 */
using UnityEngine;
using System.Collections;

public class Deer1 : MonoBehaviour {
	
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound; 
	
	private GameObject fireGO;
	private GameObject explosionOfObject;
	
	private bool playerHit;
	
	/// <summary>
	/// Leg flags: in the normal loop at most one is set at a time, and none is set while a turn
	/// runs, so no walking force is applied mid-turn.
	/// </summary>
	private bool movingLeftBool;
	private bool movingRightBool;
	private bool movingUpBool;
	private bool movingDownBool;
	private bool movingBool;
	
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	
	private Vector3 movingForce;
	
	/// <summary>
	/// The left leg is capped at an x speed of -3.5; the up, right and down legs are capped at
	/// twice this value, 7.
	/// </summary>
	private float speedLimit;
	
	private BoxCollider explosionOfObjectBoxCollider;
	
	private Rigidbody explosionOfObjectRB;
	private Renderer explosionOfObjectRenderer;
	
	public GameObject cubeForCarExplosion;
	
	/// <summary>
	/// Time the deer finished turning onto an up or down leg; those legs last timeDiff (0.75 s)
	/// instead of ending at an x bound.
	/// </summary>
	private float lastTime;
	private float timeDiff;
	
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
		// Frozen rotation also serves as the walking flag that FixedUpdate checks.
		rb.freezeRotation = true;
		
		playerHit = false;
		
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();
		
		speedLimit = 3.5f;
		timeDiff = 0.75f;
		
		movingBool = false;
		movingLeftBool = false;
		movingRightBool = false;
	}
	
	private void OnTriggerEnter(Collider otherObject) {
		// A player hit leaves the leg flags as they are; the walk still stops because
		// freezeRotation becomes false.
		if(otherObject.tag == "Player" && !playerHit) {
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .5f, transform.position.z), transform.rotation);
			fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			
			// Stops any turn in progress, so it can't rotate the deer or start a new leg after the
			// hit.
			StopAllCoroutines();
			
			InvokeRepeating("UpdateFireLocation", 0, 0.02f);
			
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni();
			
			Explosion(otherObject.transform);
			
			playerHit = true;
			
			loaderRef.DeerRunInto();
		}
		
		if(otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			movingBool = false;
			movingUpBool = false;
			movingRightBool = false;
			movingDownBool = false;
		}
		
		// Bullets, including ones fired after the player died, knock the deer limp and play the
		// hit sound.
		if(otherObject.tag == "Bullet" || otherObject.tag == "BulletAfterDied") {
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines();
			movingBool = false;
			movingUpBool = false;
			movingRightBool = false;
			movingDownBool = false;
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
		}
	}
	
	/// <summary>
	/// Example loop: facing 270°, the deer is pushed by (-6,3,0) while x &gt; 3.1. At x ≤ 3.1 it
	/// turns to 0° and moves along +z for 0.75 s. It then turns to 90° and moves right until x ≥
	/// 4.1, turns to 180° and moves down for 0.75 s, and turns back to 270°.
	/// </summary>
	private void FixedUpdate() {
		if(rb.freezeRotation) {
			// Runs on the first step or after a reset: the deer faces left and starts the left
			// leg.
			if(!movingBool) {
				transform.rotation = Quaternion.Euler(0f, 270f, 0f);
				
				movingBool = true;
				movingLeftBool = true;
			}
			
			if(movingBool && movingLeftBool) {
				// The coroutine clears movingLeftBool before its first yield, so it starts only
				// once even though this check runs every physics step.
				if(transform.position.x <= 3.1f) {
					StartCoroutine("StopMovingLeftAndTurnUp");
				}
			}
			if(movingBool && movingLeftBool) {
				if(transform.position.x > 3.1f) {
					movingForce = new Vector3(-6f, 3f, 0f);
					if(rb.velocity.x >= -speedLimit) {
						rb.AddForce(movingForce);
					}
				}
			}
			
			// This leg ends by time, measured from the lastTime set when the up turn finished.
			if(movingBool && movingUpBool && Time.time - lastTime >= timeDiff) {
				StartCoroutine("StopMovingUpAndTurnRight");
			} else if(movingBool && movingUpBool && Time.time - lastTime < timeDiff) {
				movingForce = new Vector3(0f, 3f, 10f);
				// No force is added once the z speed passes 7, which holds the speed near that
				// cap.
				if(rb.velocity.z <= (2f *speedLimit)) {
					rb.AddForce(movingForce);
				}
			}
			
			if(movingBool && movingRightBool) {
				if(transform.position.x >= 4.1f) {
					StartCoroutine("StopMovingRightAndTurnDown");
				}
			}
			if(movingBool && movingRightBool) {
				if(transform.position.x < 4.1f) {
					movingForce = new Vector3(10f, 3f, 0f);
					if(rb.velocity.x <= (2f *speedLimit)) {
						rb.AddForce(movingForce);
					}
				}
			}
			
			if(movingBool && movingDownBool && Time.time - lastTime >= timeDiff) {
				StartCoroutine("StopMovingDownAndTurnLeft");
			} else if(movingBool && movingDownBool && Time.time - lastTime < timeDiff) {
				movingForce = new Vector3(0f, 3f, -10f);
				if(rb.velocity.z >= (2f *-speedLimit)) {
					rb.AddForce(movingForce);
				}
			}
			
			// When vertical speed is exactly zero, for example while resting on the ground, a
			// 100-unit upward push makes the deer hop; each leg's force also carries +3 on y.
			if(rb.velocity.y == 0) {
				rb.AddForce(new Vector3(0f, 100f, 0f));
			}
		}
	}
	
	/// <summary>
	/// Each turn zeroes velocity, rotates 30° at a time over 0.16 s in total, and only then sets
	/// the next leg.
	/// </summary>
	private IEnumerator StopMovingLeftAndTurnUp() {
		movingLeftBool = false;
		rb.velocity = Vector3.zero;
		
		yield return new WaitForSeconds(.05f);
		
		transform.rotation = Quaternion.Euler(0f, 300f, 0f);
		
		yield return new WaitForSeconds(.03f);
		
		transform.rotation = Quaternion.Euler(0f, 330f, 0f);
		
		yield return new WaitForSeconds(.03f);
		
		transform.rotation = Quaternion.Euler(0f, 0f, 0f);
		
		yield return new WaitForSeconds(.05f);
		
		movingUpBool = true;
		
		// Starts the 0.75 s timer for the up leg.
		lastTime = Time.time;
		
		yield return null;
	}
	
	private IEnumerator StopMovingUpAndTurnRight() {
		movingUpBool = false;
		rb.velocity = Vector3.zero;
		
		yield return new WaitForSeconds(.05f);
		
		transform.rotation = Quaternion.Euler(0f, 30f, 0f);
		
		yield return new WaitForSeconds(.03f);
		
		transform.rotation = Quaternion.Euler(0f, 60f, 0f);
		
		yield return new WaitForSeconds(.03f);
		
		transform.rotation = Quaternion.Euler(0f, 90f, 0f);
		
		yield return new WaitForSeconds(.05f);
		
		// The right leg ends at an x bound, so no timer is stored here.
		movingRightBool = true;
		
		yield return null;
	}
	
	private IEnumerator StopMovingRightAndTurnDown() {
		movingRightBool = false;
		rb.velocity = Vector3.zero;
		
		yield return new WaitForSeconds(.05f);
		
		transform.rotation = Quaternion.Euler(0f, 120f, 0f);
		
		yield return new WaitForSeconds(.03f);
		
		transform.rotation = Quaternion.Euler(0f, 150f, 0f);
		
		yield return new WaitForSeconds(.03f);
		
		transform.rotation = Quaternion.Euler(0f, 180f, 0f);
		
		yield return new WaitForSeconds(.05f);
		
		movingDownBool = true;
		
		lastTime = Time.time;
		
		yield return null;
	}
	
	private IEnumerator StopMovingDownAndTurnLeft() {
		movingDownBool = false;
		rb.velocity = Vector3.zero;
		
		yield return new WaitForSeconds(.05f);
		
		transform.rotation = Quaternion.Euler(0f, 210f, 0f);
		
		yield return new WaitForSeconds(.03f);
		
		transform.rotation = Quaternion.Euler(0f, 240f, 0f);
		
		yield return new WaitForSeconds(.03f);
		
		transform.rotation = Quaternion.Euler(0f, 270f, 0f);
		
		yield return new WaitForSeconds(.05f);
		
		movingLeftBool = true;
		
		yield return null;
	}
	
	/// <summary>
	/// Works like the police car's throw, but every range is scaled by proportion 0.5 and uses the
	/// float Random.Range, which includes its top value. By default side is -75 to 25, up 1900 to
	/// 2400 and forward 900 to 1100. Speeding up gives up 2600 to 3250 and forward 1250 to 1600.
	/// </summary>
	private void Explosion(Transform otherObjectTransform) {
		explosionOfObject = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - .1f, transform.position.z - .15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfObjectBoxCollider = explosionOfObject.GetComponent<BoxCollider>();
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfObjectRenderer = explosionOfObject.GetComponent<Renderer>();
		explosionOfObjectRenderer.enabled = false;
		
		explosionOfObjectRB = explosionOfObject.AddComponent<Rigidbody>() as Rigidbody;
		explosionOfObjectRB.mass = 5;
		
		float proportion = .5f;
		float sideForce = Random.Range(-150f * proportion, 50f* proportion);
		float upForce = Random.Range(3800f * proportion, 4800f * proportion);
		float forwardForce = Random.Range(1800f * proportion, 2200f * proportion);
		
		bool checkSpeedUpPlayer = PlayerController.needToSpeedUp;
		bool checkSlowDownPlayer = PlayerController.needToSlowDown;
		bool checkPlayerNeedToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool checkPlayerNeedToBeRotatedRight = PlayerController.needToBeRotatedRight;
		
		if(checkSpeedUpPlayer) {
			upForce = Random.Range(5200f * proportion, 6500f * proportion);
			forwardForce = Random.Range(2500f * proportion, 3200f * proportion);
		}
		
		// Checked after speed-up, so slow-down ranges win if both flags are set; a right turn
		// likewise overrides a left.
		if(checkSlowDownPlayer) {
			upForce = Random.Range(2500f * proportion, 3500f * proportion);
			forwardForce = Random.Range(1500f * proportion, 1700f * proportion);
		}
		
		if(checkPlayerNeedToBeRotatedLeft) {
			sideForce = Random.Range(-1000f * proportion, -700f * proportion);
		}
		if(checkPlayerNeedToBeRotatedRight) {
			sideForce = Random.Range(200f * proportion, 300f * proportion);
		}
		
		// The push lands at a fixed world height of 0.15 instead of the cube's own height, so it
		// can be off-centre and tip the cube.
		explosionOfObjectRB.AddForceAtPosition(new Vector3(sideForce, upForce, forwardForce), new Vector3(explosionOfObject.transform.position.x,
		                                                                                                0.15f,
		                                                                                                explosionOfObject.transform.position.z));
	}
	
	private void RemoveBoxColliderFromExplosion() {
		explosionOfObjectBoxCollider.enabled = false;
	}
	
	private void UpdateFireLocation() {
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + .05f, transform.position.z);
	}
}
