/*
 * Makes a desert bush react to triggers. It stays kinematic until a plane, the player, a bullet or
 * a world object enters it, and then physics moves it. On the first player contact it hides the
 * character placeholders, marks the player dead, spawns an explosion and a fire that follows it,
 * and calls the loader's death handler. Bullet hits release the bullet and play a sound. The first
 * bullet hit also starts a check every second that re-arms bullet handling once the bush has
 * fallen behind the player.
 */
using UnityEngine;
using UnityEngine.UI;

public class BushDesert1 : MonoBehaviour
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
    /// Set on the first player contact and never cleared by this class, so the death sequence runs
    /// at most once for each instance.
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
            // Starts at once and repeats every 0.02 s, so the fire stays on the bush while physics
            // throws it around.
            InvokeRepeating("UpdateFireLocation", 0, 0.02f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }

        if (otherObject.tag == "Bullet")
        {
            // The bullet is named to the loader by the parent of the collider that entered.
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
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
        // Example: with the player at z 100 the limit is 85. A bush at z 84 re-arms and stops
        // checking, while one at z 86 waits for the next check.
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
