/*
 * Reacts to things hitting a street light. A player hit flags the player dead and spawns an
 * explosion, fire and the Loader's objects, once. A vehicle hit spawns an explosion and fire, and
 * the fire is stopped once the light is left behind the player. A bullet hit passes the bullet to
 * the Loader and plays a sound.
 */
using UnityEngine;


public class StreetLight1Trex : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	
	public GameObject explosion;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public ParticleSystem firePS;
	
	/// <summary>
	/// Fire from the latest hit; FirePositionCheck stops this instance.
	/// </summary>
	private ParticleSystem firePSObject;

	
	
	
	/// <summary>
	/// playerHit is never cleared here, so after a player hit, vehicle hits no longer spawn
	/// effects.
	/// </summary>
	private bool playerHit;
	private bool objectHit;
	// Use this for initialization
	void Start () {
		playerHit = false;
		objectHit = false;
		
	}
	
	void OnTriggerEnter (Collider otherObject){
		
		if (otherObject.tag == "Player" && playerHit == false){
		
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			
			Instantiate(explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.25f, this.transform.position.z), this.transform.rotation);
			firePSObject = Instantiate(firePS, new Vector3(this.transform.position.x, this.transform.position.y + 0.1f,
				this.transform.position.z), Quaternion.Euler(270, 0, 0)) as ParticleSystem;
			
			AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);
			
			loaderRef.playerDiedInstantiatePinsAndUni();
			playerHit = true;
			
		}
		
		if ((otherObject.tag == "Airplane" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")){
			if ( objectHit == false && playerHit == false) {
				Instantiate(explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.25f, this.transform.position.z), this.transform.rotation);
				AudioSource.PlayClipAtPoint (explosionSound, otherObject.transform.position);
				firePSObject = Instantiate(firePS, new Vector3(this.transform.position.x, this.transform.position.y + 0.1f,
					this.transform.position.z), Quaternion.Euler(270, 0, 0)) as ParticleSystem;
				// Checks once a second, starting after 1 s, whether the light has fallen behind
				// the player.
				InvokeRepeating("FirePositionCheck", 1, 1);
				objectHit = true;
			}
		}
		
		if (otherObject.tag == "Bullet"){
			// The Loader is given the name of the bullet collider's parent, not the collider's own
			// name.
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (bulletHitSound, otherObject.transform.position);
		}
	}
	
	void FirePositionCheck(){
		// More than 15 units behind the player in z: stops the fire and re-arms objectHit so a
		// later vehicle hit shows effects again.
		if (this.transform.position.z < loaderRef.player.position.z - 15) {
			firePSObject.Stop();
			objectHit = false;
			CancelInvoke ("FirePositionCheck");	
		} 
		
		
	}
	
	
	}
