/*
 * Makes a hydrant burst on contact. A player contact kills the player, spawns an explosion and
 * three water streams and notifies the Loader. An airplane or world-object contact spawns the same
 * effects once and starts WaterStreamPositionCheck, which stops the streams and clears objectHit
 * once the hydrant is 15 units behind the player. Bullet contacts play a hit sound and have the
 * Loader release the bullet.
 */
using UnityEngine;

public class FireHydrantDesert : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public ParticleSystem waterStreamPS;

	/// <summary>
	/// These hold the streams from the latest burst, and each new burst overwrites them.
	/// </summary>
	private ParticleSystem waterStreamPSObject1;
	private ParticleSystem waterStreamPSObject2;
	private ParticleSystem waterStreamPSObject3;
	private bool playerHit;
	/// <summary>
	/// objectHit limits world-object bursts to one until WaterStreamPositionCheck clears it;
	/// nothing in this class clears playerHit.
	/// </summary>
	private bool objectHit;

	// Use this for initialization
	void Start () {
		playerHit = false;
		objectHit = false;
	}

	void OnTriggerEnter (Collider otherObject) {
		if (otherObject.tag == "Player" && !playerHit) {
			characterPlaceHolderObject.SetActive (false);
			uniPlaceHolderObject.SetActive (false);
			pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.25f, transform.position.z), transform.rotation);
			// The streams sit 0.35 above the hydrant. The 180° x rotation points the first along
			// -z, the second faces +z and the 90° y turn points the third along +x, each offset
			// 0.2 in the direction it faces.
			waterStreamPSObject1 = Instantiate (waterStreamPS, new Vector3(transform.position.x , transform.position.y + 0.35f, transform.position.z - 0.2f), Quaternion.Euler(180, 0, 0)) as ParticleSystem;
			waterStreamPSObject2 = Instantiate (waterStreamPS, new Vector3(transform.position.x , transform.position.y + 0.35f, transform.position.z + 0.2f), Quaternion.Euler(0, 0, 0)) as ParticleSystem;
			waterStreamPSObject3 = Instantiate (waterStreamPS, new Vector3(transform.position.x + 0.2f, transform.position.y + 0.35f, transform.position.z), Quaternion.Euler(0, 90, 0)) as ParticleSystem;
			AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni();
			playerHit = true;
			loaderRef.FireHydrantRanInto();
		}
		if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {
			// A world-object burst also requires that no player burst has happened.
			if (!objectHit && !playerHit) {
				Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.25f, transform.position.z), transform.rotation);
				AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);
				waterStreamPSObject1 = Instantiate (waterStreamPS, new Vector3(transform.position.x , transform.position.y + 0.35f, transform.position.z - 0.2f), Quaternion.Euler(180, 0, 0)) as ParticleSystem;
				waterStreamPSObject2 = Instantiate (waterStreamPS, new Vector3(transform.position.x , transform.position.y + 0.35f, transform.position.z + 0.2f), Quaternion.Euler(0, 0, 0)) as ParticleSystem;
				waterStreamPSObject3 = Instantiate (waterStreamPS, new Vector3(transform.position.x + 0.2f, transform.position.y + 0.35f, transform.position.z), Quaternion.Euler(0, 90, 0)) as ParticleSystem;
				// The first check comes one second after the burst, then every second.
				InvokeRepeating ("WaterStreamPositionCheck", 1.0f, 1.0f);
				objectHit = true;
			}
		}
		if (otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}

	void WaterStreamPositionCheck () {
		// Example: with the player at z 40, the streams stop once the hydrant's z drops below 25.
		// The stream objects are stopped, not destroyed.
		if (transform.position.z < loaderRef.player.position.z - 15.0f) {
			waterStreamPSObject1.Stop();
			waterStreamPSObject2.Stop();
			waterStreamPSObject3.Stop();
			objectHit = false;
			CancelInvoke("WaterStreamPositionCheck");
		}
	}
}
