/*
 * Makes an obstacle that stays kinematic until a collider tagged Airplane, Player, Bullet or one
 * of the WorldObject tags enters its trigger, then lets physics move it. The first player contact
 * hides the placeholders, marks the player dead and spawns an explosion and fire that follows the
 * body. Each bullet contact plays a sound, while HitTreesAndBushesWithPin is reported once until
 * the object falls 15 units behind the player.
 */
using UnityEngine;

public class Tree2 : MonoBehaviour {
	
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	private GameObject fireGO;
	bool playerHit;
	bool bulletHit;
	
	public AudioClip explosionSound;
	public AudioClip hitSound;
	
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
		// Stays kinematic until OnTriggerEnter sees one of the listed tags.
		rb.isKinematic = true;
		playerHit = false;
		bulletHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject){
		if(otherObject.tag == ("Airplane") || otherObject.tag == ("Player") || otherObject.tag == ("Bullet") || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6"){
			rb.isKinematic = false; 
		}
		
		
		if(otherObject.tag == ("Player")){
			if(playerHit == false){
				characterPlaceHolderObject.SetActive(false);
				uniPlaceHolderObject.SetActive(false);
				pinsPlaceHolderObject.SetActive(false);
				
				PlayerController.playerDead = true;
				Instantiate(explosion, new Vector3(transform.position.x, transform.position.y+0.5f, transform.position.z), transform.rotation);
				// The fire is spawned 0.5 up, then UpdateFireLocation, repeating every 0.02 s from
				// now on, pins it 0.05 above the moving body.
				fireGO = Instantiate (fire, new Vector3(transform.position.x, transform.position.y+0.5f, transform.position.z), Quaternion.Euler(270f,0f,0f)) as GameObject;
				InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
				
				AudioSource.PlayClipAtPoint(explosionSound, transform.position);
				loaderRef.playerDiedInstantiatePinsAndUni();
				playerHit = true;
			}
		}
		
		if(otherObject.tag == ("Bullet")) {
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
		
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			
			// Rearmed only by BulletHitCheckPosition: with the player at z 70, the object must
			// reach below z 55 before another bullet counts.
			if(bulletHit == false){
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				bulletHit = true;
				loaderRef.HitTreesAndBushesWithPin();
			}
		}
	}
	
	void BulletHitCheckPosition(){
		if(transform.position.z < loaderRef.player.position.z - 15){
			bulletHit = false;	
			CancelInvoke("BulletHitCheckPosition");
		}	
	}
	
	void UpdateFireLocation(){
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y+0.05f, transform.position.z);
	}

}
