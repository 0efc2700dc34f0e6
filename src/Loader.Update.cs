/*
 * Keeps a fixed set of scene objects cycling around a player that moves toward +z, moving each
 * object forward or back to rest instead of creating new ones. Update runs every frame. When the
 * player's whole-unit z grows, it recycles one floor tile and one left-side piece, and it also
 * moves bullets and the airplane by writing their transforms directly. FixedUpdate pushes the
 * flagged lane 2 and lane 4 rigidbodies toward -z up to a speed limit. WOMovingLane2And4Relocate
 * launches and sweeps back those bodies, and AirplaneRelocate starts the flight that Update
 * carries out. Most recycling tests share the ring counters, the stored rest transforms and a line
 * floorOffset units behind the player.
 */
using UnityEngine;
using FyberPlugin;
using UnityEngine.UI;

public partial class Loader : MonoBehaviour {

	/// <summary>
	/// Floor and side pieces are tested only on frames where the truncated player z grew. At most
	/// one piece of each kind moves on such a frame, and only the piece at its ring counter is ever
	/// checked. A player who covers several whole units in one frame therefore needs later frames
	/// to bring the other pieces forward.
	/// </summary>
	void Update (){
		// The cast truncates toward zero, so 12.8 becomes 12 and -0.5 becomes 0. The comparison
		// below fires only when a whole-unit boundary is crossed.
		playerZPosition = (int)player.transform.position.z;
		if (playerZPosition > playerLastZPosition) {
			//==========================Index 0
			if (floorObjectsArray [floorObjectsArrayCounter].transform.position.z  < player.transform.position.z - floorOffset) {
				// The jump is measured from the tile's own z, not the player's. For example, a
				// tile at z 40 with a buffer of 110 lands at 150, keeping its x and y.
				newFloorZPosition = floorObjectsArray [floorObjectsArrayCounter].transform.position.z + floorForwardBuffer;
				newFloorObjPos = new Vector3 (floorObjectsArray [floorObjectsArrayCounter].transform.position.x, floorObjectsArray [floorObjectsArrayCounter].transform.position.y, newFloorZPosition);
				floorObjectsArray [floorObjectsArrayCounter].transform.position = newFloorObjPos;
				// The last two slots of the ring call the jump ramp methods: the second-to-last
				// calls the forward one and the last calls the reverse one. These checks read the
				// counter before it advances.
				if  (floorObjectsArrayCounter == floorObjectsArray.Length - 2) {
					JumpRampMovement ();
				}
				else if (floorObjectsArrayCounter == floorObjectsArray.Length - 1) {
					JumpRampReverseMovement ();
				}
				// Slots 0, 9 and 10 get no stationary or lane 6 obstacle placement. Both calls
				// receive the tile's new z, so whatever they place follows the moved tile.
				if (floorObjectsArrayCounter != 10 && floorObjectsArrayCounter != 9 && floorObjectsArrayCounter != 0) {
					WOStationaryMovement (newFloorZPosition);
					Lane6WOMovement (newFloorZPosition);
				}
				// Only slots 3 through 8 also get the extra ramp placement at the new tile z.
				if (floorObjectsArrayCounter == 3 || floorObjectsArrayCounter == 4 || floorObjectsArrayCounter == 5  || floorObjectsArrayCounter == 6  || floorObjectsArrayCounter == 7  || floorObjectsArrayCounter == 8) {
					JumpRampMoreMovement (newFloorZPosition);
				}
				// Advance and wrap, so with n tiles the counter runs 0 to n-1 and the next
				// qualifying frame tests the next slot.
				floorObjectsArrayCounter++;
				if (floorObjectsArrayCounter >= floorObjectsArray.Length) {
					floorObjectsArrayCounter = 0;
				}
			}
			//==========================Index 1
			if (leftSideObjectsArray [leftSideObjectsArrayCounter].transform.position.z  < player.transform.position.z - floorOffset) {
				// The piece must have a child at index 0. SetParent with false keeps the child's
				// local position and rotation, now relative to the bucket.
				// SetParentLeftSideObjects uses the same counter, so it has to run before the
				// counter advances below.
				oldChildObjectLeft = leftSideObjectsArray [leftSideObjectsArrayCounter].transform.GetChild (0).gameObject;
				oldChildObjectLeft.transform.SetParent (buildingLeft_1_BucketOfInstantiatedObjects.transform, false);
				SetParentLeftSideObjects (leftSideObjectsArrayCounter);
				// Same forward jump as the floor, measured from the piece's current z by
				// floorForwardBuffer.
				newLeftSideZPosition = leftSideObjectsArray [leftSideObjectsArrayCounter].transform.position.z + floorForwardBuffer;
				newLeftSideObjPos = new Vector3 (leftSideObjectsArray [leftSideObjectsArrayCounter].transform.position.x, leftSideObjectsArray [leftSideObjectsArrayCounter].transform.position.y, newLeftSideZPosition);
				leftSideObjectsArray [leftSideObjectsArrayCounter].transform.position = newLeftSideObjPos;
				leftSideObjectsArrayCounter++;
				if (leftSideObjectsArrayCounter >= leftSideObjectsArray.Length) {
					leftSideObjectsArrayCounter = 0;
				}
			}
		}
		// The bullet pass runs every frame, whether or not the player moved.
		for (int i = 0; i < bulletsPHArrayLength; i++) { 
			// This is captured before the move, so both x tests below see last frame's position,
			// not the one just written.
			currentBulletPosition = bulletsPHArray [i].gameObject.transform.position;
			if (bulletsMovingArray [i]) {
				// Only z of the shared bulletVelocity vector is replaced per bullet. Its x and y
				// keep whatever the vector already holds, and the same values apply to every
				// bullet.
				bulletVelocity.z = bulletsZVelocityArray [i]; 
				bulletsPHArray [i].gameObject.transform.position += bulletVelocity * Time.deltaTime; 
				// A bullet whose x has dropped below -5 stops moving here. On the same frame it
				// also meets the reset condition below.
				if (bulletsMovingArray[i] && currentBulletPosition.x < -5f) {
					bulletsMovingArray [i] = false;
				}
			}
			//revert bullet position only if lager /smaller than min/max l/r x position and moved behind player ->do not change rigidbody isKineamtic or anyother position
			if (currentBulletPosition.x < -5f || currentBulletPosition.z < (player.position.z - 10f)) { 
				// Reset makes the child body kinematic, restores the child's stored local pose and
				// returns the holder to its stored start position. The moving flag is not touched
				// here.
				bulletsChildArrayRB [i].isKinematic = true;
				bulletsChildTransformArray [i].localRotation = bulletsChildlocalRotation; 
				bulletsChildTransformArray [i].localPosition = bulletsChildlocalPosition; 
				bulletsPHArray [i].transform.position = bulletsPHTransformArray [i];
			}
		}
		if (airplaneMoving) { //dont need a inactive check for these since already specified earlier in code
			airplaneGO.transform.position += airplaneVelocity * Time.deltaTime; //moving along z axis
			// The flight ends once the airplane is 22 units ahead of the player. It returns to its
			// starting local pose and stays parked until AirplaneRelocate finds it outside its
			// buffers and wins the roll.
			if (airplaneGO.transform.position.z > player.position.z + 22f) {
				airplaneMoving = false;
				airplaneGO.transform.localPosition = airplaneStartingLocalPosition;
				airplaneGO.transform.localRotation = airplaneStartingLocalRotation;
			}
		}
		// Saved at the end, so the next frame compares against this frame's truncated z.
		playerLastZPosition = playerZPosition;
	}

