/*
 * Passes each bullet that enters this building to the loader and plays a hit sound at the bullet.
 */
using UnityEngine;

public class Building1White : MonoBehaviour {
	
	public Loader loaderRef;

	public AudioClip bulletHitSound;
	
	void OnTriggerEnter  (Collider otherObject)
	{
		if (otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);

			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
		
	}
}
