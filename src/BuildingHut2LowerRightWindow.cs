/*
 * Triggers the Loader's window crash effect once per pass when a bullet, airplane or tagged world
 * object enters this trigger, and for a bullet also reports the pin hit. A once-per-second check
 * rearms the window after it falls 15 units behind the player.
 */
using UnityEngine;


public class BuildingHut2LowerRightWindow : MonoBehaviour
{		
    public Loader loaderRef;    
    bool bulletHit;
	
		
	void Start()
	{
		bulletHit = false;

	}
	void OnTriggerEnter(Collider otherObject)
	{
        if (otherObject.tag == "Bullet" || otherObject.tag == "BulletAfterDied" ||
            otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" ||
            otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
        {
            if (!bulletHit)
            {
                // The first check runs after 1 s and then every second until it cancels itself.
                InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
                bulletHit = true;
                int rotationDir = 0;
                loaderRef.windowCrashStuff(transform.position, rotationDir);
                if (otherObject.tag == "Bullet")
                {
                    loaderRef.ShotWindowWithPin();
                    // The bullet is identified to the Loader by its parent object's name, so its
                    // collider sits on a child.
                    loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
                }
            }
        }
	}
    void BulletHitCheckPosition()
    {
        if (transform.position.z < (loaderRef.player.position.z - 15f))
        {
            bulletHit = false;
            CancelInvoke("BulletHitCheckPosition");
        }
    }
    
}
