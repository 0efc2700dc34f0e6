/*
 * Hands any bullet entering the roof's trigger to the Loader by its parent object's name.
 */
using UnityEngine;


public class BuildingHut2Roof : MonoBehaviour
{
	public Loader loaderRef;
	
	
	void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.tag == "Bullet")
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
        }
	}

}
