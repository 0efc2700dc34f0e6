/*
 * Makes a fixed obstacle that ends the run when the player touches it, and catches fire when an
 * Airplane, WorldObjectMovingLane2 or WorldObjectMovingLane4 object enters it. The player branch
 * hides the placeholders, sets PlayerController.playerDead and spawns the explosion and fire once.
 * The object branch runs only while neither flag is set. FirePositionCheck later stops that fire
 * and re-arms the branch once the light is 15 units behind the player. Bullets are reported to
 * loaderRef and play a sound on every contact.
 */
using UnityEngine;

public class StreetLight1 : MonoBehaviour {
	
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
	
	void OnTriggerEnter(Collider otherObject){
		if(otherObject.tag == ("Player")){
			if(playerHit == false){
				characterPlaceHolderObject.SetActive(false);
				uniPlaceHolderObject.SetActive(false);
				pinsPlaceHolderObject.SetActive(false);
				
				PlayerController.playerDead = true;
				Instantiate(explosion, new Vector3(transform.position.x, transform.position.y+0.25f, transform.position.z), transform.rotation);
				firePSObject = Instantiate (firePS, new Vector3(transform.position.x, transform.position.y+0.1f, transform.position.z), Quaternion.Euler(270f,0f,0f)) as ParticleSystem;
				AudioSource.PlayClipAtPoint(explosionSound, otherObject.transform.position);
				loaderRef.playerDiedInstantiatePinsAndUni();
				
				playerHit = true;
			}
		}
		
	
		if(otherObject.tag == ("Airplane") || otherObject.tag == ("WorldObjectMovingLane2") ||  otherObject.tag == ("WorldObjectMovingLane4") ){
			// Skipped once the player has died here, so no object-triggered explosion or fire is
			// added after the death sequence.
			if(objectHit == false && playerHit == false){
				Instantiate(explosion, new Vector3(transform.position.x, transform.position.y+0.25f, transform.position.z), transform.rotation);
				AudioSource.PlayClipAtPoint(explosionSound, otherObject.transform.position);
				firePSObject = Instantiate (firePS, new Vector3(transform.position.x, transform.position.y+0.1f, transform.position.z), Quaternion.Euler(270f,0f,0f)) as ParticleSystem;
				// Checks once a second, starting after 1 s; for example, with the player at z 60
				// the light must be below z 45 before its fire is stopped.
				InvokeRepeating("FirePositionCheck", 1f, 1f);
				objectHit = true;
			}
		}
		
		// There is no guard flag, so every bullet entry sends its parent's name to loaderRef and
		// plays bulletHitSound.
		if(otherObject.tag == ("Bullet")) {
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
		}
		
		
		if(otherObject.tag == "Bullet"){
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);	
		}
		
		
		
	}
	
	void FirePositionCheck(){
		if(transform.position.z < loaderRef.player.position.z - 15){
				firePSObject.Stop();
				objectHit = false;	
				CancelInvoke("FirePositionCheck");
		}	
	}
}
