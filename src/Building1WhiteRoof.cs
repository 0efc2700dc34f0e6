/*
 * Passes each bullet that enters the roof on to the loader, nothing else.
 */
using UnityEngine;

public class Building1WhiteRoof : MonoBehaviour {

	public Loader loaderRef;

	void OnTriggerEnter  (Collider otherObject)
	{
		if (otherObject.tag == "Bullet")
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
		}
		
	}
}
