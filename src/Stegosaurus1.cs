/*
 * Drives a walking figure around a small rectangular loop and turns it into wreckage when
 * something runs into it. While the rigidbody's rotation is frozen, FixedUpdate pushes the figure
 * along one leg at a time. At each corner it starts a coroutine that stops the figure, turns it in
 * 30-degree steps and sets the flag for the next leg. Any trigger hit unfreezes rotation, which
 * halts the walk. A player hit also flags the player dead, calls the Loader, spawns explosion and
 * fire effects and launches a hidden debris cube; the leg flags, lastTime and the coroutines share
 * state, so a stop must reset them together.
 */
using UnityEngine;
using System.Collections;







public class Stegosaurus1 : MonoBehaviour {

	/// <summary>
	/// Hidden together on a player hit, just before loaderRef.playerDiedInstantiatePinsAndUni is
	/// called.
	/// </summary>
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	/// <summary>
	/// Template that Explosion clones; its BoxCollider and Renderer are fetched and used without
	/// null checks.
	/// </summary>
	public GameObject cubeForCarExplosion;

	public Loader loaderRef;

	public GameObject explosion;
	public GameObject fire;
	/// <summary>
	/// Public, but Start overwrites it with this object's own Rigidbody; its freezeRotation flag
	/// also serves as the switch that keeps the walk running.
	/// </summary>
	public Rigidbody rb;
	
	public AudioClip explosionSound;
	public AudioClip hitSound;
	
	/// <summary>
	/// Fire spawned on a player hit; UpdateFireLocation repositions it every 0.02 s.
	/// </summary>
	private GameObject fireGO;
	private GameObject explosionOfObject;
	
	/// <summary>
	/// Set once the player has been hit so the death sequence runs only once; nothing in this class
	/// clears it.
	/// </summary>
	private bool playerHit;
	/// <summary>
	/// Leg flags: at most one is set at a time, and none is set during a turn coroutine, so
	/// FixedUpdate applies no leg force while the figure turns.
	/// </summary>
	private bool movingLeftBool;
	private bool movingRightBool;
	private bool movingUpBool;
	private bool movingDownBool;
	/// <summary>
	/// False means the walk has not started; the next FixedUpdate with frozen rotation faces the
	/// figure along -x and starts the left leg.
	/// </summary>
	private bool movingBool;
	
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Velocity cap for the left leg; the up, right and down legs use twice this value, 7.
	/// </summary>
	private float speedLimit;
	

	
	private BoxCollider explosionOfObjectBoxCollider;
	private Rigidbody explosionOfObjectRB;
	private Renderer explosionOfObjectRenderer;
	/// <summary>
	/// Time the up or down leg began; with timeDiff at 0.75 s, that leg lasts 0.75 s before the
	/// next turn starts.
	/// </summary>
	private float lastTime;
	private float timeDiff;
	



	// Use this for initialization
	void Start () {
		// Frozen rotation is the state in which FixedUpdate walks the figure.
		rb = GetComponent<Rigidbody>();
		rb.freezeRotation = true ;
		
		playerHit = false;
		// Both colliders are required; every hit swaps the capsule collider for the mesh collider.
		meshColl = GetComponent<MeshCollider>();
		capsuleColl = GetComponent<CapsuleCollider>();
		speedLimit = 3.5f;
		timeDiff = 0.75f;
		movingBool = false;
		movingLeftBool = false;
		movingRightBool = false;
	
	}
	
