/*
 * A street light that never moves but reacts to hits. The first player contact kills the player,
 * spawns an explosion and a fire particle system, and tells the loader. A plane or a lane-2 or
 * lane-4 object sets it on fire once, and a once-a-second check stops that fire after the light
 * falls 15 units behind the player. Bullets are handed back to the loader and make a hit sound.
 */
using UnityEngine;


public class StreetLight2 : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public ParticleSystem firePS;
	private ParticleSystem firePSObject;
	private bool playerHit;
	private bool objectHit;

	// Use this for initialization
	void Start () {
		playerHit = false;
		objectHit = false;
	}

	void OnTriggerEnter(Collider otherObject) {

		if (otherObject.tag == "Player" && !playerHit) {
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive (false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.25f, transform.position.z), 
				transform.rotation);
			firePSObject = Instantiate (firePS, new Vector3 (transform.position.x, transform.position.y + 0.1f, transform.position.z), 
				Quaternion.Euler(270f, 0f, 0f)) as ParticleSystem;
			// The sound plays where the other object is, not at the light.
			AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni ();
			playerHit = true;
		}

		if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") {
			// Both flags are checked, so a light that already killed the player or is already
			// burning spawns no second explosion.
			if (!objectHit && !playerHit) {
				Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.25f, transform.position.z), 
					transform.rotation);
				AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);
				firePSObject = Instantiate (firePS, new Vector3 (transform.position.x, transform.position.y + 0.1f, transform.position.z), 
					Quaternion.Euler (270f, 0f, 0f)) as ParticleSystem;
				// First check after 1 s, then every second.
				InvokeRepeating ("FirePositionCheck", 1f, 1f);
				objectHit = true;
			}
		}

		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}

	}

	void FirePositionCheck() {
		// Example: with the player at z = 200, the fire stops once the light is below z = 185;
		// clearing objectHit lets a later hit set it on fire again.
		if (transform.position.z < loaderRef.player.position.z - 15f) {
			firePSObject.Stop ();
			objectHit = false;
			CancelInvoke ("FirePositionCheck");
		}
	}

}
