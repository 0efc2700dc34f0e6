/*
 * Passes each bullet that enters this building to the loader and plays a hit sound where the
 * bullet is.
 */
using UnityEngine;

public class Building1Red : MonoBehaviour {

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