	void OnTriggerEnter (Collider otherObject){
		
		// Player hit: swaps in the mesh collider and unfreezes rotation so the figure can tumble,
		// which also stops FixedUpdate from walking it.
		if (otherObject.tag == "Player" && playerHit == false){
			
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			
			Instantiate(explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
			fireGO = Instantiate(fire, new Vector3(this.transform.position.x, this.transform.position.y + 0.05f, this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			// With delay 0 and period 0.02 s, the fire tracks the tumbling figure; nothing in this
			// class cancels the repeat.
			InvokeRepeating("UpdateFireLocation", 0, 0.02f);
			// Stops any turn coroutine in progress so it cannot set the next leg flag after the
			// hit.
			StopAllCoroutines();
			AudioSource.PlayClipAtPoint (explosionSound, this.transform.position);
			
			loaderRef.playerDiedInstantiatePinsAndUni();
			Explosion(otherObject.transform);
			
			playerHit = true;
			
		}
		
		// Hit by a vehicle or world object: the same collider swap and stop, with no effects.
		if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6"){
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
			
		
		// Bullet hit: the same stop as a world-object hit, plus the hit sound.
		if (otherObject.tag == "Bullet" || otherObject.tag == "BulletAfterDied"){
			
			meshColl.enabled = true;
			capsuleColl.enabled = false;
			rb.freezeRotation = false;
			StopAllCoroutines();
			movingBool = false;
			movingUpBool = false;
			movingRightBool = false;
			movingDownBool = false;
			AudioSource.PlayClipAtPoint (hitSound, this.transform.position);
			
		
		}
		
	}
	
	void FixedUpdate(){
			
		
		// The walk runs only while rotation is frozen, and any hit unfreezes it.
		if (rb.freezeRotation == true ) {
			if (movingBool == false){
				this.transform.rotation = Quaternion.Euler(0,270,0);
				movingBool = true;
				movingLeftBool = true;
			}
			
			// The left leg ends at x <= 3.1. StopMovingLeftAndTurnUp clears movingLeftBool before
			// its first yield, so the coroutine starts once rather than on every physics step.
			if (movingBool == true && movingLeftBool == true){
				if(this.transform.position.x <= 3.1f){
					StartCoroutine("StopMovingLeftAndTurnUp");
				}
			}
			if (movingBool == true && movingLeftBool == true){
				if(this.transform.position.x > 3.1f){
					// Pushes toward -x with a small lift while x > 3.1, and only while x velocity
					// is at or above -3.5, so speed settles near that cap.
					movingForce = new Vector3(-6,3,0);
					if (rb.velocity.x >= -speedLimit){
						rb.AddForce(movingForce);
					}
					
				}
			}
			
			// The up and down legs are timed rather than bounded by position: each lasts timeDiff,
			// 0.75 s, from the lastTime set at the end of the turn into it.
			if (movingBool == true && movingUpBool == true && Time.time - lastTime >= timeDiff){
					
					StartCoroutine("StopMovingUpAndTurnRight");
					
			} else if (movingBool == true && movingUpBool == true && Time.time - lastTime < timeDiff){
				// Force along +z, applied only while z velocity is at most 7 (2 × speedLimit).
				movingForce = new Vector3(0,3,10);
				if (rb.velocity.z <= 2*speedLimit){
					rb.AddForce(movingForce);
				}
			}
		
			if (movingBool == true && movingRightBool == true){
				// The right leg ends at x >= 4.1, so the loop spans x from 3.1 to 4.1.
				if(this.transform.position.x >= 4.1f){
					StartCoroutine("StopMovingRightAndTurnDown");
				}
			}
			if (movingBool == true && movingRightBool == true){
				if(this.transform.position.x < 4.1f){
					movingForce = new Vector3(10,3,0);
					if (rb.velocity.x <= 2*speedLimit){
						rb.AddForce(movingForce);
					}
				}
			}
			
			
			// The down leg mirrors the up leg, with force along -z and a cap of -7.
			if (movingBool == true && movingDownBool == true && Time.time - lastTime >= timeDiff){
			
				StartCoroutine("StopMovingDownAndTurnLeft");
			
			} else if (movingBool == true && movingDownBool == true && Time.time - lastTime < timeDiff){
				movingForce = new Vector3(0,3,-10);
				if (rb.velocity.z >= 2*-speedLimit){
					rb.AddForce(movingForce);
				}
			}
			
			
			// Zero vertical velocity, as when resting on the ground, gets an upward push of 100,
			// so the figure hops as it walks.
			if (rb.velocity.y == 0){
				rb.AddForce(new Vector3(0,100,0));
			}
			
		}
	}
	
	/// <summary>
	/// Clears the current leg and zeroes velocity, then turns from 270 to 0 degrees in 30-degree
	/// steps over about 0.16 s (0.05 + 0.03 + 0.03 + 0.05) before setting the up leg and its start
	/// time.
	/// </summary>
	IEnumerator StopMovingLeftAndTurnUp(){
		
		movingLeftBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		this.transform.rotation = Quaternion.Euler(0,300,0);
		yield return new WaitForSeconds (0.03f);
		this.transform.rotation = Quaternion.Euler(0,330,0);
		yield return new WaitForSeconds (0.03f);
		this.transform.rotation = Quaternion.Euler(0,0,0);
		yield return new WaitForSeconds (0.05f);
		movingUpBool = true;
		lastTime = Time.time;
		
		yield return null;

	}
	
	/// <summary>
	/// Turns from 0 to 90 degrees and starts the right leg; lastTime is not set because that leg
	/// ends by position.
	/// </summary>
	IEnumerator StopMovingUpAndTurnRight(){
		
		movingUpBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		this.transform.rotation = Quaternion.Euler(0,30,0);
		yield return new WaitForSeconds (0.03f);
		this.transform.rotation = Quaternion.Euler(0,60,0);
		yield return new WaitForSeconds (0.03f);
		this.transform.rotation = Quaternion.Euler(0,90,0);
		yield return new WaitForSeconds (0.05f);
		
		movingRightBool = true;
		
		yield return null;

	}
	
	/// <summary>
	/// Turns from 90 to 180 degrees, then starts the timed down leg and records its start time.
	/// </summary>
	IEnumerator StopMovingRightAndTurnDown(){
		
		movingRightBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		this.transform.rotation = Quaternion.Euler(0,120,0);
		yield return new WaitForSeconds (0.03f);
		this.transform.rotation = Quaternion.Euler(0,150,0);
		yield return new WaitForSeconds (0.03f);
		this.transform.rotation = Quaternion.Euler(0,180,0);
		yield return new WaitForSeconds (0.05f);
		movingDownBool = true;
		lastTime = Time.time;
		
		yield return null;

	}
	
	
	/// <summary>
	/// Turns from 180 to 270 degrees, the facing set when the walk starts, and restarts the left
	/// leg.
	/// </summary>
	IEnumerator StopMovingDownAndTurnLeft(){
		
		movingDownBool = false;
		rb.velocity = Vector3.zero;
		yield return new WaitForSeconds (0.05f);
		this.transform.rotation = Quaternion.Euler(0,210,0);
		yield return new WaitForSeconds (0.03f);
		this.transform.rotation = Quaternion.Euler(0,240,0);
		yield return new WaitForSeconds (0.03f);
		this.transform.rotation = Quaternion.Euler(0,270,0);
		yield return new WaitForSeconds (0.05f);
		movingLeftBool = true;
		
		yield return null;

	}
	
	
	/// <summary>
	/// Launches an invisible 5 kg debris cube from just below and behind the figure, with force
	/// ranges chosen from PlayerController's flags.
	/// </summary>
	void Explosion(Transform otherObjectTransform){
		explosionOfObject = Instantiate(cubeForCarExplosion, new Vector3(this.transform.position.x, this.transform.position.y -0.1f, this.transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		explosionOfObjectBoxCollider = explosionOfObject.GetComponent<BoxCollider>();
		// The box collider is switched off 0.5 s later by RemoveBoxColliderFromExplosion, which
		// only touches the most recently spawned cube.
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);
		explosionOfObjectRenderer = explosionOfObject.GetComponent<Renderer>();
		explosionOfObjectRenderer.enabled = false;
		explosionOfObjectRB = explosionOfObject.AddComponent<Rigidbody>();
		explosionOfObjectRB.mass = 5;
		
		
		// Halves every range: by default x is in [-75, 25], y in [1900, 2400] and z in [900,
		// 1100].
		float littleBit = 0.5f;
		
		float x = Random.Range(-150f * littleBit, 50f * littleBit);
		float y = Random.Range(3800f * littleBit, 4800f * littleBit);
		float z = Random.Range(1800f * littleBit, 2200f * littleBit);
		
		bool needToSpeedUp = PlayerController.needToSpeedUp;
		bool needToSlowDown = PlayerController.needToSlowDown;
		bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
		bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;
		
		// Faster player: y in [2600, 3250] and z in [1250, 1600]. The slow-down check runs after
		// this one, so if both flags are set its ranges, [1250, 1750] and [750, 850], win.
		if (needToSpeedUp == true ){
			y = Random.Range(5200f * littleBit, 6500f * littleBit);
			z = Random.Range(2500f * littleBit, 3200f * littleBit);
			
		}
		
		if (needToSlowDown == true ){
			y = Random.Range(2500f * littleBit, 3500f * littleBit);
			z = Random.Range(1500f * littleBit, 1700f * littleBit);
		}
		
		// The turn flags replace only x: left gives [-500, -350] and right gives [100, 150], and
		// right wins if both flags are set.
		if (needToBeRotatedLeft == true ){
			x = Random.Range(-1000f * littleBit, -700f * littleBit);
		}
		
		if(needToBeRotatedRight == true ){
			x = Random.Range(200f * littleBit, 300f * littleBit);
		}
		
		
		// The force acts at height 0.15 at the cube's x and z, so with its nonzero x and z parts
		// it also spins the cube unless the cube's centre of mass lies at that height.
		explosionOfObjectRB.AddForceAtPosition(new Vector3(x, y, z),new Vector3(explosionOfObject.transform.position.x, 0.15f, explosionOfObject.transform.position.z));
		
	}
	
	void RemoveBoxColliderFromExplosion(){
		explosionOfObjectBoxCollider.enabled = false;
	}
	
	
	void UpdateFireLocation(){
		// Keeps the fire 0.05 above the figure on every repeat.
		fireGO.transform.localPosition = new Vector3(this.transform.position.x, this.transform.position.y + 0.05f, this.transform.position.z);
	
	}
		
}
