/*
 * Controls how a moving desert car crashes, using the same flow as the truck. A player contact
 * stops the car via the loader, sets PlayerController.playerDead, hides the placeholders, spawns
 * an explosion and a fire that tracks the car, and throws a hidden cube with a force chosen from
 * the player's speed and rotation flags. The loader's death and CarRanInto handlers are then
 * called. A first contact with a plane or world object gives a quieter crash without the cube. A
 * repeating CheckAndReset deactivates and resets the car after either crash.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class Car7DesertCollision : MonoBehaviour
{

	public GameObject characterPlaceHolderObject;
    public GameObject pinsPlaceHolderObject;
    public GameObject uniPlaceHolderObject;
    public GameObject cubeForCarExplosion;
    public Loader loaderRef;
    public GameObject explosion;
    public GameObject fire;
    public Rigidbody rb;
    public AudioClip bulletHitSound;
    public AudioClip explosionSound;
    public AudioClip softExplosionSound;
    private GameObject fireGO;
    private GameObject explosionOfCar;
    private bool playerHit;
    private bool worldObjectHit;
    /// <summary>
    /// Convex and disabled at start. A crash switches it on so the wreck can collide as a solid
    /// body.
    /// </summary>
    MeshCollider meshColl;
    private BoxCollider explosionOfCarBoxCollider;
    private Rigidbody explosionOfCarRB;
    private Renderer explosionOfCarRenderer;

    void Start()
    {
        // The search includes this object, so a Rigidbody on the car itself is found before any
        // child's.
        rb = GetComponentInChildren<Rigidbody>();
        rb.isKinematic = true;
        playerHit = false;
        worldObjectHit = false;
        meshColl = gameObject.AddComponent<MeshCollider>();
        meshColl.convex = true;
        meshColl.enabled = false;
    }

    void OnTriggerEnter(Collider otherObject)
    {

        if (otherObject.tag == "Player" && !playerHit)
        {
            if (!meshColl.enabled)
            {
                meshColl.enabled = true;
            }
            // The loader identifies the car by this object's parent name.
            loaderRef.setMovingObjectToNotMoving(transform.parent.name);
            rb.velocity = new Vector3(0, 0, 0);
            rb.freezeRotation = false;
            characterPlaceHolderObject.SetActive(false);
            uniPlaceHolderObject.SetActive(false);
            pinsPlaceHolderObject.SetActive(false);
            PlayerController.playerDead = true;
            Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
            if (fireGO != null)
            {
                Destroy(fireGO);
            }
            fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;
            InvokeRepeating("UpdateFireLocation", 0, 0.02f);
            InvokeRepeating("CheckAndReset", 1f, 0.1f);
            AudioSource.PlayClipAtPoint(explosionSound, transform.position);
            CarExplosion(otherObject.transform);
            loaderRef.playerDiedInstantiatePinsAndUni();
            playerHit = true;
            loaderRef.CarRanInto();
        }

        // Skipped after any crash until CheckAndReset clears the flags. Only plane and
        // world-object tags from lanes 2 and 4 or no lane start a crash here.
        if (!worldObjectHit && !playerHit)
        {
            if (otherObject.tag == "Airplane" || otherObject.tag == "WorldObject" || otherObject.tag == "WorldObjectMovingLane2" || otherObject.tag == "WorldObjectMovingLane4")
            {
                Invoke("SetCarVelocityToZero", 0.1f);
                rb.freezeRotation = false;
                if (!meshColl.enabled)
                {
                    meshColl.enabled = true;
                }
                loaderRef.setMovingObjectToNotMoving(transform.parent.name);

                Instantiate(explosion, new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z), transform.rotation);
                fireGO = Instantiate(fire, new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z), Quaternion.Euler(270, 0, 0)) as GameObject;

                InvokeRepeating("UpdateFireLocation", 0, 0.02f);
                // After a scenery crash the reset check runs every 0.2 s, against 0.1 s after a
                // player crash.
                InvokeRepeating("CheckAndReset", 1f, 0.2f);
                AudioSource.PlayClipAtPoint(softExplosionSound, transform.position);
                worldObjectHit = true;
            }
        }

        if (otherObject.tag == "Bullet")
        {
            loaderRef.removeKinematicFromBullet(otherObject.transform.parent.name);
            AudioSource.PlayClipAtPoint(bulletHitSound, otherObject.transform.position);
        }
    }

    void SetCarVelocityToZero()
    {
        rb.velocity = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Drops the cube prefab 0.336 under the car and 0.15 back on z with no rotation, makes it
    /// invisible, adds a Rigidbody of mass 5 and gives it one push. The box collider is disabled
    /// half a second later.
    /// </summary>
    void CarExplosion(Transform otherObjectTransform)
    {
        explosionOfCar = Instantiate(cubeForCarExplosion, new Vector3(transform.position.x, transform.position.y - 0.336f, transform.position.z - 0.15f), Quaternion.Euler(0, 0, 0)) as GameObject;
        explosionOfCarBoxCollider = explosionOfCar.GetComponent<BoxCollider>();
        Invoke("RemoveBoxColliderFromExplosion", 0.5f);
        explosionOfCarRenderer = explosionOfCar.GetComponent<Renderer>();
        explosionOfCarRenderer.enabled = false;
        explosionOfCarRB = explosionOfCar.AddComponent<Rigidbody>();
        explosionOfCarRB.mass = 5f;

        // The maximum is excluded for integer bounds, so the defaults are x -350..349, upward
        // 4000..4499 and forward 1200..1399.
        float XAxis = UnityEngine.Random.Range(-350, 350);
        float UpwardForce = UnityEngine.Random.Range(4000, 4500);
        float ForwardForce = UnityEngine.Random.Range(1200, 1400);

        bool PlayerSpeedingUp = PlayerController.needToSpeedUp;
        bool PlayerSlowingDown = PlayerController.needToSlowDown;
        bool PlayerIsRotatedLeft = PlayerController.needToBeRotatedLeft;
        bool PlayerIsRotatedRight = PlayerController.needToBeRotatedRight;

        if (PlayerSpeedingUp)
        {
            if (PlayerIsRotatedLeft || PlayerIsRotatedRight)
            {
                UpwardForce = UnityEngine.Random.Range(4900, 5500);
                ForwardForce = UnityEngine.Random.Range(1100, 1600);
            }
            else
            {
                UpwardForce = UnityEngine.Random.Range(5500, 6000);
                ForwardForce = UnityEngine.Random.Range(1300, 1800);
            }
        }

        // Because this follows the speed-up block, slowing down overrides speeding up when both
        // flags are true.
        if (PlayerSlowingDown)
        {
            if (PlayerIsRotatedLeft || PlayerIsRotatedRight)
            {
                UpwardForce = UnityEngine.Random.Range(2800, 3200);
                ForwardForce = UnityEngine.Random.Range(600, 800);
            }
            else
            {
                UpwardForce = UnityEngine.Random.Range(3000, 3400);
                ForwardForce = UnityEngine.Random.Range(500, 700);
            }
        }

        if (PlayerIsRotatedLeft)
        {
            XAxis = UnityEngine.Random.Range(-1700, -1300);
        }

        // Right rotation is applied after left, so it decides x if both are set. Example: slowing
        // down while rotated right gives upward 2800..3199, forward 600..799 and x 1300..1699.
        if (PlayerIsRotatedRight)
        {
            XAxis = UnityEngine.Random.Range(1300, 1700);
        }


        explosionOfCarRB.AddForceAtPosition(new Vector3(XAxis, UpwardForce, ForwardForce), new Vector3(explosionOfCar.transform.position.x, explosionOfCar.transform.position.y, explosionOfCar.transform.position.z));

    }

    /// <summary>
    /// Only the cube from the latest CarExplosion is reachable, since the field is overwritten on
    /// each call.
    /// </summary>
    void RemoveBoxColliderFromExplosion()
    {
        explosionOfCarBoxCollider.enabled = false;
    }

    /// <summary>
    /// Example: player z 120 gives a limit of 107. A car at z 106 or at y 0.1 is cleared. Clearing
    /// resets both flags, the collider and the rotation freeze, deactivates the car and stops both
    /// repeating calls.
    /// </summary>
    void CheckAndReset()
    {
        if (transform.position.z < loaderRef.player.position.z - 13f || transform.position.y < 0.2f)
        {
            Destroy(fireGO);
            worldObjectHit = false;
            playerHit = false;
            meshColl.enabled = false;
            rb.freezeRotation = true;
            gameObject.SetActive(false);
            CancelInvoke("UpdateFireLocation");
            CancelInvoke("CheckAndReset");
        }
    }

    /// <summary>
    /// Runs every 0.02 s so the fire keeps pace with the car as it is thrown.
    /// </summary>
    void UpdateFireLocation()
    {
        fireGO.transform.localPosition = new Vector3(transform.position.x, transform.position.y + 0.05f, transform.position.z);
    }




}
