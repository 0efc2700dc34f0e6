/*
 * Keeps a tree fixed in place until something hits it, then lets physics knock it over, and
 * reports player crashes and pin hits to the Loader. OnTriggerEnter first switches off kinematic
 * mode for any of the listed tags. It then runs the once-only player crash effects and the bullet
 * handling. Bullet scoring re-arms through BulletHitCheckPosition once the tree is 15 units behind
 * the player.
 */
using UnityEngine;

public class TreeSnow1 : MonoBehaviour {
 
	public GameObject characterPlaceHolderObject;	
	public GameObject pinsPlaceHolderObject;	
	public GameObject uniPlaceHolderObject;	
	private GameObject fireGO;
	public Loader loaderRef;
	private bool playerHit;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound;
	private bool bulletHit;

	void Start ()
	{
		rb = GetComponent<Rigidbody> ();
		// A kinematic body ignores forces and gravity, so the tree stands still until its first
		// listed contact.
		rb.isKinematic = true;

		playerHit = false;
		bulletHit = false;
	}

	void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.tag == "Airplane" || otherObject.tag == "Player" || otherObject.tag == "Bullet" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") 
		{
			// Runs on every listed contact; repeating it has no further effect.
			rb.isKinematic = false;
		}

		if (otherObject.tag == "Player" && playerHit == false) 
		{
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation); //explosion

			// The fire spawns 0.5 up, but the repeating UpdateFireLocation moves it to 0.05 above
			// the tree and keeps it there as the tree falls.
			fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), Quaternion.Euler(270.0f,0.0f,0.0f)) as GameObject; 

			InvokeRepeating ("UpdateFireLocation", 0.0f, 0.02f);

			AudioSource.PlayClipAtPoint(explosionSound, transform.position);

			loaderRef.playerDiedInstantiatePinsAndUni();

			playerHit = true;
		}

		// The sound and the Loader bullet call happen on each contact, while scoring below is
		// limited to once until re-armed.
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

	/// <summary>
	/// With the player at z 60 and the tree at z 44, 44 &lt; 45, so scoring re-arms and the repeat
	/// is cancelled.
	/// </summary>
	void BulletHitCheckPosition()
	{
		if (transform.position.z < (loaderRef.player.position.z - 15.0f)) 
		{
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
		}
	}


	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
