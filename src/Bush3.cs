/*
 * Reacts to trigger contacts on a roadside obstacle. Contact with any of the listed tags switches
 * it from kinematic to physics-driven. The first player contact hides the player's placeholders
 * and marks the player dead. It also spawns an explosion and a fire that follows the object every
 * 0.02 s, plays a sound and calls Loader. Bullets notify Loader and play a hit sound, and the
 * first bullet also calls HitTreesAndBushesWithPin. That call repeats only after a one-second poll
 * finds the object 15 units behind the player.
 */
using UnityEngine;

public class Bush3 : MonoBehaviour
{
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
	private bool playerHit;
	private bool bulletHit;
	
	void Start ()
	{
		rb = GetComponent<Rigidbody>();
		// Stays fixed until a listed tag touches it.
		rb.isKinematic = true;
		playerHit = false;
		bulletHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.tag == "Airplane" || otherObject.tag == "Player" || otherObject.tag == "Bullet" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
		{
			rb.isKinematic = false;
		}

		if (otherObject.tag == "Player" && playerHit == false)
		{
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0 , 0)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni ();
			// Set last so later player contacts skip the whole block.
			playerHit = true;
		}
		
		if (otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (hitSound, transform.position);
			if (bulletHit == false)
			{
				InvokeRepeating ("BulletHitCheckPosition", 1.0f, 1.0f);
				bulletHit = true;
				loaderRef.HitTreesAndBushesWithPin ();
			}
		}
	}
	
	void BulletHitCheckPosition()
	{
		// Example: with the player at z 40, an object at z 24 is below 25, so the bullet flag
		// resets.
		if (transform.position.z < loaderRef.player.position.z - 15)
		{
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
		}
	}

	void UpdateFireLocation()
	{
		// The fire has no parent, so local and world positions coincide.
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
