/*
 * Hands each bullet entering the hut trigger to the Loader by parent name and plays a hit sound at
 * the bullet.
 */
using UnityEngine;

public class BuildingHut1 : MonoBehaviour {

	public Loader loaderRef;
	
	public AudioClip bulletHitSound;
		
	void OnTriggerEnter(Collider otherObject) 
	{

		if (otherObject.tag == "Bullet") 
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}
}
