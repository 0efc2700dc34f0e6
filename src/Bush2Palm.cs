/*
 * Lets a palm bush be knocked over. It starts kinematic, and contact with the player, a bullet, an
 * airplane or any world-object tag hands it to physics. The player's first contact also hides the
 * player placeholders, sets PlayerController.playerDead, spawns an explosion and a fire that
 * follows the bush every 0.02 s, and asks the Loader for the death spawn. Bullets are handed to
 * the Loader with a hit sound on every contact, but the pin-hit report is latched until the bush
 * is 15 units behind the player.
 */
using UnityEngine;


public class Bush2Palm : MonoBehaviour
{
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;	
	public Loader loaderRef;
	public GameObject explosion;
	public GameObject fire;
    public Rigidbody rb;    
	GameObject fireGO;
	public AudioClip explosionSound;
	public AudioClip hitSound;
    bool playerHit;
    bool bulletHit;
	
	void Start()
	{
        rb = GetComponent<Rigidbody>();
        // The bush holds still while kinematic; the first qualifying contact turns physics on.
        rb.isKinematic = true;
        playerHit = false;
        bulletHit = false;
	}

    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.tag == "Airplane" || otherObject.tag == "Player" ||
            otherObject.tag == "Bullet" || otherObject.tag == "WorldObject" ||
            otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" ||
            otherObject.tag == "WorldObjectMovingLane6")
        {
            rb.isKinematic = false; 
        }
        if (otherObject.tag == "Player")
        {
            if (!playerHit)
            {
                characterPlaceHolderObject.SetActive(false);
                uniPlaceHolderObject.SetActive(false);
                pinsPlaceHolderObject.SetActive(false);
                PlayerController.playerDead = true;
                Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, 
                    transform.position.z), transform.rotation);
                fireGO = Instantiate(fire, new Vector3(transform.position.x, 
                    transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
                // The fire is a separate object, so it is moved every 0.02 s, starting at once, to
                // follow the bush as it falls.
                InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
		        AudioSource.PlayClipAtPoint(explosionSound, transform.position);
                loaderRef.playerDiedInstantiatePinsAndUni();
                playerHit = true;
            }
        }
        if (otherObject.tag == "Bullet")
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
            if (!bulletHit)
            {
                InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
                bulletHit = true;
                loaderRef.HitTreesAndBushesWithPin();
            }
        }

    }
    void BulletHitCheckPosition()
    {
        // Example: with the player at z=50, the pin-hit latch clears once the bush's z is below
        // 35.
        if (transform.position.z < (loaderRef.player.position.z - 15f))
        {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }
    void UpdateFireLocation()
    {
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, 
            transform.position.z);
    }


}
