/*
 * Makes a palm tree react to hits. Any listed moving object, the player or a bullet turns its
 * rigidbody simulated so it can fall. A player hit kills the player, hides the placeholders,
 * spawns an explosion and a fire that follows the tree, and hands off to the loader once. Bullets
 * always play a sound but score only once per pass, and scoring re-arms when the tree is 15 units
 * behind the player.
 */
using UnityEngine;

public class Tree5Palm : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;

	public Loader loaderRef;

	public GameObject explosion;
	public GameObject fire;

	public Rigidbody rb;

	private GameObject fireGO;

	public AudioClip explosionSound;
	public AudioClip hitSound;

	private bool playerHit;
	private bool bulletHit;

	void Start ()
	{
		rb = GetComponent<Rigidbody>();
		rb.isKinematic = true;
		playerHit = false;
		bulletHit = false;
	}

	void OnTriggerEnter  (Collider otherObject)
	{

		if (otherObject.tag == "Airplane" ||
		    otherObject.tag == "Player" ||
		    otherObject.tag == "Bullet" ||
		    otherObject.tag == "WorldObject" ||
		    otherObject.tag == "WorldObjectMovingLane2" ||
		    otherObject.tag == "WorldObjectMovingLane4" ||
		    otherObject.tag == "WorldObjectMovingLane6")
		{
			rb.isKinematic = false;
		}

		if (otherObject.tag == "Player" && !playerHit)
		{
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);

			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
			// Spawned 0.5 above the tree, but the first UpdateFireLocation runs at once and moves
			// it to 0.05 above.
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), Quaternion.Euler (270f, 0f, 0f)) as GameObject;

			InvokeRepeating("UpdateFireLocation", 0f, 0.02f);

			AudioSource.PlayClipAtPoint(explosionSound, transform.position);

			loaderRef.playerDiedInstantiatePinsAndUni();

			playerHit = true;
		}

		if (otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

			AudioSource.PlayClipAtPoint(hitSound, transform.position);

			if(!bulletHit)
			{
				// Polled each second after a 1 s delay; until it re-arms, only the first bullet of
				// a pass is reported.
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				bulletHit = true;
				loaderRef.HitTreesAndBushesWithPin();
			}
		}

	}

	void BulletHitCheckPosition()
	{
		if(transform.position.z< loaderRef.player.position.z-15){
			bulletHit = false;
			CancelInvoke("BulletHitCheckPosition");
		}
	}

	void UpdateFireLocation()
	{
		fireGO.transform.localPosition = new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
