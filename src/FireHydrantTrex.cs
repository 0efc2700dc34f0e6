/*
 * Bursts a fire hydrant when its trigger reports the player or a world obstacle, and handles
 * bullets entering it. Each hit spawns an explosion, plays a sound and starts three water-stream
 * particle systems around the hydrant. The player hit also marks the player dead, hides the
 * placeholders and informs the Loader. Only an obstacle hit schedules WaterStreamPositionCheck,
 * which later stops the streams and lets another obstacle hit burst the hydrant again.
 */
using UnityEngine;

public class FireHydrantTrex : MonoBehaviour {
	
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;

	public Loader loaderRef;
	public GameObject explosion;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public ParticleSystem waterStreamPS;

	private ParticleSystem waterStreamPSObject1;
	private ParticleSystem waterStreamPSObject2;
	private ParticleSystem waterStreamPSObject3;

	/// <summary>
	/// Nothing in this class clears playerHit, so after the first player contact the obstacle
	/// branch stays blocked too. Only WaterStreamPositionCheck clears objectHit.
	/// </summary>
	private bool playerHit;
	private bool objectHit;
	
	void Start () {
		
		playerHit = false;
		objectHit = false;

	}
	
	void OnTriggerEnter (Collider otherObject){

		if (otherObject.tag == "Player" && !playerHit) {	
			
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			
			Instantiate (explosion, new Vector3 (this.transform.position.x, this.transform.position.y+0.25f, this.transform.position.z), this.transform.rotation);
			// Each stream starts 0.35 above the base. The first sits 0.2 toward -z turned 180°
			// about x, the second 0.2 toward +z unrotated, and the third 0.2 toward +x turned 90°
			// about y.
			waterStreamPSObject1 = Instantiate (waterStreamPS, new Vector3 (this.transform.position.x, this.transform.position.y+0.35f, this.transform.position.z-0.2f), Quaternion.Euler(180, 0, 0)) as ParticleSystem;
			waterStreamPSObject2 = Instantiate (waterStreamPS, new Vector3 (this.transform.position.x, this.transform.position.y+0.35f, this.transform.position.z+0.2f), Quaternion.Euler(0, 0, 0)) as ParticleSystem;
			waterStreamPSObject3 = Instantiate (waterStreamPS, new Vector3 (this.transform.position.x+0.2f, this.transform.position.y+0.35f, this.transform.position.z), Quaternion.Euler(0, 90, 0)) as ParticleSystem;
			
			// The clip plays at the player's position, not the hydrant's.
			AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);
			
			loaderRef.playerDiedInstantiatePinsAndUni();
			
			playerHit = true;
			
			loaderRef.FireHydrantRanInto();
		}
		
		// Besides the tags the car classes check, this list also accepts WorldObjectMovingLane6.
		if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || 
		    otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {
			if(!objectHit && !playerHit){
				Instantiate (explosion, new Vector3 (this.transform.position.x, this.transform.position.y+0.25f, this.transform.position.z), this.transform.rotation);
				AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);

				waterStreamPSObject1 = Instantiate (waterStreamPS, new Vector3 (this.transform.position.x, this.transform.position.y+0.35f, this.transform.position.z-0.2f), Quaternion.Euler(180, 0, 0)) as ParticleSystem;
				waterStreamPSObject2 = Instantiate (waterStreamPS, new Vector3 (this.transform.position.x, this.transform.position.y+0.35f, this.transform.position.z+0.2f), Quaternion.Euler(0, 0, 0)) as ParticleSystem;
				waterStreamPSObject3 = Instantiate (waterStreamPS, new Vector3 (this.transform.position.x+0.2f, this.transform.position.y+0.35f, this.transform.position.z), Quaternion.Euler(0, 90, 0)) as ParticleSystem;
				// The first check comes after one second, then every second until the streams are
				// stopped.
				InvokeRepeating ("WaterStreamPositionCheck", 1, 1);
				
				objectHit = true;
			}
		}
		
		// Handled on every bullet contact, whatever the hit flags say. The Loader identifies the
		// bullet by its parent's name.
		if(otherObject.tag == "Bullet"){
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
		
	}

	void WaterStreamPositionCheck(){
		
		// The streams stop once the hydrant is more than 15 units behind the player on z. They are
		// stopped, not destroyed, and the next burst overwrites these fields with new instances.
		if (this.transform.position.z < (loaderRef.player.position.z - 15)) {
			waterStreamPSObject1.Stop();
			waterStreamPSObject2.Stop();
			waterStreamPSObject3.Stop();
			
			objectHit = false;
			
			CancelInvoke("WaterStreamPositionCheck");
		}
	}

}
