/*
 * Handles objects entering the water trigger. A bullet splashes and its parent moves to a fixed
 * point; a post-death bullet or gift coin splashes and is deactivated. An airplane or tagged world
 * object starts a poll every 0.02 s that splashes once it drops below y 0.4.
 */
using UnityEngine;

public class Water_Tutorial : MonoBehaviour {
	public GameObject waterSplashBullet;
	public GameObject waterSplash;
	public AudioClip waterSplashSound;
	private GameObject otherObjectRef;
	
	void OnTriggerEnter (Collider otherObject) {
		// Overwritten by every entering collider, including ones that match no tag, so the poll
		// checks whichever entered last.
		otherObjectRef = otherObject.gameObject;
		if(otherObject.tag == "Bullet"){
			Instantiate(waterSplashBullet, new Vector3(otherObject.transform.position.x, otherObject.transform.position.y + 0.25f, otherObject.transform.position.z), Quaternion.Euler(280.0f, 0, 0));
			AudioSource.PlayClipAtPoint(waterSplashSound, otherObject.transform.position);
			// Moves the parent to a fixed position and zeroes the bullet's local offset instead of
			// deactivating it.
			otherObject.transform.parent.position = new Vector3 (-4.0f, -12.0f, 0.0f);
			otherObject.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
		}
		else if(otherObject.tag == "BulletAfterDied" || otherObject.tag == "CoinForGift"){
			Instantiate(waterSplashBullet, new Vector3(otherObject.transform.position.x, otherObject.transform.position.y + 0.25f, otherObject.transform.position.z), Quaternion.Euler(280.0f, 0, 0));
			AudioSource.PlayClipAtPoint(waterSplashSound, otherObject.transform.position);
			otherObject.gameObject.SetActive(false);
		}
		else if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6") {
			// Repeats until SplashWhenObjectLowEnough cancels it after one splash.
			InvokeRepeating("SplashWhenObjectLowEnough", 0.02f, (0.02f));
		}
	}
	
	private void SplashWhenObjectLowEnough(){
		// The splash height comes from the water, plus 0.5; x comes from the object, and z is
		// shifted 0.5 forward.
		if (otherObjectRef.gameObject.transform.position.y < 0.4f) {
			Instantiate(waterSplash, new Vector3(otherObjectRef.transform.position.x, transform.position.y + 0.5f, otherObjectRef.transform.position.z + 0.5f), Quaternion.Euler(280.0f, 0, 0));
			AudioSource.PlayClipAtPoint(waterSplashSound, otherObjectRef.transform.position);
			CancelInvoke("SplashWhenObjectLowEnough");
		}
	}
}
