/*
 * Reports the first bullet hit to the Loader, then checks every second and re-arms once the door
 * is over 15 units behind the player on z.
 */
using UnityEngine;

public class BuildingHut1FrontDoor : MonoBehaviour {

	public Loader loaderRef;
	private bool bulletHit;
		
	// Use this for initialization
	void Start () {
		bulletHit = false;
	}
	
	void OnTriggerEnter(Collider otherObject) 
	{

		if (otherObject.tag == "Bullet") 
		{
			// Every bullet is handed to the Loader, even while the door is already marked hit.
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			if (bulletHit == false) 
			{
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				bulletHit = true;
				loaderRef.FrontDoorHit();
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
