/*
 * Gives a cactus the same trigger reactions as the desert bushes. Contact with a plane, the
 * player, a bullet or a world object turns off kinematic mode. The first player contact kills the
 * player, hides the placeholders, spawns an explosion and a fire, keeps the fire moving with the
 * cactus, and calls the loader. Bullets are handed back to the loader by parent name. The first
 * bullet in a cycle also notifies the loader and starts a once-a-second check that ends the cycle
 * when the cactus is more than 15 units behind the player on z.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cactus1 : MonoBehaviour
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
    /// <summary>
    /// Once true, later player contacts only release physics and no longer explode.
    /// </summary>
    private bool playerHit;
    private bool bulletHit;


    void Start()
    {
        rb = GetComponent<Rigidbody>();
        rb.isKinematic = true;
        playerHit = false;
        bulletHit = false;
    }

    void OnTriggerEnter(Collider otherObject)
    {

        if (otherObject.tag == "Airplane" || otherObject.tag == "Player" || otherObject.tag == "Bullet" || otherObject.tag == "WorldObject"
            || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6"
            )
        {
            rb.isKinematic = false;
        }

        if (otherObject.tag == "Player" && !playerHit)
        {

            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            // No delay and a 0.02 s period, so the fire follows the cactus from the first frame.
            InvokeRepeating("UpdateFireLocation", 0, 0.02f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }

        if (otherObject.tag == "Bullet")
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
            if (!bulletHit)
            {
                // The first check comes after one second, then one check each second until the
                // cactus is far enough behind.
                InvokeRepeating("BulletHitCheckPosition", 1, 1f);
                bulletHit = true;
                loaderRef.HitTreesAndBushesWithPin();
            }

        }
    }

    void BulletHitCheckPosition()
    {
        // Example: with the player at z 60 the limit is 45, so the cactus must reach below z 45.
        if (transform.position.z < loaderRef.player.position.z - 15f)
        {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }

    void UpdateFireLocation()
    {
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }

}
