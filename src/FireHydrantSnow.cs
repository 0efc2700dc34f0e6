/*
 * Makes a snow fire hydrant burst when the player, a world object or a bullet enters its trigger.
 * A player hit or the first world-object hit spawns an explosion and three water streams around
 * the hydrant. A player hit also hides the character placeholders and reports the death to the
 * Loader. After a world-object hit, a check runs once a second and stops the streams once the
 * hydrant is more than 15 units behind the player, which lets it burst again.
 */
using UnityEngine;

public class FireHydrantSnow : MonoBehaviour 
{
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public Loader loaderRef;
	public GameObject explosion;
	public AudioClip bulletHitSound;
	public AudioClip explosionSound;
	public ParticleSystem waterStreamPS;

	private bool playerHit;
	/// <summary>
	/// Blocks a second world-object burst until WaterStreamPositionCheck clears it.
	/// </summary>
	private bool objectHit;
	private ParticleSystem waterStreamPSObject1;
	private ParticleSystem waterStreamPSObject2;
	private ParticleSystem waterStreamPSObject3;

	// Use this for initialization
	void Start () 
	{
		this.playerHit = false;
		this.objectHit = false;
	}

	void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.tag == "Player" && !this.playerHit)
		{
			this.characterPlaceHolderObject.SetActive(false);
			this.uniPlaceHolderObject.SetActive(false);
			this.pinsPlaceHolderObject.SetActive(false);
			PlayerController.playerDead = true;
			Instantiate(this.explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.25f, this.transform.position.z), this.transform.rotation);
			// The three streams start 0.35 above the hydrant: one 0.2 back on z turned 180 about
			// X, one 0.2 forward, and one 0.2 along x turned 90 about Y.
			this.waterStreamPSObject1 = Instantiate(this.waterStreamPS, new Vector3(this.transform.position.x, this.transform.position.y + 0.35f, this.transform.position.z - 0.2f), Quaternion.Euler(180, 0, 0)) as ParticleSystem;
			this.waterStreamPSObject2 = Instantiate(this.waterStreamPS, new Vector3(this.transform.position.x, this.transform.position.y + 0.35f, this.transform.position.z + 0.2f), Quaternion.Euler(0, 0, 0)) as ParticleSystem;
			this.waterStreamPSObject3 = Instantiate(this.waterStreamPS, new Vector3(this.transform.position.x + 0.2f, this.transform.position.y + 0.35f, this.transform.position.z), Quaternion.Euler(0, 90, 0)) as ParticleSystem;

			AudioSource.PlayClipAtPoint(this.explosionSound, otherObject.transform.position);
			this.loaderRef.playerDiedInstantiatePinsAndUni();
			this.playerHit = true;
			this.loaderRef.FireHydrantRanInto();
		}
		if(otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4" || otherObject.tag == "WorldObjectMovingLane6")
		{
			// A world object bursts the hydrant only if neither it nor the player has already done
			// so.
			if(!this.objectHit && !this.playerHit)
			{
				Instantiate(this.explosion, new Vector3(this.transform.position.x, this.transform.position.y + 0.25f, this.transform.position.z), this.transform.rotation);
				AudioSource.PlayClipAtPoint(this.explosionSound, otherObject.transform.position);
				this.waterStreamPSObject1 = Instantiate(this.waterStreamPS, new Vector3(this.transform.position.x, this.transform.position.y + 0.35f, this.transform.position.z - 0.2f), Quaternion.Euler(180, 0, 0)) as ParticleSystem;
				this.waterStreamPSObject2 = Instantiate(this.waterStreamPS, new Vector3(this.transform.position.x, this.transform.position.y + 0.35f, this.transform.position.z + 0.2f), Quaternion.Euler(0, 0, 0)) as ParticleSystem;
				this.waterStreamPSObject3 = Instantiate(this.waterStreamPS, new Vector3(this.transform.position.x + 0.2f, this.transform.position.y + 0.35f, this.transform.position.z), Quaternion.Euler(0, 90, 0)) as ParticleSystem;
				InvokeRepeating("WaterStreamPositionCheck", 1.0f, 1.0f);
				this.objectHit = true;
			}
		}
		if(otherObject.tag == "Bullet")
		{
			// The Loader is given the bullet's parent name, so the bullet's collider must sit on a
			// child object.
			this.loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
			AudioSource.PlayClipAtPoint(this.bulletHitSound, otherObject.transform.position);
		}
	}

	private void WaterStreamPositionCheck()
	{
		// Example: with the player at z 100, the check stops the streams once the hydrant is below
		// z 85.
		if(this.transform.position.z < this.loaderRef.player.position.z - 15.0f)
		{
			// Stop ends emission, but the stream objects are not destroyed here and the three
			// fields still refer to them.
			this.waterStreamPSObject1.Stop();
			this.waterStreamPSObject2.Stop();
			this.waterStreamPSObject3.Stop();
			this.objectHit = false;
			CancelInvoke("WaterStreamPositionCheck");
		}
	}
}
