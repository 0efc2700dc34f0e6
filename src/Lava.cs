/*
 * Reacts to objects entering the lava trigger. Bullets get a splash and sound and are moved by
 * their parent. Spent bullets and gift coins get a splash and are deactivated. Airplanes and world
 * objects get a splash once they sink below y 0.4, through a repeating poll that reads the most
 * recent entrant.
 */
using UnityEngine;

public class Lava : MonoBehaviour
{

    public GameObject lavaSplashBullet;
    public GameObject lavaSplash;
    public AudioClip waterSplashSound;

    GameObject otherObjectRef;



    private void OnTriggerEnter(Collider otherObject)
    {
        // Stored for every entrant before the tag checks, so a later entrant of any tag replaces
        // the object that a running poll is watching.
        otherObjectRef = otherObject.gameObject;

        if(otherObject.tag == "Bullet")
        {
            Instantiate(lavaSplashBullet, new Vector3(otherObject.transform.position.x, otherObject.transform.position.y + 0.25f, otherObject.transform.position.z), Quaternion.Euler(280, 0, 0));
            AudioSource.PlayClipAtPoint(waterSplashSound, otherObject.transform.position);
            // The bullet is not deactivated; its parent moves to (-4, -12, 0) and the bullet
            // returns to the parent's origin, so both end at that point.
            otherObject.transform.parent.position = new Vector3(-4, -12, 0);
            otherObject.transform.localPosition = new Vector3(0, 0, 0);

        }

        else if(otherObject.tag == "BulletAfterDied" || otherObject.tag == "CoinForGift")
        {
            Instantiate(lavaSplashBullet, new Vector3(otherObject.transform.position.x, otherObject.transform.position.y + 0.25f, otherObject.transform.position.z), Quaternion.Euler(280, 0, 0));
            AudioSource.PlayClipAtPoint(waterSplashSound, otherObject.transform.position);
            otherObject.gameObject.SetActive(false);
        }

        else if(otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
        {
            // Each such entry starts another 0.02 s repeat; CancelInvoke by name stops all of them
            // once one sees the watched object below y 0.4.
            InvokeRepeating("SplashWhenObjectLowEnough", 0.02f, 0.02f);
        }
    }

    void SplashWhenObjectLowEnough()
    {
       if(otherObjectRef.gameObject.transform.position.y < 0.4f)
       {
            // The splash goes at the object's x, at the lava's own height plus 0.5, and 0.5
            // further along z.
            Instantiate(lavaSplash, new Vector3(otherObjectRef.transform.position.x, gameObject.transform.position.y + 0.5f, otherObjectRef.transform.position.z + .5f), Quaternion.Euler(280, 0, 0));
            AudioSource.PlayClipAtPoint(waterSplashSound, otherObjectRef.transform.position);

            CancelInvoke("SplashWhenObjectLowEnough");
       }
    }
}
