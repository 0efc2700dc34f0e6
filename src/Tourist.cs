/*
 * Reacts to trigger contacts on a figure that does not move by itself. The first player contact
 * kills the player with an explosion, two sideways water streams and a delayed sound. An obstacle
 * contact plays the same effects until the figure is 15 units behind the player, and a bullet
 * contact is handed to the loader.
 */
using UnityEngine;

public class Tourist : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public AudioClip duckSound;
	public ParticleSystem waterStreamPS;

	private bool playerHit;
	/// <summary>
	/// Blocks repeated obstacle effects while one set of streams is live; WaterStreamPositionCheck
	/// clears it.
	/// </summary>
	private bool objectHit;
	private ParticleSystem waterStreamPSObject1;
	private ParticleSystem waterStreamPSObject2;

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

			Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.25f, transform.position.z), transform.rotation);

			waterStreamPSObject1 = Instantiate (waterStreamPS, new Vector3 (transform.position.x + 0.25f, transform.position.y + 0.35f, transform.position.z), Quaternion.Euler (0, 90, 0)) as ParticleSystem; 
			waterStreamPSObject2 = Instantiate (waterStreamPS, new Vector3 (transform.position.x - 0.25f, transform.position.y + 0.15f, transform.position.z), Quaternion.Euler (0, 270, 0)) as ParticleSystem; 

			AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);

			loaderRef.playerDiedInstantiatePinsAndUni ();

			playerHit = true;

			// The duck sound plays 0.5 s later, 1 unit ahead of the figure in z.
			Invoke ("PlayDuckSound", 0.5f);
		}

		if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" 
			|| otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {

			// Skipped once the player has been hit, and while an earlier obstacle's streams still
			// run.
			if (!objectHit && !playerHit) {
				Instantiate (explosion, new Vector3 (transform.position.x, transform.position.y + 0.25f, transform.position.z), transform.rotation);

				AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);

				waterStreamPSObject1 = Instantiate (waterStreamPS, new Vector3 (transform.position.x + 0.25f, transform.position.y + 0.35f, transform.position.z), Quaternion.Euler (0, 90, 0)) as ParticleSystem; 
				waterStreamPSObject2 = Instantiate (waterStreamPS, new Vector3 (transform.position.x - 0.25f, transform.position.y + 0.15f, transform.position.z), Quaternion.Euler (0, 270, 0)) as ParticleSystem; 

				// First check after 1 s, then every second.
				InvokeRepeating ("WaterStreamPositionCheck", 1f, 1f);

				objectHit = true;
			}
		}

		if (otherObject.tag == "Bullet") {
			// The bullet's collider must sit under a parent transform, whose name is what the
			// loader receives.
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}

	void WaterStreamPositionCheck() {
		// Example: with the player at z 100 the cutoff is 85. At figure z 84 the streams stop,
		// objectHit clears so a later obstacle can trigger again, and the check cancels itself.
		if (transform.position.z < loaderRef.player.position.z - 15f) {
			waterStreamPSObject1.Stop ();
			waterStreamPSObject2.Stop ();
			objectHit = false;
			CancelInvoke ("WaterStreamPositionCheck");
		}
	}

	void PlayDuckSound() {
		AudioSource.PlayClipAtPoint (duckSound, new Vector3(transform.position.x, transform.position.y, transform.position.z + 1f));
	}
}
