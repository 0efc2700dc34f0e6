/*
 * Keeps a lifeguard tower kinematic, so it stays in place, until a player, airplane, bullet or
 * world object enters its trigger, and then lets physics move it. A player hit also explodes the
 * tower, leaves a fire that follows it and tells the Loader the player died, all once. Every
 * bullet hit is passed to the Loader with a sound.
 */
using UnityEngine;

public class LifeguardTower : MonoBehaviour
{
    public GameObject characterPlaceHolderObject, pinsPlaceHolderObject, uniPlaceHolderObject;
    public Loader loaderRef;
    public GameObject explosion, fire;
    public Rigidbody rb;
    public AudioClip explosionSound, hitSound;

    private GameObject fireGO;
    private bool playerHit, bulletHit;

	void Start ()
    {
        rb = GetComponent<Rigidbody>();
        rb.isKinematic = true;
        playerHit = false;
        bulletHit = false;
	}

    void OnTriggerEnter (Collider otherObject)
    {
        // Nothing here sets isKinematic back to true, so once hit the tower stays under physics.
        if (otherObject.tag.Equals("Airplane") || otherObject.tag.Equals("Player") || otherObject.tag.Equals("Bullet") || otherObject.tag.Equals ("WorldObject") || otherObject.tag.Equals("WorldObjectMovingLane2") || otherObject.tag.Equals("WorldObjectMovingLane4") || otherObject.tag.Equals("WorldObjectMovingLane6"))
            rb.isKinematic = false;
        if (otherObject.tag.Equals("Player") && !playerHit)
        {
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            // The fire is created 0.5 above the tower, and the first UpdateFireLocation call moves
            // it to 0.05 above.
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            InvokeRepeating("UpdateFireLocation", 0f, 0.02f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
        }
        if (otherObject.tag.Equals("Bullet"))
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(hitSound, transform.position);
            // bulletHit only keeps the position check from being scheduled twice. The Loader call
            // and the sound above run on every bullet.
            if (!bulletHit)
            {
                InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
                bulletHit = true;
            }
        }
    }

    void BulletHitCheckPosition()
    {
        // Clears the guard once the tower lies more than 15 units in z behind the player.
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
