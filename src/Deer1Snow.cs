/*
 * Drives a snow deer figure around a small rectangle and turns it into a loose physics body when
 * something hits it. While rotation is frozen, FixedUpdate runs a four-leg walk: left until x
 * falls to 3.1, up for 0.75 s, right until x reaches 4.1, then down for 0.75 s. Each turn is a
 * coroutine that stops the body, rotates it in 30-degree steps and then sets the next leg's flag.
 * A hit from the player, a world object or a bullet swaps the capsule collider for the mesh
 * collider and unfreezes rotation, which ends the walk, and stops any turn in progress. A player
 * hit also spawns an explosion, a following fire and a hidden cube launched by a random force, and
 * reports the death to the Loader.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Deer1Snow : MonoBehaviour {
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject cubeForCarExplosion;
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
	/// The walk sets one leg flag at a time; while a turn coroutine runs between legs, none is set.
	/// </summary>
	private bool movingLeftBool;
	private bool movingRightBool;
	private bool movingUpBool;
	private bool movingDownBool;
	/// <summary>
	/// False means the walk has not started, so FixedUpdate faces the deer left and begins the left
	/// leg.
	/// </summary>
	private bool movingBool;
	private MeshCollider meshColl;
	private CapsuleCollider capsuleColl;
	private Vector3 movingForce;
	/// <summary>
	/// Speed cap for the left leg; the other three legs allow twice this, 7 units per second.
	/// </summary>
	private float speedLimit;
	private BoxCollider explosionOfObjectBoxCollider;
	private Rigidbody explosionOfObjectRB;
	private Renderer explosionOfObjectRenderer;
	/// <summary>
	/// Time the current up or down leg began, set at the end of the turn into it; timeDiff is how
	/// long those legs last.
	/// </summary>
	private float lastTime;
	private float timeDiff;
	
	// Use this for initialization
	void Start () {
		this.rb = this.GetComponent<Rigidbody>();
		// Frozen rotation serves as the walking state: FixedUpdate moves the deer only while it is
		// set, and every hit clears it.
		this.rb.freezeRotation = true;
		this.playerHit = false;
		this.meshColl = this.GetComponent<MeshCollider>();
		this.capsuleColl = this.GetComponent<CapsuleCollider>();
		this.speedLimit = 3.5f;
		this.timeDiff = 0.75f;
		this.movingBool = false;
		this.movingLeftBool = false;
		this.movingRightBool = false;
	}

	void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.tag == "Player" && !this.playerHit)
		{
			// The capsule collider is used while walking; after a hit the mesh collider takes
			// over.
			this.meshColl.enabled = true;
			this.capsuleColl.enabled = false;
			this.rb.freezeRotation = false;
			this.characterPlaceHolderObject.SetActive(false);
			this.uniPlaceHolderObject.SetActive(false);
			this.pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate(this.explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
			this.fireGO = Instantiate(this.fire, new Vector3(this.transform.position.x, (this.transform.position.y + 0.05f), this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			// Stops a turn in progress, so it cannot set a leg flag on the loose body.
			StopAllCoroutines();
			InvokeRepeating("UpdateFireLocation", 0.0f, 0.02f);
			AudioSource.PlayClipAtPoint(this.explosionSound, this.transform.position);
			this.loaderRef.playerDiedInstantiatePinsAndUni();
			this.Explosion(otherObject.transform);
			this.playerHit = true;
			this.loaderRef.DeerRunInto();
		}
		if(otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
		{
			this.meshColl.enabled = true;
			this.capsuleColl.enabled = false;
			this.rb.freezeRotation = false;
			StopAllCoroutines();
			// A reused figure starts its walk over; the stopped turn set no next leg.
			this.movingBool = false;
			this.movingUpBool = false;
			this.movingRightBool = false;
			this.movingDownBool = false;
		}
		// Bullets knock the figure loose the same way world objects do, but they also play a hit
		// sound and leave the player flags alone.
		if(otherObject.tag == "Bullet" || otherObject.tag == "BulletAfterDied")
		{
			this.meshColl.enabled = true;
			this.capsuleColl.enabled = false;
			this.rb.freezeRotation = false;
			StopAllCoroutines();
			this.movingBool = false;
			this.movingUpBool = false;
			this.movingRightBool = false;
			this.movingDownBool = false;
			AudioSource.PlayClipAtPoint(this.hitSound, this.transform.position);
		}
	}

	void FixedUpdate()
	{
		if(this.rb.freezeRotation)
		{
			if(!this.movingBool)
			{
				this.transform.rotation = Quaternion.Euler(0, 270, 0);
				this.movingBool = true;
				this.movingLeftBool = true;
			}
			// StartCoroutine runs the turn up to its first wait at once. Its first line clears the
			// leg flag before the next check, so the turn is not started again on later steps.
			if(this.movingBool && this.movingLeftBool)
			{
				if(this.transform.position.x <= 3.1f)
				{
					StartCoroutine(StopMovingLeftAndTurnUp());
				}
			}
			if(this.movingBool && this.movingLeftBool)
			{
				if(this.transform.position.x > 3.1f)
				{
					// Each leg's force includes 3 upward. The push is added only while speed along
					// the leg is within its cap, here while x velocity is at least -3.5.
					this.movingForce = new Vector3(-3.0f, 3.0f, 0.0f);
					if (this.rb.velocity.x >= -this.speedLimit) 
					{
						this.rb.AddForce(this.movingForce);
					}
				}
			}
			// Example: if the turn into this leg ended at Time.time 10.0, the deer is pushed
			// forward until 10.75 and then turns right.
			if(this.movingBool && this.movingUpBool && (Time.time - this.lastTime >= this.timeDiff))
			{
				StartCoroutine(StopMovingUpAndTurnRight());
			}
			else if(this.movingBool && this.movingUpBool && (Time.time - this.lastTime < this.timeDiff))
			{
				this.movingForce = new Vector3(0, 3.0f, 6.0f);
				if (this.rb.velocity.z <= 2.0f * this.speedLimit) 
				{
					this.rb.AddForce(this.movingForce);
				}
			}
			if(this.movingBool && this.movingRightBool)
			{
				if(this.transform.position.x >= 4.1f)
				{
					StartCoroutine(StopMovingRightAndTurnDown());
				}
			}
			if(this.movingBool && this.movingRightBool)
			{
				if(this.transform.position.x < 4.1f)
				{
					this.movingForce = new Vector3(6.0f, 3.0f, 0.0f);
					if (this.rb.velocity.x <= 2.0f * this.speedLimit) 
					{
						this.rb.AddForce(this.movingForce);
					}
				}
			}
			if(this.movingBool && this.movingDownBool && (Time.time - this.lastTime >= this.timeDiff))
			{
				StartCoroutine(StopMovingDownAndTurnLeft());
			}
			else if(this.movingBool && this.movingDownBool && (Time.time - this.lastTime < this.timeDiff))
			{
				this.movingForce = new Vector3(0, 3.0f, -6.0f);
				if (this.rb.velocity.z >= 2.0f * -this.speedLimit) 
				{
					this.rb.AddForce(this.movingForce);
				}
			}
			// An exact zero vertical speed, as when resting on the ground, gets an upward push of
			// 100, so the deer lifts off again whenever it settles.
			if(this.rb.velocity.y == 0)
			{
				this.rb.AddForce(new Vector3(0, 100, 0));
			}
		}
	}

	/// <summary>
	/// Each turn clears its leg, stops the body and waits 0.05 s. It then steps the heading by 30
	/// degrees every 0.03 s and waits 0.05 s more before starting the next leg. Headings are 270
	/// for left, 0 for up, 90 for right and 180 for down.
	/// </summary>
	IEnumerator StopMovingLeftAndTurnUp()
	{
		this.movingLeftBool = false;
		this.rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.05f);
		this.transform.rotation = Quaternion.Euler(0, 300, 0);
		yield return new WaitForSeconds(0.03f);
		this.transform.rotation = Quaternion.Euler(0, 330, 0);
		yield return new WaitForSeconds(0.03f);
		this.transform.rotation = Quaternion.Euler(0, 0, 0);
		yield return new WaitForSeconds(0.05f);
		this.movingUpBool = true;
		// Only the timed legs, up and down, record their start time; the left and right legs end
		// by position.
		this.lastTime = Time.time;
		yield return null;
	}

	IEnumerator StopMovingUpAndTurnRight()
	{
		this.movingUpBool = false;
		this.rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.05f);
		this.transform.rotation = Quaternion.Euler(0, 30, 0);
		yield return new WaitForSeconds(0.03f);
		this.transform.rotation = Quaternion.Euler(0, 60, 0);
		yield return new WaitForSeconds(0.03f);
		this.transform.rotation = Quaternion.Euler(0, 90, 0);
		yield return new WaitForSeconds(0.05f);
		this.movingRightBool = true;
		yield return null;
	}

	IEnumerator StopMovingRightAndTurnDown()
	{
		this.movingRightBool = false;
		this.rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.05f);
		this.transform.rotation = Quaternion.Euler(0, 120, 0);
		yield return new WaitForSeconds(0.03f);
		this.transform.rotation = Quaternion.Euler(0, 150, 0);
		yield return new WaitForSeconds(0.03f);
		this.transform.rotation = Quaternion.Euler(0, 180, 0);
		yield return new WaitForSeconds(0.05f);
		this.movingDownBool = true;
		this.lastTime = Time.time;
		yield return null;
	}

	IEnumerator StopMovingDownAndTurnLeft()
	{
		this.movingDownBool = false;
		this.rb.velocity = Vector3.zero;
		yield return new WaitForSeconds(0.05f);
		this.transform.rotation = Quaternion.Euler(0, 210, 0);
		yield return new WaitForSeconds(0.03f);
		this.transform.rotation = Quaternion.Euler(0, 240, 0);
		yield return new WaitForSeconds(0.03f);
		this.transform.rotation = Quaternion.Euler(0, 270, 0);
		yield return new WaitForSeconds(0.05f);
		this.movingLeftBool = true;
		yield return null;
	}

	private void Explosion(Transform otherObjectTransform)
	{
		// The cube starts 0.1 below and 0.15 behind the deer on z. It loses its renderer at once
		// and its box collider after 0.5 s.
		this.explosionOfObject = Instantiate(this.cubeForCarExplosion, new Vector3(this.transform.position.x, (this.transform.position.y - 0.1f), this.transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
		this.explosionOfObjectBoxCollider = this.explosionOfObject.GetComponent<BoxCollider>();
		Invoke("RemoveBoxColliderFromExplosion", 0.5f);
		this.explosionOfObjectRenderer = this.explosionOfObject.GetComponent<Renderer>();
		this.explosionOfObjectRenderer.enabled = false;
		this.explosionOfObjectRB = this.explosionOfObject.AddComponent<Rigidbody>();
		this.explosionOfObjectRB.mass = 5;
		float scale = 0.5f;
		// These are float arguments, so each range includes both ends. With scale 0.5, the default
		// force is X -75..25, Y 1900..2400 and Z 900..1100.
		float randomX = Random.Range(scale * -150, scale * 50);
		float randomY = Random.Range(scale * 3800, scale * 4800);
		float randomZ = Random.Range(scale * 1800, scale * 2200);
		bool speedUp = PlayerController.needToSpeedUp;
		bool slowDown = PlayerController.needToSlowDown;
		bool rotateLeft = PlayerController.needToBeRotatedLeft;
		bool rotateRight = PlayerController.needToBeRotatedRight;
		if(speedUp)
		{
			randomY = Random.Range(scale * 5200, scale * 6500);
			randomZ = Random.Range(scale * 2500, scale * 3200);
		}
		// Slowing down is checked after speeding up, so it wins if both are set; right steering
		// likewise wins over left.
		if(slowDown)
		{
			randomY = Random.Range(scale * 2500, scale * 3500);
			randomZ = Random.Range(scale * 1500, scale * 1700);
		}
		if(rotateLeft)
		{
			randomX = Random.Range(scale * -1000, scale * -700);
		}
		if(rotateRight)
		{
			randomX = Random.Range(scale * 200, scale * 300);
		}
		// The force acts at a fixed height of 0.15 rather than at the cube, so whenever the cube's
		// centre of mass lies elsewhere the push also spins it.
		this.explosionOfObjectRB.AddForceAtPosition(new Vector3(randomX, randomY, randomZ), new Vector3(this.explosionOfObject.transform.position.x, 0.15f, this.explosionOfObject.transform.position.z));
	}

	private void RemoveBoxColliderFromExplosion()
	{
		// Only the cube from the latest explosion is affected, since each explosion replaces the
		// field.
		this.explosionOfObjectBoxCollider.enabled = false;
	}

	void UpdateFireLocation()
	{
		// The fire has no parent, so its local position is a world position; this keeps it 0.05
		// above the deer.
		this.fireGO.transform.localPosition = new Vector3(this.transform.position.x, (this.transform.position.y + 0.05f), this.transform.position.z);
	}
}
