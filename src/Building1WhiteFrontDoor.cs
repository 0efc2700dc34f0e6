/*
 * Each bullet entering the door is passed to the loader, but the door reports one hit only; it
 * re-arms after it is 15 units behind the player, which is polled once per second after the hit.
 */
using UnityEngine;

public class Building1WhiteFrontDoor : MonoBehaviour {
	
	public Loader loaderRef;
	
	private bool bulletHit;
	
	void Start ()
	{
		bulletHit = false;
	}
	void OnTriggerEnter  (Collider otherObject)
	{
		
		if (otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			
			if(!bulletHit)
			{
				InvokeRepeating("BulletHitCheckPosition", 1f, 1f);
				bulletHit = true;
				
				loaderRef.FrontDoorHit();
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
