/*
 * Fire hydrant obstacle that bursts into three water streams when hit. A player hit kills the
 * player, hides the rider props and notifies the Loader. A world-object hit bursts the hydrant
 * only while neither hit has happened, and starts a once-a-second check that stops the streams
 * once the hydrant is 15 units behind the player. That check clears objectHit so a reused hydrant
 * can burst again; playerHit is never cleared here.
 */
using UnityEngine;

public class FireHydrant : MonoBehaviour {
	
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public ParticleSystem waterStreamPS;
	
	private bool playerHit;
	private bool objectHit;
	
	private ParticleSystem waterStreamPSObject1;
	private ParticleSystem waterStreamPSObject2;
	private ParticleSystem waterStreamPSObject3;
	
	// Use this for initialization
	void Start () {
		playerHit = false;
		objectHit = false;
	}
	
	private void OnTriggerEnter(Collider otherObject) {
		if(otherObject.tag == "Player" && !playerHit) {
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .25f, transform.position.z), transform.rotation);
			
			// Three streams sit 0.35 above the base: one 0.2 behind turned 180° about x, one 0.2
			// ahead, and one 0.2 toward +x turned 90° about y.
			waterStreamPSObject1 = Instantiate(waterStreamPS, new Vector3(transform.position.x, transform.position.y + .35f, transform.position.z - .2f), Quaternion.Euler(180, 0, 0)) as ParticleSystem;
			waterStreamPSObject2 = Instantiate(waterStreamPS, new Vector3(transform.position.x, transform.position.y + .35f, transform.position.z + .2f), Quaternion.Euler(0, 0, 0)) as ParticleSystem;
			waterStreamPSObject3 = Instantiate(waterStreamPS, new Vector3(transform.position.x + .2f, transform.position.y + .35f, transform.position.z), Quaternion.Euler(0, 90, 0)) as ParticleSystem;
			
			
			// The sound plays at the player's position, not at the hydrant.
			AudioSource.PlayClipAtPoint(explosionSound, otherObject.transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni();
			playerHit = true;
			
			loaderRef.FireHydrantRanInto();
		}
		
		if(otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {
			// A repeat contact before the reset does nothing, and so does any contact after a
			// player hit.
			if(!objectHit && !playerHit) {
				Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + .25f, transform.position.z), transform.rotation);
				AudioSource.PlayClipAtPoint(explosionSound, otherObject.transform.position);
				
				waterStreamPSObject1 = Instantiate(waterStreamPS, new Vector3(transform.position.x, transform.position.y + .35f, transform.position.z - .2f), Quaternion.Euler(180, 0, 0)) as ParticleSystem;
				waterStreamPSObject2 = Instantiate(waterStreamPS, new Vector3(transform.position.x, transform.position.y + .35f, transform.position.z + .2f), Quaternion.Euler(0, 0, 0)) as ParticleSystem;
				waterStreamPSObject3 = Instantiate(waterStreamPS, new Vector3(transform.position.x + .2f, transform.position.y + .35f, transform.position.z), Quaternion.Euler(0, 90, 0)) as ParticleSystem;
				
				// Only this path schedules the cleanup; streams from a player hit are not stopped
				// by it.
				InvokeRepeating("WaterStreamPositionCheck", 1, 1);
				
				objectHit = true;
			}
		}
		
		if(otherObject.tag == "Bullet") {
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}
	
	/// <summary>
	/// For example, with the player at z 50 the streams stop once the hydrant's z drops below 35.
	/// They are stopped, not destroyed, and the next burst spawns new ones.
	/// </summary>
	private void WaterStreamPositionCheck() {
		if(transform.position.z < loaderRef.player.position.z - 15) {
			waterStreamPSObject1.Stop();
			waterStreamPSObject2.Stop();
			waterStreamPSObject3.Stop();
			
			objectHit = false;
			CancelInvoke("WaterStreamPositionCheck");
		}
	}
}
