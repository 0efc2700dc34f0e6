/*
 * Objects tagged as moving in lane 2 or 4 get upward force from the loader. They are looked up by
 * their parent's name, so they need a parent.
 */
using UnityEngine;

public class JumpRampReverseTrigger : MonoBehaviour
{
    public Loader loaderRef;

    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
        {
            loaderRef.AddYForceToWorldObjectMoving(otherObject.transform.parent.name);
        }
    }
}
