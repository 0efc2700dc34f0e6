/*
 * Reacts once to a bullet or moving world object entering the window. A check each second re-arms
 * it when the window is more than 15 units behind the player on z.
 */
using UnityEngine;

public class BuildingHut1UpperRightWindow : MonoBehaviour {

	public Loader loaderRef;
	private bool bulletHit;
	// Use this for initialization
	void Start () {
		bulletHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject) 
	{

		if (otherObject.tag == "Bullet" || otherObject.tag == "BulletAfterDied" ||
		otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" ||
		otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4") 
		{
			// While this flag is set, further contacts do nothing, not even bullet handling.
			if (bulletHit == false) 
			{
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				bulletHit = true;
				int rotationDir = 0;
				loaderRef.windowCrashStuff(transform.position, rotationDir);
				
				// Only a bullet is reported as a shot and handed back to the Loader; other tags
				// only call windowCrashStuff.
				if(otherObject.tag == "Bullet") {
					loaderRef.ShotWindowWithPin();
					loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
				}
			}
		}
	}
	
	void BulletHitCheckPosition() 
	{
		if (transform.position.z < loaderRef.player.position.z - 15) 
		{
			bulletHit = false;
			CancelInvoke("BulletHitCheckPosition");
		}
	}
}
