/*
 * Handles the player's death and stuck events, splashes, window crashes, bullet pooling, nearby
 * creature sounds, the high-score ramp flash and the loading treadmill for the partial Loader
 * class. On death, one invisible pin and three visible pins get Rigidbodies and random forces, and
 * the uni model is thrown backward; Invoke calls by method name then hide the invisible pin and
 * retag the visible ones. Bullets and window-crash effects are reused from fixed arrays in
 * round-robin order, using counters kept in shared fields. A bullet is first placed and flagged as
 * moving by needToRelocateBullet, and is handed back to physics later by removeKinematicFromBullet
 * using its placeholder name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Loader : MonoBehaviour {

    /// <summary>
    /// Builds the death scene: one hidden pin that pushes, three visible pins and a uni copy, each
    /// given a Rigidbody and a random force. The force ranges depend on the PlayerController
    /// movement flags read at the moment of death.
    /// </summary>
    public void playerDiedInstantiatePinsAndUni() {

        // Stops any pending Invoke of playerAudioPlay so that sound does not start after death.
        this.CancelInvoke("playerAudioPlay");

        // This copy is never drawn, but its Rigidbody and collider stay active for 0.4 s (see
        // TurnOffInvisibleForce), so it can push against other bodies. It shares pin1Placeholder's
        // position and rotation with pin1DeathScene.
        explosionInvisibleForce = Instantiate(pinSelection, pin1Placeholder.transform.position, Quaternion.Euler(20f, 0f, 10f)) as GameObject;
        Renderer rend1Renderer = explosionInvisibleForce.GetComponent<Renderer>();
        rend1Renderer.enabled = false;
        Rigidbody rend1RB = explosionInvisibleForce.AddComponent<Rigidbody>();
        rend1RB.mass = 0.6f;
        // Unity needs a convex MeshCollider on a non-kinematic Rigidbody, so convex is set here.
        MeshCollider rend1MeshCol = explosionInvisibleForce.AddComponent<MeshCollider>();
        rend1MeshCol.convex = true;

        //normal 1x, y, z forces

        //xVar = side to side spread
        //yVar = up and down spread

        //defaults
        float xVar1 = Random.Range (-20, 20);
        // yVar1 is never changed below, so the invisible pin's push is always flat: sideways on x,
        // forward on z.
        float yVar1 = 0;
        // These are int overloads of Random.Range, so the upper bound is excluded and the result
        // is a whole number, e.g. 130..249.
        float zVar1 = Random.Range (130, 250);

        float xVar2 = Random.Range (-60, -25);
        float yVar2 = Random.Range (50, 100);
        float zVar2 = Random.Range (20, 40);

        float xVar3 = Random.Range (-24, 24);
        float yVar3 = Random.Range (70, 130);
        float zVar3 = Random.Range (20, 40);

        float xVar4 = Random.Range (25, 60);
        float yVar4 = Random.Range (50, 100);
        float zVar4 = Random.Range (20, 40);

        // The flags are copied once, so all the branches below see the same values.
        bool needToSpeedUp = PlayerController.needToSpeedUp;
        bool needToSlowDown = PlayerController.needToSlowDown;
        bool needToBeRotatedLeft = PlayerController.needToBeRotatedLeft;
        bool needToBeRotatedRight = PlayerController.needToBeRotatedRight;

        // The blocks below run in order, and each later block overwrites what the earlier ones
        // set. If speed-up and slow-down are both true, the slow-down ranges win for every field
        // they both set.
        if (needToSpeedUp) {
            zVar1 = Random.Range (250, 350);
            yVar2 = Random.Range (70, 120);
            zVar2 = Random.Range (40, 60);
            yVar3 = Random.Range (100, 150);
            zVar3 = Random.Range (40, 60);
            yVar4 = Random.Range (70, 120);
            zVar4 = Random.Range (40, 60);
        }

        if (needToSlowDown) {
            zVar1 = Random.Range (100, 150);
            yVar2 = Random.Range (50, 70);
            zVar2 = Random.Range (10, 30);
            yVar3 = Random.Range (50, 70);
            zVar3 = Random.Range (10, 30);
            yVar4 = Random.Range (50, 70);
            zVar4 = Random.Range (10, 30);
        }

        // Turning blocks also change zVar2..4 to 20..59. After a speed-up or slow-down block has
        // run, only the combined blocks further down bring those z ranges back.
        if (needToBeRotatedLeft) {
            xVar1 = Random.Range (-200, -150);
            xVar2 = Random.Range (-80, -45);
            zVar2 = Random.Range (20, 60);
            xVar3 = Random.Range (-24, 24);
            zVar3 = Random.Range (20, 60);
            xVar4 = Random.Range (25, 60);
            zVar4 = Random.Range (20, 60);
        }

        if (needToBeRotatedRight) {
            xVar1 = Random.Range (150, 200);
            xVar2 = Random.Range (-40, -5);
            zVar2 = Random.Range (20, 60);
            xVar3 = Random.Range (-24, 24);
            zVar3 = Random.Range (20, 60);
            xVar4 = Random.Range (25, 60);
            zVar4 = Random.Range (20, 60);
        }

        // Combined cases set all eleven variables again, so the separate speed and turn blocks
        // before them have no effect on the result. Example: speed-up plus left gives xVar1 in
        // -300..-201, wider than the -200..-151 of turning left alone.
        if (needToSpeedUp && needToBeRotatedLeft) {
            zVar1 = Random.Range (250, 350);
            xVar1 = Random.Range (-300, -200);
            xVar2 = Random.Range (-80, -45);
            yVar2 = Random.Range (70, 120);
            zVar2 = Random.Range (40, 60);
            xVar3 = Random.Range (-24, 24);
            yVar3 = Random.Range (100, 150);
            zVar3 = Random.Range (40, 60);
            xVar4 = Random.Range (25, 60);
            yVar4 = Random.Range (70, 120);
            zVar4 = Random.Range (40, 60);
        }

        if (needToSpeedUp && needToBeRotatedRight) {
            zVar1 = Random.Range (250, 350);
            xVar1 = Random.Range (200, 300);
            xVar2 = Random.Range (-40, -5);
            yVar2 = Random.Range (70, 120);
            zVar2 = Random.Range (40, 60);
            xVar3 = Random.Range (-24, 24);
            yVar3 = Random.Range (100, 150);
            zVar3 = Random.Range (40, 60);
            xVar4 = Random.Range (25, 60);
            yVar4 = Random.Range (70, 120);
            zVar4 = Random.Range (40, 60);
        }

        if (needToSlowDown && needToBeRotatedLeft) {
            zVar1 = Random.Range (100, 150);
            xVar1 = Random.Range (-150, -100);
            xVar2 = Random.Range (-80, -45);
            yVar2 = Random.Range (50, 70);
            zVar2 = Random.Range (10, 30);
            xVar3 = Random.Range (-24, 24);
            yVar3 = Random.Range (50, 70);
            zVar3 = Random.Range (10, 30);
            xVar4 = Random.Range (25, 60);
            yVar4 = Random.Range (50, 70);
            zVar4 = Random.Range (10, 30);
        }

        if (needToSlowDown && needToBeRotatedRight) {
            zVar1 = Random.Range (100, 150);
            xVar1 = Random.Range (100, 150);
            xVar2 = Random.Range (-40, -5);
            yVar2 = Random.Range (50, 70);
            zVar2 = Random.Range (10, 30);
            xVar3 = Random.Range (-24, 24);
            yVar3 = Random.Range (50, 70);
            zVar3 = Random.Range (10, 30);
            xVar4 = Random.Range (25, 60);
            yVar4 = Random.Range (50, 70);
            zVar4 = Random.Range (10, 30);
        }

        // The force is applied at the body's own position, so it pushes the pin without adding
        // torque about the centre of mass.
        rend1RB.AddForceAtPosition (new Vector3 (xVar1, yVar1, zVar1), explosionInvisibleForce.transform.position);
        // The name passed to Invoke must match a method name on this class. Renaming
        // TurnOffInvisibleForce without changing this string would leave the hidden pin active for
        // good.
        Invoke ("TurnOffInvisibleForce", 0.4f);

        // The y offset of 0.5 lifts this pin above the invisible copy, which was spawned at the
        // same placeholder and rotation.
        pin1DeathScene = Instantiate (pinSelection, new Vector3(pin1Placeholder.transform.position.x, pin1Placeholder.transform.position.y + 0.5f, pin1Placeholder.transform.position.z), Quaternion.Euler(20f, 0f, 10f)) as GameObject;
        pin2DeathScene = Instantiate (pinSelection, pin2Placeholder.transform.position, Quaternion.Euler(10f, 0f, 20f)) as GameObject;
        pin3DeathScene = Instantiate (pinSelection, pin3Placeholder.transform.position, Quaternion.Euler(30f, 0f, -15f)) as GameObject;

        Rigidbody pin1RB = pin1DeathScene.AddComponent<Rigidbody> ();
        Rigidbody pin2RB = pin2DeathScene.AddComponent<Rigidbody> ();
        Rigidbody pin3RB = pin3DeathScene.AddComponent<Rigidbody> ();

        pin1RB.mass = 0.3f;
        pin2RB.mass = 0.3f;
        pin3RB.mass = 0.3f;

        // The tags change 0.5 s after spawning, by which time the pins have already been thrown.
        Invoke ("setTagsForBulletsAfterDeath", 0.5f);

        pin1RB.AddForceAtPosition (new Vector3(xVar2, yVar2, zVar2), pin1DeathScene.transform.position);
        pin2RB.AddForceAtPosition (new Vector3(xVar3, yVar3, zVar3), pin2DeathScene.transform.position);
        pin3RB.AddForceAtPosition (new Vector3(xVar4, yVar4, zVar4), pin3DeathScene.transform.position);

        // player.rotation is copied component by component, so the uni copy starts with the
        // player's current orientation.
        Quaternion playerRotation = new Quaternion (player.rotation.x, player.rotation.y, player.rotation.z, player.rotation.w);

        // The uni copy spawns 0.25 units behind the uni transform on z.
        GameObject uniDeathScene = Instantiate (uni1, new Vector3 (uni.position.x, uni.position.y, uni.position.z - 0.25f), playerRotation) as GameObject;

        Rigidbody uniRB = uniDeathScene.AddComponent<Rigidbody> ();
        uniRB.mass = 0.3f;
        MeshCollider uniMeshCol = uniDeathScene.AddComponent<MeshCollider> ();
        uniMeshCol.convex = true;

        float uniX = Random.Range (-25, 25);
        float uniY = Random.Range (0, 15);
        // uniZ comes from the range written with -50 first and -95 second, so the backward push is
        // drawn from that call.
        float uniZ = Random.Range (-50, -95);

        // A freshly instantiated object has no parent, so its localPosition is the same as its
        // world position here.
        uniRB.AddForceAtPosition (new Vector3 (uniX, uniY, uniZ), uniDeathScene.transform.localPosition);
    }

    /// <summary>
    /// Called only through Invoke from playerDiedInstantiatePinsAndUni, 0.5 s after the three pin
    /// fields have been set.
    /// </summary>
    void setTagsForBulletsAfterDeath () {
        pin1DeathScene.tag = "BulletAfterDied";
        pin2DeathScene.tag = "BulletAfterDied";
        pin3DeathScene.tag = "BulletAfterDied";
    }

    /// <summary>
    /// Deactivating the object removes its collider and Rigidbody from the simulation, which ends
    /// its push on other bodies.
    /// </summary>
    void TurnOffInvisibleForce () {
        explosionInvisibleForce.SetActive (false);
    }

    /// <summary>
    /// Spawns the explosion 0.5 units above the player, hides the character, pin and uni
    /// placeholders, then runs the same death scene as a normal death. The hidden placeholders are
    /// replaced by the physics copies.
    /// </summary>
    public void playerGotStuck () {
        Instantiate (explosionSelection, new Vector3(player.transform.position.x, player.transform.position.y + 0.5f, player.transform.position.z), Quaternion.identity);
        characterPH.SetActive (false);
        pinsPH.SetActive (false);
        uniPH.SetActive (false);
        playerDiedInstantiatePinsAndUni ();
    }//playerGotStuck()--

    /// <summary>
    /// The splash takes the player's x and z but uses the water placeholder's height plus 0.5 for
    /// y, so it sits on the water surface and not at the player's height.
    /// PlayerController.splashRan is set afterwards for other code to check.
    /// </summary>
    public void splashInstantiate () {
        this.CancelInvoke("playerAudioPlay");
        AudioSource.PlayClipAtPoint (waterSplashSound, player.position);
        Instantiate (waterSplashSelection, new Vector3(player.transform.position.x, startinglinePlus33WaterPH.transform.position.y + 0.5f, player.transform.position.z), Quaternion.Euler(280f, 0f, 0f));
        PlayerController.splashRan = true;
    }//splashInstantiate()--

	/// <summary>
	/// Moves the next pooled crash effect to the trigger, plays it and plays the crash sound. Only
	/// rotationDir == 1 sets a rotation; any other value leaves that slot's rotation as it already
	/// is.
	/// </summary>
	public void windowCrashStuff (Vector3 windowTriggerPosition, int rotationDir) {

		windowCrashArray [windowCrashCounter].transform.position = windowTriggerPosition;
		if (rotationDir == 1)
			windowCrashArray [windowCrashCounter].transform.localRotation = Quaternion.Euler (0f, 90f, 0f);

		windowCrashArray [windowCrashCounter].Play ();

		AudioSource.PlayClipAtPoint (windowCrashSound, windowTriggerPosition);

		// Moves round the pool: with 4 entries, the counter goes 3 → 4 → 0, so the fifth crash
		// reuses the first effect.
		windowCrashCounter++;
		if (windowCrashCounter >= windowCrashArray.Length)
			windowCrashCounter = 0;

	}//windowCrashStuff()--

	/// <summary>
	/// Takes the next of the 24 pooled bullets and resets its child to kinematic, in its stored
	/// local pose. It then moves the bullet's placeholder in front of the player, marks the slot as
	/// moving and records its starting z velocity for removeKinematicFromBullet.
	/// </summary>
	public void needToRelocateBullet (float bulletInitialVel) {

		// Kinematic is set first, so the physics engine does not act on the child while its pose
		// is being reset.
		bulletsChildArrayRB [bulletCounter].isKinematic = true;
		bulletsChildTransformArray [bulletCounter].localRotation = bulletsChildlocalRotation;
		bulletsChildTransformArray [bulletCounter].localPosition = bulletsChildlocalPosition;

		AudioSource.PlayClipAtPoint (bulletShootClip, player.position);

		// Spawn point relative to the player: 0.45 to the left, 0.66 up and 0.5 forward. For a
		// player at (2, 0, 10) the result is (1.55, 0.66, 10.5).
		newBulletPosition = new Vector3 (player.position.x - 0.45f, player.position.y + 0.66f, player.position.z + 0.5f);
		bulletsPHArray [bulletCounter].gameObject.transform.position = newBulletPosition;

		bulletsMovingArray[bulletCounter] = true;

		bulletsZVelocityArray [bulletCounter] = bulletInitialVel;

		// The wrap at 24 is fixed in the code, so all the bullet arrays must hold at least 24
		// entries. The 25th shot reuses slot 0 even if that bullet is still flagged as moving.
		bulletCounter++;
		if (bulletCounter >= 24)
			bulletCounter = 0;

	}//needToRelocateBullet()--

	/// <summary>
	/// Maps a placeholder name "BulletNPH" to slot N (0..23); any other name does nothing. The slot
	/// gets physics back, its moving flag is cleared, and it is pushed with the shared x/y velocity
	/// and its own stored z velocity, scaled by bulletForce.
	/// </summary>
	public void removeKinematicFromBullet (string otherObjectParentName) {

		switch (otherObjectParentName) {
		case "Bullet0PH":
			bulletsChildArrayRB [0].isKinematic = false;
			bulletsMovingArray [0] = false;
			// Example: bulletVelocity (0, 2), stored z 10 and bulletForce 50 give a force of (0,
			// 100, 500).
			bulletsChildArrayRB [0].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[0])*bulletForce);
			break;
		case "Bullet1PH":
			bulletsChildArrayRB [1].isKinematic = false;
			bulletsMovingArray [1] = false;
			bulletsChildArrayRB [1].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[1])*bulletForce);
			break;
		case "Bullet2PH":
			bulletsChildArrayRB [2].isKinematic = false;
			bulletsMovingArray [2] = false;
			bulletsChildArrayRB [2].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[2])*bulletForce);
			break;
		case "Bullet3PH":
			bulletsChildArrayRB [3].isKinematic = false;
			bulletsMovingArray [3] = false;
			bulletsChildArrayRB [3].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[3])*bulletForce);
			break;
		case "Bullet4PH":
			bulletsChildArrayRB [4].isKinematic = false;
			bulletsMovingArray [4] = false;
			bulletsChildArrayRB [4].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[4])*bulletForce);
			break;
		case "Bullet5PH":
			bulletsChildArrayRB [5].isKinematic = false;
			bulletsMovingArray [5] = false;
			bulletsChildArrayRB [5].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[5])*bulletForce);
			break;
		case "Bullet6PH":
			bulletsChildArrayRB [6].isKinematic = false;
			bulletsMovingArray [6] = false;
			bulletsChildArrayRB [6].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[6])*bulletForce);
			break;
		case "Bullet7PH":
			bulletsChildArrayRB [7].isKinematic = false;
			bulletsMovingArray [7] = false;
			bulletsChildArrayRB [7].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[7])*bulletForce);
			break;
		case "Bullet8PH":
			bulletsChildArrayRB [8].isKinematic = false;
			bulletsMovingArray [8] = false;
			bulletsChildArrayRB [8].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[8])*bulletForce);
			break;
		case "Bullet9PH":
			bulletsChildArrayRB [9].isKinematic = false;
			bulletsMovingArray [9] = false;
			bulletsChildArrayRB [9].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[9])*bulletForce);
			break;
		case "Bullet10PH":
			bulletsChildArrayRB [10].isKinematic = false;
			bulletsMovingArray [10] = false;
			bulletsChildArrayRB [10].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[10])*bulletForce);
			break;
		case "Bullet11PH":
			bulletsChildArrayRB [11].isKinematic = false;
			bulletsMovingArray [11] = false;
			bulletsChildArrayRB [11].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[11])*bulletForce);
			break;
		case "Bullet12PH":
			bulletsChildArrayRB [12].isKinematic = false;
			bulletsMovingArray [12] = false;
			bulletsChildArrayRB [12].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[12])*bulletForce);
			break;
		case "Bullet13PH":
			bulletsChildArrayRB [13].isKinematic = false;
			bulletsMovingArray [13] = false;
			bulletsChildArrayRB [13].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[13])*bulletForce);
			break;
		case "Bullet14PH":
			bulletsChildArrayRB [14].isKinematic = false;
			bulletsMovingArray [14] = false;
			bulletsChildArrayRB [14].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[14])*bulletForce);
			break;
		case "Bullet15PH":
			bulletsChildArrayRB [15].isKinematic = false;
			bulletsMovingArray [15] = false;
			bulletsChildArrayRB [15].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[15])*bulletForce);
			break;
		case "Bullet16PH":
			bulletsChildArrayRB [16].isKinematic = false;
			bulletsMovingArray [16] = false;
			bulletsChildArrayRB [16].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[16])*bulletForce);
			break;
		case "Bullet17PH":
			bulletsChildArrayRB [17].isKinematic = false;
			bulletsMovingArray [17] = false;
			bulletsChildArrayRB [17].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[17])*bulletForce);
			break;
		case "Bullet18PH":
			bulletsChildArrayRB [18].isKinematic = false;
			bulletsMovingArray [18] = false;
			bulletsChildArrayRB [18].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[18])*bulletForce);
			break;
		case "Bullet19PH":
			bulletsChildArrayRB [19].isKinematic = false;
			bulletsMovingArray [19] = false;
			bulletsChildArrayRB [19].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[19])*bulletForce);
			break;
		case "Bullet20PH":
			bulletsChildArrayRB [20].isKinematic = false;
			bulletsMovingArray [20] = false;
			bulletsChildArrayRB [20].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[20])*bulletForce);
			break;
		case "Bullet21PH":
			bulletsChildArrayRB [21].isKinematic = false;
			bulletsMovingArray [21] = false;
			bulletsChildArrayRB [21].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[21])*bulletForce);
			break;
		case "Bullet22PH":
			bulletsChildArrayRB [22].isKinematic = false;
			bulletsMovingArray [22] = false;
			bulletsChildArrayRB [22].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[22])*bulletForce);
			break;
		case "Bullet23PH":
			bulletsChildArrayRB [23].isKinematic = false;
			bulletsMovingArray [23] = false;
			bulletsChildArrayRB [23].AddForce (new Vector3 (bulletVelocity.x, bulletVelocity.y, bulletsZVelocityArray[23])*bulletForce);
			break;
		}

	}//removeKinematicFromBullet()--

	/// <summary>
	/// The sound plays only when the source is strictly between 7 units behind and 20 units ahead
	/// of the player on z. For a player at z = 100, that is 93 &lt; z &lt; 120.
	/// </summary>
	public void LadyWithRollingPinSound (Vector3 ladyPosition) {

		if (ladyPosition.z < player.position.z + 20f && ladyPosition.z > player.position.z - 7f)
			AudioSource.PlayClipAtPoint (ladyWithRollingPinSound, ladyPosition);

	}//LadyWithRollingPinSound()--

	/// <summary>
	/// Uses the same z window as LadyWithRollingPinSound, with the sasquatch clip.
	/// </summary>
	public void SasquatchSound (Vector3 sasquatchPosition) {

		if (sasquatchPosition.z < player.position.z + 20f && sasquatchPosition.z > player.position.z - 7f)
			AudioSource.PlayClipAtPoint (sasquatch1Sound, sasquatchPosition);

	}//SasquatchSound()--

	/// <summary>
	/// Uses the same z window as the other creature sounds, with the yeti clip.
	/// </summary>
	public void YetiPorchSound (Vector3 yetiPosition) {

		if (yetiPosition.z < player.position.z + 20f && yetiPosition.z > player.position.z - 7f)
			AudioSource.PlayClipAtPoint (yetiClip, yetiPosition);

	}//YetiPorchSound()--

	public void AboutToSetNewHighScore () {
		// The coroutine is started by its name as a string, so renaming AboutToSetNewHighScoreAnim
		// needs this string changed as well.
		StartCoroutine ("AboutToSetNewHighScoreAnim");
	}//AboutToSetNewHighScore()--

	/// <summary>
	/// Flashes all five ramp renderers between the high-score texture and the original texture,
	/// waiting 0.2 s before each change. There are five changes over 1.0 s, and the last one leaves
	/// the high-score texture showing.
	/// </summary>
	IEnumerator AboutToSetNewHighScoreAnim () {

		yield return new WaitForSeconds (0.2f);

		// Reading Renderer.material gives each renderer its own material instance, so only these
		// renderers change and not others that share the asset.
		jumpRamp1Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRamp2Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore0Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore1Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore2Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;

		yield return new WaitForSeconds (0.2f);

		jumpRamp1Renderer.material.mainTexture = jumpRampOriginalMaterial;
		jumpRamp2Renderer.material.mainTexture = jumpRampOriginalMaterial;
		jumpRampMore0Renderer.material.mainTexture = jumpRampOriginalMaterial;
		jumpRampMore1Renderer.material.mainTexture = jumpRampOriginalMaterial;
		jumpRampMore2Renderer.material.mainTexture = jumpRampOriginalMaterial;

		yield return new WaitForSeconds (0.2f);

		jumpRamp1Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRamp2Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore0Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore1Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore2Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;

		yield return new WaitForSeconds (0.2f);

		jumpRamp1Renderer.material.mainTexture = jumpRampOriginalMaterial;
		jumpRamp2Renderer.material.mainTexture = jumpRampOriginalMaterial;
		jumpRampMore0Renderer.material.mainTexture = jumpRampOriginalMaterial;
		jumpRampMore1Renderer.material.mainTexture = jumpRampOriginalMaterial;
		jumpRampMore2Renderer.material.mainTexture = jumpRampOriginalMaterial;

		yield return new WaitForSeconds (0.2f);

		jumpRamp1Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRamp2Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore0Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore1Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;
		jumpRampMore2Renderer.material.mainTexture = jumpRampNewHighScoreMaterial;

		// Waits one frame before the coroutine ends; no further texture change follows.
		yield return null;
	}//AboutToSetNewHighScoreAnim()--

	/// <summary>
	/// Steps the treadmill through eight frame objects by swapping the first active one for the
	/// next, with frame 8 going back to 1. If no frame is active, nothing changes. Once the player
	/// passes z = 10, it hides the treadmill and loading canvas and cancels any pending Invoke of
	/// this method.
	/// </summary>
	void TreadmillAnimation () {
		if (treadmill1.activeSelf) {
			treadmill1.SetActive(false);
			treadmill2.SetActive(true);
		} else if (treadmill2.activeSelf) {
			treadmill2.SetActive(false);
			treadmill3.SetActive(true);
		} else if (treadmill3.activeSelf) {
			treadmill3.SetActive(false);
			treadmill4.SetActive(true);
		} else if (treadmill4.activeSelf) {
			treadmill4.SetActive(false);
			treadmill5.SetActive(true);
		} else if (treadmill5.activeSelf) {
			treadmill5.SetActive(false);
			treadmill6.SetActive(true);
		} else if (treadmill6.activeSelf) {
			treadmill6.SetActive(false);
			treadmill7.SetActive(true);
		} else if (treadmill7.activeSelf) {
			treadmill7.SetActive(false);
			treadmill8.SetActive(true);
		} else if (treadmill8.activeSelf) {
			treadmill8.SetActive(false);
			treadmill1.SetActive(true);
		}

		// This check runs after the frame step, so the last call still advances one frame before
		// everything is hidden.
		if (player.position.z > 10f) {

			treadmillPH.gameObject.SetActive (false);

			CancelInvoke ("TreadmillAnimation");

			canvasLoading.SetActive (false);
		}
	}//TreadmillAnimation ()--
}//class
