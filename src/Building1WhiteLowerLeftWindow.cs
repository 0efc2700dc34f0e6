/*
 * Breaks the window once when a bullet, a bullet-after-death, a plane or a world object enters it;
 * only a bullet also scores a pin shot and is released. BulletHitCheckPosition, checked each
 * second, re-arms the latch once the window is 15 units behind the player.
 */
using UnityEngine;

public class Building1WhiteLowerLeftWindow : MonoBehaviour {

	public Loader loaderRef;

	private bool bulletHit;
	
	void Start ()
	{
		bulletHit = false;
	}
	void OnTriggerEnter  (Collider otherObject)
	{
		
		if (otherObject.tag == "Bullet" || 
		    otherObject.tag == "BulletAfterDied" || 
		    otherObject.tag == "Airplane" ||
		    otherObject.tag == "WorldObject" ||
		    otherObject.tag == "WorldObjectMovingLane2" ||
		    otherObject.tag == "WorldObjectMovingLane4")
		{
			if(!bulletHit)
			{
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				bulletHit = true;
				int rotationDir = 0;
				loaderRef.windowCrashStuff(transform.position, rotationDir);

				if(otherObject.tag == "Bullet")
				{
					loaderRef.ShotWindowWithPin();

					loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
				}
			}
		}
		
	}
	
	void BulletHitCheckPosition()
	{
		if(transform.position.z < loaderRef.player.position.z-15)
		{
			bulletHit = false;
			CancelInvoke("BulletHitCheckPosition");
		}
	}
}
