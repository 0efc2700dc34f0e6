/*
 * Hands any bullet entering the roof trigger to the Loader by its parent name, with no sound.
 */
using UnityEngine;

public class BuildingHut1Roof : MonoBehaviour {

	public Loader loaderRef;
		
	void OnTriggerEnter(Collider otherObject) 
	{

		if (otherObject.tag == "Bullet") 
		{
			loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
		}
	}
}
