/*
 * Handles trigger hits on a second desert bush. Physics is off until a plane, the player, a bullet
 * or any world-object tag enters. The first player contact hides the three placeholders, sets
 * PlayerController.playerDead, spawns an explosion and a fire that is repositioned every 0.02 s,
 * and calls the loader's death routine. A bullet is made non-kinematic through the loader. Only
 * the first bullet in a cycle calls HitTreesAndBushesWithPin, and the cycle ends when a position
 * check finds the bush 15 units behind the player.
 */
using UnityEngine;
using UnityEngine.UI;

public class BushDesert2 : MonoBehaviour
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
    /// Guards the player branch. Start is the only place that resets it.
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
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            InvokeRepeating("UpdateFireLocation", 0, 0.02f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }

        if (otherObject.tag == "Bullet")
        {
            // The loader finds the bullet by the name of the collider's parent object.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
            // The hit sound plays for every bullet, but this block runs only once until
            // BulletHitCheckPosition clears bulletHit.
            if (!bulletHit)
            {
                InvokeRepeating("BulletHitCheckPosition", 1, 1f);
                bulletHit = true;
                loaderRef.HitTreesAndBushesWithPin();
            }

        }
    }

    void BulletHitCheckPosition()
    {
        // Example: player z 40 gives a limit of 25. A bush at z 24.9 clears the flag, and one at z
        // 25 does not.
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