	/// <summary>
	/// Runs per physics step. For each flagged body, -velocity.z is its speed toward -z, and force
	/// is added only while that speed is at or below the lane limit. The body therefore speeds up
	/// to about the limit and is held near it. For example, velocity.z -4 with a limit of 6 gives 4
	/// &lt;= 6, so the push is applied.
	/// </summary>
	void FixedUpdate (){
		// Each of the three lane 2 pools has its own length and flag array. All three use the same
		// push of 35 toward -z with a small upward component.
		for (int i = 0; i < lane2WO1ArrayLength; i++) { 
			if (lane2WO1MovingArray [i]) {
				if (-lane2WO1ArrayRB [i].velocity.z <= lane2SpeedLimit) {
					lane2WO1ArrayRB [i].AddForce (0f, 3f, -35f);
				}
			}
		}
		for (int i = 0; i < lane2WO2ArrayLength; i++) { 
			if (lane2WO2MovingArray [i]) {
				if (-lane2WO2ArrayRB [i].velocity.z <= lane2SpeedLimit) {
					lane2WO2ArrayRB [i].AddForce (0f, 3f, -35f);
				}
			}
		}
		for (int i = 0; i < lane2WO3ArrayLength; i++) { 
			if (lane2WO3MovingArray [i]) {
				if (-lane2WO3ArrayRB [i].velocity.z <= lane2SpeedLimit) {
					lane2WO3ArrayRB [i].AddForce (0f, 3f, -35f);
				}
			}
		}
		// Lane 4 pools check against their own speed limit and push harder, 50 toward -z instead
		// of 35.
		for (int i = 0; i < lane4WO1ArrayLength; i++) { 
			if (lane4WO1MovingArray [i]) {
				if (-lane4WO1ArrayRB [i].velocity.z <= lane4SpeedLimit) {
					lane4WO1ArrayRB [i].AddForce (0f, 3f, -50f);
				}
			}
		}
		for (int i = 0; i < lane4WO2ArrayLength; i++) { 
			if (lane4WO2MovingArray [i]) {
				if (-lane4WO2ArrayRB [i].velocity.z <= lane4SpeedLimit) {
					lane4WO2ArrayRB [i].AddForce (0f, 3f, -50f);
				}
			}
		}
		for (int i = 0; i < lane4WO3ArrayLength; i++) { 
			if (lane4WO3MovingArray [i]) {
				if (-lane4WO3ArrayRB [i].velocity.z <= lane4SpeedLimit) {
					lane4WO3ArrayRB [i].AddForce (0f, 3f, -50f);
				}
			}
		}
	}

