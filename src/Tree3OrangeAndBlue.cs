/*
 * Handles hits on a tree that stays kinematic until something tagged as a vehicle, world object,
 * player or bullet enters its trigger; after that, physics moves it. A player hit runs the
 * one-time death sequence with an explosion and fire that follows the tree. Each bullet hit passes
 * the bullet to the Loader. The first bullet hit per pass also calls HitTreesAndBushesWithPin, and
 * this is re-armed once the tree is 15 units behind the player.
 */
using UnityEngine;


public class Tree3OrangeAndBlue : MonoBehaviour {

	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	
	public GameObject explosion;
	public GameObject fire;
	public Rigidbody rb;
	 
	public AudioClip explosionSound;
	public AudioClip hitSound;
	 
	
	private GameObject fireGO;
	
	private bool playerHit;
	/// <summary>
	/// Limits HitTreesAndBushesWithPin to one call until BulletHitCheckPosition sees the tree left
	/// behind.
	/// </summary>
	private bool bulletHit;
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
		// Kinematic keeps the tree fixed in place until a listed tag reaches its trigger.
		rb.isKinematic = true;
		
		playerHit = false;
		bulletHit = false;
	}
	
	void OnTriggerEnter (Collider otherObject){
		if (otherObject.tag == "Airplane" || otherObject.tag == "Player" || otherObject.tag == "Bullet" || otherObject.tag == "WorldObject" || 
			otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6"){
			rb.isKinematic = false;
		}
		
		if (otherObject.tag == "Player" && playerHit == false){
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			
			PlayerController.playerDead = true;
			
			Instantiate(explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), this.transform.rotation);
			// Spawned 0.5 above the tree; UpdateFireLocation, first run with no delay, moves it to
			// 0.05 above and keeps it there.
			fireGO = Instantiate(fire, new Vector3(this.transform.position.x, this.transform.position.y + 0.5f, this.transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
			InvokeRepeating("UpdateFireLocation", 0, 0.02f);
			AudioSource.PlayClipAtPoint (explosionSound, this.transform.position);
		
			loaderRef.playerDiedInstantiatePinsAndUni();
			
			playerHit = true;
			
		}
		
		if (otherObject.tag == "Bullet"){
			
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint (hitSound, this.transform.position);
			if (bulletHit == false) {
				InvokeRepeating("BulletHitCheckPosition", 1, 1);
				bulletHit = true;
				loaderRef.HitTreesAndBushesWithPin();
			}	
		}
	}
	
	void BulletHitCheckPosition(){
		// The 15-unit gap is measured in z only; the check repeats once a second until the gap is
		// reached.
		if (this.transform.position.z < loaderRef.player.position.z - 15) {
			bulletHit = false;
			CancelInvoke ("BulletHitCheckPosition");	
		} 
		
	}
	
	void UpdateFireLocation(){
		fireGO.transform.localPosition = new Vector3(this.transform.position.x, this.transform.position.y + 0.05f, this.transform.position.z);
	
	}
}
