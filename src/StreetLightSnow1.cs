/*
 * Makes a street light a one-time crash point for the player and a re-armable one for other
 * vehicles, without ever moving it. A player contact hides the player's placeholders, flags the
 * death and spawns an explosion and fire. A contact with an airplane or a lane-2 or lane-4 mover
 * spawns the same effects, unless the player already hit the light. FirePositionCheck then stops
 * that fire and re-arms the light once it is 15 units behind the player. Bullets only trigger the
 * Loader call and a sound.
 */
using UnityEngine;

public class StreetLightSnow1 : MonoBehaviour {

	public GameObject characterPlaceHolderObject;	
	public GameObject pinsPlaceHolderObject;	
	public GameObject uniPlaceHolderObject;	
	public Loader loaderRef;	
	public GameObject explosion;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public ParticleSystem firePS;

	private bool playerHit;
	private bool objectHit;
	private ParticleSystem firePSObject;

	void Start ()
	{
		playerHit = false;
		objectHit = false;
	}

	void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.tag == "Player" && playerHit == false) 
		{
			characterPlaceHolderObject.SetActive(false);	
			uniPlaceHolderObject.SetActive(false);	
			pinsPlaceHolderObject.SetActive(false);	
			PlayerController.playerDead = true;

			Instantiate (explosion, new Vector3(transform.position.x, transform.position.y + 0.25f, transform.position.z), transform.rotation); //explosion

			// Instantiating a ParticleSystem clones its whole GameObject and returns the clone's
			// component, which FirePositionCheck later stops.
			firePSObject = Instantiate(firePS, new Vector3(transform.position.x, transform.position.y + 0.1f, transform.position.z ), Quaternion.Euler(270.0f, 0.0f, 0.0f)) as ParticleSystem;
			AudioSource.PlayClipAtPoint(explosionSound, otherObject.transform.position);
			loaderRef.playerDiedInstantiatePinsAndUni(); 
			playerHit = true;
		}

		if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
		{
			// playerHit also blocks this branch, so once the player has crashed into the light,
			// traffic never sets it alight again.
			if (objectHit == false && playerHit == false) 
			{
				Instantiate(explosion, new Vector3 (transform.position.x, transform.position.y + 0.25f, transform.position.z), transform.rotation); //explosion
				AudioSource.PlayClipAtPoint(explosionSound, otherObject.transform.position);

				firePSObject = Instantiate (firePS, new Vector3 (transform.position.x, transform.position.y + 0.1f, transform.position.z), Quaternion.Euler (270.0f, 0.0f, 0.0f)) as ParticleSystem;

				InvokeRepeating ("FirePositionCheck", 1.0f, 1.0f);
				objectHit = true;
			}
		} 

		// There is no guard, so every bullet contact repeats the call and the sound; no score is
		// reported for lights.
		if (otherObject.tag == "Bullet") 
		{
			loaderRef.removeKinematicFromBullet (otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
		}
	}

	/// <summary>
	/// With the player at z 100 and the light at z 80, 80 &lt; 85, so the fire stops, the light
	/// re-arms and the checks end.
	/// </summary>
	void FirePositionCheck()
	{
		if (transform.position.z < (loaderRef.player.position.z - 15.0f)) 
		{
			firePSObject.Stop();
			objectHit = false;
			CancelInvoke ("FirePositionCheck");
		}
	}
}
