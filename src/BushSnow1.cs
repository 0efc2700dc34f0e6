/*
 * Reacts to contacts on a snow bush obstacle. Contact with any listed tag lets physics move the
 * bush. A first player contact kills the player with an explosion and a fire that follows the
 * bush. A bullet plays a hit sound and reports to the Loader once per pass; this is re-armed once
 * the bush is 15 units behind the player.
 */
using UnityEngine;

public class BushSnow1 : MonoBehaviour 
{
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
	private bool bulletHit;
	
	void Start ()
	{
		rb = GetComponent<Rigidbody>();
		rb.isKinematic = true;
		
		playerHit = false;
		bulletHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject) 
	{
		// Any of these tags releases the rigidbody, and the player and bullet branches below still
		// run too.
		if(otherObject.tag == "Airplane" || otherObject.tag == "Player" || otherObject.tag == "Bullet" || otherObject.tag == "WorldObject" ||
		otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
		{
			rb.isKinematic = false;
		}
        // Runs once, because nothing in this class clears playerHit.
        if(otherObject.tag == "Player" && playerHit == false)
		{
			characterPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
	
			PlayerController.playerDead = true;
			
			Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
	
			fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
			InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
			
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			
			loaderRef.playerDiedInstantiatePinsAndUni();
		
			playerHit = true;
		}
		
		if(otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(hitSound, transform.position);
			
			// The hit sound plays for every bullet, but HitTreesAndBushesWithPin is called only
			// once until BulletHitCheckPosition re-arms it.
			if(bulletHit == false)
			{
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				bulletHit = true;
				
				loaderRef.HitTreesAndBushesWithPin();
			}
		}
	}
	
	/// <summary>
	/// Checked every second, starting 1 s after the first bullet. Example: with the player at z
	/// 200, the flag clears once the bush's z is below 185.
	/// </summary>
	void BulletHitCheckPosition()
	{
		if(transform.position.z < loaderRef.player.position.z - 15f)
		{
			bulletHit = false;
			CancelInvoke("BulletHitCheckPosition");
		}
	}
	
	private void UpdateFireLocation()
	{
		// The fire has no parent, so localPosition is its world position, 0.05 above the bush.
		fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
	}
}