	/// <summary>
	/// Lane 2 is handled first, then lane 4 the same way. A spawn roll may relaunch one pooled slot
	/// 19 units ahead of the player, and then a sweep returns every body behind the player to its
	/// rest pose. With int arguments Random.Range excludes the maximum, so Random.Range(1, p)
	/// yields 1 to p-1 and a spawn happens with chance 1/(p-1). For example, p of 5 gives 1 in 4.
	/// </summary>
	void WOMovingLane2And4Relocate(){
		WOMovingSpawnLane2RNG = Random.Range (1, WOMovingSpawnLane2Probability);
		if (WOMovingSpawnLane2RNG == 1){ 
			// Random.Range(1, 4) yields 1, 2 or 3, choosing one of the three pools. Only one of
			// the following branches can match per call.
			lane2WO1OR2OR3RNG = Random.Range (1, 4);
			if (lane2WO1OR2OR3RNG == 1){
				// A slot is reused only if it is more than floorOffset-3 units behind the player
				// or has dropped below y 0. Otherwise it is left alone.
				if (lane2WO1Array [lane2WO1Counter].transform.position.z < player.position.z - floorOffset + 3f || lane2WO1Array [lane2WO1Counter].transform.position.y < 0f){
					newSpawnZPositionLane2WO1 = (int)player.position.z + 19;
					// C#'s % keeps the sign of the left operand, so a spawn z below 24 gives
					// negative remainders, which is why -1 to -3 are listed. Remainder 0 shifts
					// the spawn back 1 and remainder 1 shifts it forward 2. Those two and
					// remainders 2 to 4 and -1 to -3 get y 1.5, all others 0.9. Examples: player z
					// 37.6 gives 56 and remainder 0, so z becomes 55 at 1.5. Player z 38 gives 57
					// and remainder 1, so z becomes 59. Player z 45 gives 64 and remainder 8, so y
					// stays 0.9. Player z 4 gives 23 and remainder -1, so y is 1.5.
					if ((newSpawnZPositionLane2WO1-24)%32 == 0) { //%32 is length between spawned WOMoving per lane
						newSpawnZPositionLane2WO1 = newSpawnZPositionLane2WO1 - 1; 
						lane2WO1YPosition = 1.5f;
					}
					else if ((newSpawnZPositionLane2WO1-24)%32 == 1) {
						newSpawnZPositionLane2WO1 = newSpawnZPositionLane2WO1 + 2;
						lane2WO1YPosition = 1.5f;
					}
					else if ((newSpawnZPositionLane2WO1-24)%32 == 2 || (newSpawnZPositionLane2WO1-24)%32 == 3 || (newSpawnZPositionLane2WO1-24)%32 == 4 || (newSpawnZPositionLane2WO1-24)%32 == -1 || (newSpawnZPositionLane2WO1-24)%32 == -2 || (newSpawnZPositionLane2WO1-24)%32 == -3) {
						lane2WO1YPosition = 1.5f;
					}
					else {
						lane2WO1YPosition = 0.9f; //messes up rigidbody after another object passes and hits a moving objects and then an object of this spawns and goes very far
					}
					// The moving flag is cleared first so FixedUpdate does not push during setup.
					// The body is kinematic while its rotation and position are written, and its
					// velocity is zeroed before and after the move. Rotation comes from the slot's
					// stored rest transform and is frozen. Lane 2 spawns at x -1. Only then is the
					// flag set and the body made dynamic, so pushing starts from rest.
					lane2WO1Array [lane2WO1Counter].SetActive (true);
					lane2WO1MovingArray [lane2WO1Counter] = false;
					lane2WO1ArrayRB [lane2WO1Counter].isKinematic = true;
					lane2WO1ArrayRB [lane2WO1Counter].rotation = lane2WO1TransformArray[lane2WO1Counter].transform.rotation;
					lane2WO1ArrayRB [lane2WO1Counter].freezeRotation = true;
					lane2WO1ArrayRB [lane2WO1Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane2WO1Array [lane2WO1Counter].transform.position = new Vector3(-1f, lane2WO1YPosition, (float)newSpawnZPositionLane2WO1);
					lane2WO1ArrayRB [lane2WO1Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane2WO1MovingArray [lane2WO1Counter] = true;
					lane2WO1ArrayRB [lane2WO1Counter].isKinematic = false;
				}
				// The counter advances even when the slot was still in use, so a busy slot is
				// skipped instead of retried.
				lane2WO1Counter++; //only goes here if randomly called, randomly spawned
				if (lane2WO1Counter >= lane2WO1Array.Length) {
					lane2WO1Counter = 0;
				}
			}
			// The second pool repeats the same steps with its own counter, spawn z and height
			// fields.
			if (lane2WO1OR2OR3RNG == 2){
				if (lane2WO2Array [lane2WO2Counter].transform.position.z < player.position.z - floorOffset + 3f || lane2WO2Array [lane2WO2Counter].transform.position.y < 0f){
					newSpawnZPositionLane2WO2 = (int)player.position.z + 19;
					if ((newSpawnZPositionLane2WO2-24)%32 == 0) {
						newSpawnZPositionLane2WO2 = newSpawnZPositionLane2WO2 - 1; 
						lane2WO2YPosition = 1.5f;
					}
					else if ((newSpawnZPositionLane2WO2-24)%32 == 1) {
						newSpawnZPositionLane2WO2 = newSpawnZPositionLane2WO2 + 2;
						lane2WO2YPosition = 1.5f;
					}
					else if ((newSpawnZPositionLane2WO2-24)%32 == 2 || (newSpawnZPositionLane2WO2-24)%32 == 3 || (newSpawnZPositionLane2WO2-24)%32 == 4 || (newSpawnZPositionLane2WO2-24)%32 == -1 || (newSpawnZPositionLane2WO2-24)%32 == -2 || (newSpawnZPositionLane2WO2-24)%32 == -3) {
						lane2WO2YPosition = 1.5f;
					}
					else {
						lane2WO2YPosition = 0.9f; //messes up rigidbody after another object passes and hits a moving objects and then an object of this spawns and goes very far
					}
					lane2WO2Array [lane2WO2Counter].SetActive (true);
					lane2WO2MovingArray [lane2WO2Counter] = false;
					lane2WO2ArrayRB [lane2WO2Counter].isKinematic = true;
					lane2WO2ArrayRB [lane2WO2Counter].rotation = lane2WO2TransformArray[lane2WO2Counter].transform.rotation;
					lane2WO2ArrayRB [lane2WO2Counter].freezeRotation = true;
					lane2WO2ArrayRB [lane2WO2Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane2WO2Array [lane2WO2Counter].transform.position = new Vector3(-1f, lane2WO2YPosition, (float)newSpawnZPositionLane2WO2);
					lane2WO2ArrayRB [lane2WO2Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane2WO2MovingArray [lane2WO2Counter] = true;
					lane2WO2ArrayRB [lane2WO2Counter].isKinematic = false;
				}
				lane2WO2Counter++; //only goes here if randomly called, randomly spawned
				if (lane2WO2Counter >= lane2WO2Array.Length) {
					lane2WO2Counter = 0;
				}
			}
			// The third pool repeats the same steps again with its own fields.
			if (lane2WO1OR2OR3RNG == 3){
				if (lane2WO3Array [lane2WO3Counter].transform.position.z < player.position.z - floorOffset + 3f || lane2WO3Array [lane2WO3Counter].transform.position.y < 0f){
					newSpawnZPositionLane2WO3 = (int)player.position.z + 19;
					if ((newSpawnZPositionLane2WO3-24)%32 == 0) {
						newSpawnZPositionLane2WO3 = newSpawnZPositionLane2WO3 - 1; 
						lane2WO3YPosition = 1.5f;
					}
					else if ((newSpawnZPositionLane2WO3-24)%32 == 1) {
						newSpawnZPositionLane2WO3 = newSpawnZPositionLane2WO3 + 2;
						lane2WO3YPosition = 1.5f;
					}
					else if ((newSpawnZPositionLane2WO3-24)%32 == 2 || (newSpawnZPositionLane2WO3-24)%32 == 3 || (newSpawnZPositionLane2WO3-24)%32 == 4 || (newSpawnZPositionLane2WO3-24)%32 == -1 || (newSpawnZPositionLane2WO3-24)%32 == -2 || (newSpawnZPositionLane2WO3-24)%32 == -3) {
						lane2WO3YPosition = 1.5f;
					}
					else {
						lane2WO3YPosition = 0.9f; //messes up rigidbody after another object passes and hits a moving objects and then an object of this spawns and goes very far
					}
					lane2WO3Array [lane2WO3Counter].SetActive (true);
					lane2WO3MovingArray [lane2WO3Counter] = false;
					lane2WO3ArrayRB [lane2WO3Counter].isKinematic = true;
					lane2WO3ArrayRB [lane2WO3Counter].rotation = lane2WO3TransformArray[lane2WO3Counter].transform.rotation;
					lane2WO3ArrayRB [lane2WO3Counter].freezeRotation = true;
					lane2WO3ArrayRB [lane2WO3Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane2WO3Array [lane2WO3Counter].transform.position = new Vector3(-1f, lane2WO3YPosition, (float)newSpawnZPositionLane2WO3);
					lane2WO3ArrayRB [lane2WO3Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane2WO3MovingArray [lane2WO3Counter] = true;
					lane2WO3ArrayRB [lane2WO3Counter].isKinematic = false;
				}
				lane2WO3Counter++; //only goes here if randomly called, randomly spawned
				if (lane2WO3Counter >= lane2WO3Array.Length) {
					lane2WO3Counter = 0;
				}
			}
		}
		// One index walks all three lane 2 pools, bounded by lane2WO1ArrayLength, so the WO2 and
		// WO3 pools must be at least that long. Any body more than floorOffset-6 units behind the
		// player is made kinematic and returned to its stored rest position and rotation. That
		// line is 3 units further forward than the spawn test's line.
		for (int i = 0; i < lane2WO1ArrayLength; i++) {
			if(lane2WO1Array[i].transform.position.z < player.position.z - floorOffset + 6f){
				lane2WO1ArrayRB [i].isKinematic = true;
				lane2WO1Array [i].transform.position = lane2WO1TransformArray[i].position;
				lane2WO1Array[i].transform.rotation = lane2WO1TransformArray[i].transform.rotation;
				lane2WO1ArrayRB [i].freezeRotation = true;
			}
			if(lane2WO2Array[i].transform.position.z < player.position.z - floorOffset + 6f){
				lane2WO2ArrayRB [i].isKinematic = true;
				lane2WO2Array [i].transform.position = lane2WO2TransformArray[i].position;
				lane2WO2Array[i].transform.rotation = lane2WO2TransformArray[i].transform.rotation;
				lane2WO2ArrayRB [i].freezeRotation = true;
			}
			if(lane2WO3Array[i].transform.position.z < player.position.z - floorOffset + 6f){
				lane2WO3ArrayRB [i].isKinematic = true;
				lane2WO3Array [i].transform.position = lane2WO3TransformArray[i].position;
				lane2WO3Array[i].transform.rotation = lane2WO3TransformArray[i].transform.rotation;
				lane2WO3ArrayRB [i].freezeRotation = true;
			}
		}
		// Lane 4 repeats the lane 2 roll with its own probability, pools and counters. It places
		// at x 1 and uses y 2 instead of 1.5 for the raised cases.
		WOMovingSpawnLane4RNG = Random.Range (1, WOMovingSpawnLane4Probability);
		if (WOMovingSpawnLane4RNG == 1){ 
			lane4WO1OR2OR3RNG = Random.Range (1, 4);
			if (lane4WO1OR2OR3RNG == 1){
				if (lane4WO1Array [lane4WO1Counter].transform.position.z < player.position.z - floorOffset + 3f || lane4WO1Array [lane4WO1Counter].transform.position.y < 0f){
					newSpawnZPositionLane4WO1 = (int)player.position.z + 19;
					if ((newSpawnZPositionLane4WO1-24)%32 == 0) { //%32 is length between spawned WOMoving per lane
						newSpawnZPositionLane4WO1 = newSpawnZPositionLane4WO1 - 1; 
						lane4WO1YPosition = 2f;
					}
					else if ((newSpawnZPositionLane4WO1-24)%32 == 1) {
						newSpawnZPositionLane4WO1 = newSpawnZPositionLane4WO1 + 2;
						lane4WO1YPosition = 2f;
					}
					else if ((newSpawnZPositionLane4WO1-24)%32 == 2 || (newSpawnZPositionLane4WO1-24)%32 == 3 || (newSpawnZPositionLane4WO1-24)%32 == 4 || (newSpawnZPositionLane4WO1-24)%32 == -1 || (newSpawnZPositionLane4WO1-24)%32 == -2 || (newSpawnZPositionLane4WO1-24)%32 == -3) {
						lane4WO1YPosition = 2f;
					}
					else {
						lane4WO1YPosition = 0.9f; //messes up rigidbody after another object passes and hits a moving objects and then an object of this spawns and goes very far
					}
					lane4WO1Array [lane4WO1Counter].SetActive (true);
					lane4WO1MovingArray [lane4WO1Counter] = false;
					lane4WO1ArrayRB [lane4WO1Counter].isKinematic = true;
					lane4WO1ArrayRB [lane4WO1Counter].rotation = lane4WO1TransformArray[lane4WO1Counter].transform.rotation;
					lane4WO1ArrayRB [lane4WO1Counter].freezeRotation = true;
					lane4WO1ArrayRB [lane4WO1Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane4WO1Array [lane4WO1Counter].transform.position = new Vector3(1f, lane4WO1YPosition, (float)newSpawnZPositionLane4WO1);
					lane4WO1ArrayRB [lane4WO1Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane4WO1MovingArray [lane4WO1Counter] = true;
					lane4WO1ArrayRB [lane4WO1Counter].isKinematic = false;
				}
				lane4WO1Counter++; //only goes here if randomly called, randomly spawned
				if (lane4WO1Counter >= lane4WO1Array.Length) {
					lane4WO1Counter = 0;
				}
			}
			if (lane4WO1OR2OR3RNG == 2){
				if (lane4WO2Array [lane4WO2Counter].transform.position.z < player.position.z - floorOffset + 3f || lane4WO2Array [lane4WO2Counter].transform.position.y < 0f){
					newSpawnZPositionLane4WO2 = (int)player.position.z + 19;
					if ((newSpawnZPositionLane4WO2-24)%32 == 0) {
						newSpawnZPositionLane4WO2 = newSpawnZPositionLane4WO2 - 1; 
						lane4WO2YPosition = 2f;
					}
					else if ((newSpawnZPositionLane4WO2-24)%32 == 1) {
						newSpawnZPositionLane4WO2 = newSpawnZPositionLane4WO2 + 2;
						lane4WO2YPosition = 2f;
					}
					else if ((newSpawnZPositionLane4WO2-24)%32 == 2 || (newSpawnZPositionLane4WO2-24)%32 == 3 || (newSpawnZPositionLane4WO2-24)%32 == 4 || (newSpawnZPositionLane4WO2-24)%32 == -1 || (newSpawnZPositionLane4WO2-24)%32 == -2 || (newSpawnZPositionLane4WO2-24)%32 == -3) {
						lane4WO2YPosition = 2f;
					}
					else {
						lane4WO2YPosition = 0.9f; //messes up rigidbody after another object passes and hits a moving objects and then an object of this spawns and goes very far
					}
					lane4WO2Array [lane4WO2Counter].SetActive (true);
					lane4WO2MovingArray [lane4WO2Counter] = false;
					lane4WO2ArrayRB [lane4WO2Counter].isKinematic = true;
					lane4WO2ArrayRB [lane4WO2Counter].rotation = lane4WO2TransformArray[lane4WO2Counter].transform.rotation;
					lane4WO2ArrayRB [lane4WO2Counter].freezeRotation = true;
					lane4WO2ArrayRB [lane4WO2Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane4WO2Array [lane4WO2Counter].transform.position = new Vector3(1f, lane4WO2YPosition, (float)newSpawnZPositionLane4WO2);
					lane4WO2ArrayRB [lane4WO2Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane4WO2MovingArray [lane4WO2Counter] = true;
					lane4WO2ArrayRB [lane4WO2Counter].isKinematic = false;
				}
				lane4WO2Counter++; //only goes here if randomly called, randomly spawned
				if (lane4WO2Counter >= lane4WO2Array.Length) {
					lane4WO2Counter = 0;
				}
			}
			if (lane4WO1OR2OR3RNG == 3){
				if (lane4WO3Array [lane4WO3Counter].transform.position.z < player.position.z - floorOffset + 3f || lane4WO3Array [lane4WO3Counter].transform.position.y < 0f){
					newSpawnZPositionLane4WO3 = (int)player.position.z + 19;
					if ((newSpawnZPositionLane4WO3-24)%32 == 0) {
						newSpawnZPositionLane4WO3 = newSpawnZPositionLane4WO3 - 1; 
						lane4WO3YPosition = 2f;
					}
					else if ((newSpawnZPositionLane4WO3-24)%32 == 1) {
						newSpawnZPositionLane4WO3 = newSpawnZPositionLane4WO3 + 2;
						lane4WO3YPosition = 2f;
					}
					else if ((newSpawnZPositionLane4WO3-24)%32 == 2 || (newSpawnZPositionLane4WO3-24)%32 == 3 || (newSpawnZPositionLane4WO3-24)%32 == 4 || (newSpawnZPositionLane4WO3-24)%32 == -1 || (newSpawnZPositionLane4WO3-24)%32 == -2 || (newSpawnZPositionLane4WO3-24)%32 == -3) {
						lane4WO3YPosition = 2f;
					}
					else {
						lane4WO3YPosition = 0.9f; //messes up rigidbody after another object passes and hits a moving objects and then an object of this spawns and goes very far
					}
					lane4WO3Array [lane4WO3Counter].SetActive (true);
					lane4WO3MovingArray [lane4WO3Counter] = false;
					lane4WO3ArrayRB [lane4WO3Counter].isKinematic = true;
					lane4WO3ArrayRB [lane4WO3Counter].rotation = lane4WO3TransformArray[lane4WO3Counter].transform.rotation;
					lane4WO3ArrayRB [lane4WO3Counter].freezeRotation = true;
					lane4WO3ArrayRB [lane4WO3Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane4WO3Array [lane4WO3Counter].transform.position = new Vector3(1f, lane4WO3YPosition, (float)newSpawnZPositionLane4WO3);
					lane4WO3ArrayRB [lane4WO3Counter].velocity = new Vector3 (0f, 0f, 0f);
					lane4WO3MovingArray [lane4WO3Counter] = true;
					lane4WO3ArrayRB [lane4WO3Counter].isKinematic = false;
				}
				lane4WO3Counter++; //only goes here if randomly called, randomly spawned
				if (lane4WO3Counter >= lane4WO3Array.Length) {
					lane4WO3Counter = 0;
				}
			}
		}
		// Same sweep for lane 4. The WO1 length again bounds all three pools.
		for (int i = 0; i < lane4WO1ArrayLength; i++) {
			if(lane4WO1Array[i].transform.position.z < player.position.z - floorOffset + 6f){
				lane4WO1ArrayRB [i].isKinematic = true;
				lane4WO1Array [i].transform.position = lane4WO1TransformArray[i].position;
				lane4WO1Array[i].transform.rotation = lane4WO1TransformArray[i].transform.rotation;
				lane4WO1ArrayRB [i].freezeRotation = true;
			}
			if(lane4WO2Array[i].transform.position.z < player.position.z - floorOffset + 6f){
				lane4WO2ArrayRB [i].isKinematic = true;
				lane4WO2Array [i].transform.position = lane4WO2TransformArray[i].position;
				lane4WO2Array[i].transform.rotation = lane4WO2TransformArray[i].transform.rotation;
				lane4WO2ArrayRB [i].freezeRotation = true;
			}
			if(lane4WO3Array[i].transform.position.z < player.position.z - floorOffset + 6f){
				lane4WO3ArrayRB [i].isKinematic = true;
				lane4WO3Array [i].transform.position = lane4WO3TransformArray[i].position;
				lane4WO3Array[i].transform.rotation = lane4WO3TransformArray[i].transform.rotation;
				lane4WO3ArrayRB [i].freezeRotation = true;
			}
		}
	}

	/// <summary>
	/// A new flight may start only while the airplane is not flying and sits more than
	/// airplaneForwardBuffer ahead of or airplaneBackwardBuffer behind the player. The roll yields
	/// 1 to p-1 and rolls 1 to 5 launch, so the chance is 5/(p-1). For example, p of 21 gives 5 in
	/// 20. If p-1 is 5 or less, every roll launches.
	/// </summary>
	void AirplaneRelocate(){
		if (!airplaneMoving) { //dont need a inactive check for these since already specified earlier in code
			if (airplaneGO.transform.position.z > player.position.z + airplaneForwardBuffer || airplaneGO.transform.position.z < player.position.z - airplaneBackwardBuffer) {
				airplaneRNG = Random.Range (1, airplaneProbability);
				if (airplaneRNG == 1 || airplaneRNG == 2 || airplaneRNG == 3 || airplaneRNG == 4 || airplaneRNG == 5) { 
					airplaneGO.SetActive (true);
					// The starting local pose is restored first. The world position written below
					// then replaces only the position, keeping the starting rotation.
					airplaneGO.transform.localRotation = airplaneStartingLocalRotation;
					airplaneGO.transform.localPosition = airplaneStartingLocalPosition;
					// Random.Range(1, 3) yields 1 or 2, so x is -1 or 1 with equal chance.
					airplaneXPositionRNG = Random.Range (1, 3);
					if (airplaneXPositionRNG == 1) {
						airplaneXPosition = -1;
					} else if (airplaneXPositionRNG == 2) {
						airplaneXPosition = 1;
					}
					// The airplane starts airplaneBackwardBuffer units behind the truncated player
					// z at height 5. For example, player z 100.7 with a buffer of 10 starts it at
					// z 90. Setting airplaneMoving hands it to Update, which flies it until it is
					// 22 ahead.
					newAirplanePosition = new Vector3 (airplaneXPosition, 5f, (int)player.position.z - airplaneBackwardBuffer);
					airplaneGO.transform.position = newAirplanePosition; //moving and rotation handled in Update ()
					airplaneMoving = true;
				}
			}
		}
	}

	//Should occur at the end of every update to all WOStationary updates
	void WOStationaryRBReset(){
		//isKinematics only
		for (int i = 0; i < lane1WO1ChildArrayRBLength; i++) {
			// One index walks four pools, the two of lane 1 and the two of lane 3, bounded by
			// lane1WO1ChildArrayRBLength, so the other three must be at least that long. Any
			// holder more than floorOffset-3 units behind the player gets its child body made
			// kinematic and the child's stored local pose restored. Lane 0 and lane 6 bodies below
			// are only made kinematic, with no pose restore.
			if (lane1WO1Array [i].transform.position.z < player.position.z - floorOffset + 3f){
				lane1WO1ChildArrayRB [i].isKinematic = true;
				lane1WO1ChildTransformArray [i].localRotation = lane1WO1ChildlocalRotation;
				lane1WO1ChildTransformArray [i].localPosition = lane1WO1ChildLocalPosition;
			}
			if (lane1WO2Array [i].transform.position.z < player.position.z - floorOffset + 3f){
				lane1WO2ChildArrayRB [i].isKinematic = true;
				lane1WO2ChildTransformArray [i].localRotation = lane1WO2ChildlocalRotation;
				lane1WO2ChildTransformArray [i].localPosition = lane1WO2ChildLocalPosition;
			}
			if (lane3WO1Array [i].transform.position.z < player.position.z - floorOffset + 3f){
				lane3WO1ChildArrayRB [i].isKinematic = true;
				lane3WO1ChildTransformArray [i].localRotation = lane3WO1ChildlocalRotation;
				lane3WO1ChildTransformArray [i].localPosition = lane3WO1ChildLocalPosition;
			}
			if (lane3WO2Array [i].transform.position.z < player.position.z - floorOffset + 3f){
				lane3WO2ChildArrayRB [i].isKinematic = true;
				lane3WO2ChildTransformArray [i].localRotation = lane3WO2ChildlocalRotation;
				lane3WO2ChildTransformArray [i].localPosition = lane3WO2ChildLocalPosition;
			}
		}
		for (int i = 0; i < lane0WO1ArrayLength; i++) {
			if (lane0WO1Array [i].transform.position.z < player.position.z - floorOffset + 3f){
				lane0WO1ArrayRB [i].isKinematic = true;
			}
		}
		for (int i = 0; i < lane6WO1ArrayLength; i++) {
			if (lane6WO1Array [i].transform.position.z < player.position.z - floorOffset + 3f){
				lane6WO1ArrayRB [i].isKinematic = true;
			}
		}
	}

	/// <summary>
	/// Shifts a three-deep history. Prior1 moves to prior2, then current moves to prior1, then the
	/// new value is stored. Reversing the first two assignments would overwrite prior1 before it is
	/// copied and lose one step. For example, prior2 A, prior1 B, current C with input D become B,
	/// C, D.
	/// </summary>
	void SetPriorPositionWOStationary(Vector3 actualCurrentPosition){
		WOStationaryPositionPrior2 = WOStationaryPositionPrior1;
		WOStationaryPositionPrior1 = WOStationaryPositionCurrent;
		WOStationaryPositionCurrent = actualCurrentPosition;
	}
}
