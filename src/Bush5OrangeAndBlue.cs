/*
 * Same bush behaviour as a separate component: pinned by a kinematic body until the listed tags
 * touch it. A first player touch kills the player once, spawns an explosion half a unit up and a
 * fire that UpdateFireLocation re-centres every 0.02 s. A bullet is handed back to the loader by
 * its parent's name and always sounds; the pin-hit report is gated by bulletHit, which
 * BulletHitCheckPosition clears when the bush is more than 15 units behind the player on z.
 */
using UnityEngine;

public class Bush5OrangeAndBlue : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	private GameObject fireGO;
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	public AudioClip explosionSound;
	public AudioClip hitSound;
	private bool playerHit;
	private bool bulletHit;

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody> ();
		// The bush stays fixed until OnTriggerEnter turns kinematic off.
		rb.isKinematic = true;
		playerHit = false;
		bulletHit = false;
	}

	void OnTriggerEnter(Collider otherObject) {
		if (otherObject.tag == "Airplane" || otherObject.tag == "Player" || otherObject.tag == "Bullet" 
			|| otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" 
			|| otherObject.tag == "WorldObjectMovingLane6") {
			rb.isKinematic = false;
		}

		if (otherObject.tag == "Player" && !playerHit) {
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.5f, transform.position.z), 
				transform.rotation);
			fireGO = Instantiate (fire, new Vector3 (transform.position.x, transform.position.y + 0.05f, transform.position.z), 
				Quaternion.Euler (270f, 0f, 0f)) as GameObject;
			InvokeRepeating ("UpdateFireLocation", 0f, 0.02f);
			AudioSource.PlayClipAtPoint (explosionSound, transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni ();
			playerHit = true;
		}

		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (hitSound, transform.position);
			if (!bulletHit) {
				// First check comes after 1 s, then every second until the bush is behind the
				// player and the gate reopens.
				InvokeRepeating ("BulletHitCheckPosition", 1f, 1f);
				bulletHit = true;
				loaderRef.HitTreesAndBushesWithPin ();
			}
		}

	}

	void BulletHitCheckPosition() {
		if (transform.position.z < loaderRef.player.position.z - 15f) {
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");
		}
	}

	void UpdateFireLocation() {
		// Runs every 0.02 s so the fire keeps up with a bush that physics may now be moving.
		fireGO.transform.localPosition = new Vector3 (transform.position.x, 
			transform.position.y + 0.05f, transform.position.z);
	}
}
