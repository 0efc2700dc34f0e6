/*
 * Handles collisions with a buoy. The player's first contact hides the player placeholders, sets
 * the shared PlayerController.playerDead flag, spawns an explosion and a water stream, and asks
 * the Loader for the death spawn. An airplane or moving-lane object triggers the same explosion
 * and stream once, unless the player already hit it. A per-second check then stops the stream and
 * rearms the buoy once it is 15 units behind the player. Bullets are handed to the Loader and only
 * play a hit sound.
 */
using UnityEngine;


public class Buoy : MonoBehaviour
{
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;    
    public Loader loaderRef;
	public GameObject explosion;
    public AudioClip bulletHitSound;
    public AudioClip explosionSound;
	public ParticleSystem waterStreamPS;
    /// <summary>
    /// playerHit is only ever set to true here, so after a player hit, object hits are blocked for
    /// the rest of this buoy's life.
    /// </summary>
    bool playerHit;
    bool objectHit;
    private ParticleSystem waterStreamPSObject1;
	
	void Start()
	{
        playerHit = false;
        objectHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject)
	{
	    if (otherObject.tag == "Player")
	    {
	        if (!playerHit)
	        {
				characterPlaceHolderObject.SetActive (false);
				uniPlaceHolderObject.SetActive (false);
	            pinsPlaceHolderObject.SetActive(false);
	            PlayerController.playerDead = true;
	            Instantiate(explosion, new Vector3(transform.position.x, 
                    transform.position.y + 0.25f, transform.position.z), transform.rotation);
				// The stream is kept in waterStreamPSObject1 so WaterStreamPositionCheck can stop
				// it later; the player path starts no such check.
				waterStreamPSObject1 = Instantiate(waterStreamPS, 
					new Vector3(transform.position.x, transform.position.y + 0.35f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as ParticleSystem;
                AudioSource.PlayClipAtPoint(explosionSound, otherObject.transform.position);
                loaderRef.playerDiedInstantiatePinsAndUni();
	            playerHit = true;
	        }
	    }
        if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
        {
            if (!objectHit && !playerHit)
            {
                
                Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.25f, 
                    transform.position.z), transform.rotation);
                AudioSource.PlayClipAtPoint(explosionSound, otherObject.transform.position);
                waterStreamPSObject1 = Instantiate(waterStreamPS, 
                    new Vector3(transform.position.x, transform.position.y + 0.35f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as ParticleSystem;
                InvokeRepeating("WaterStreamPositionCheck", 1f, 1f);
                objectHit = true;
            }
        }
        if (otherObject.tag == "Bullet")
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
        }
	}
    void WaterStreamPositionCheck()
    {
        // Example: with the player at z=100, the stream stops and the buoy rearms once its z is
        // below 85.
        if (transform.position.z < (loaderRef.player.position.z - 15f))
        {
            waterStreamPSObject1.Stop();
            objectHit = false;
            CancelInvoke("WaterStreamPositionCheck");
        }
    }
    


}
