/*
 * Recycles pooled world objects ahead of the player as the level advances along Z. Each placement
 * takes the object at a pool's counter, moves it, then increments the counter and wraps it to zero
 * at the array length, so every pool works as a ring buffer. WOStationaryMovement puts a
 * stationary object in one of three lanes at a given Z, then may add a coin in a different lane
 * and a physics-driven object at x = -3. The coin flags it leaves are read by
 * JumpRampMoreMovement, which places a ramp in a lane not used by the recorded stationary
 * positions. The remaining methods advance jump-ramp placeholders past the player, reparent
 * left-side decorations, and map placeholder names to moving-object slots to lift or stop them.
 */
using UnityEngine;

public partial class Loader : MonoBehaviour {

 	/// <summary>
 	/// Chooses a lane for one stationary object at newZPosition, then may place a coin and a lane-0
 	/// object at the same Z. WOstationaryRNG stays in its field after the call, and the coin and
 	/// lane-0 steps branch on it. Example: WOstationaryRNG 3 puts the object at x = 0; a coin can
 	/// then land at x = -3, -2 or 2, and lane 0 is only tried if that coin x is 2.
 	/// </summary>
 	private void WOStationaryMovement(float newZPosition)
    {
		// Unity's integer Random.Range excludes its upper bound, so this yields 1, 2 or 3, one
		// value per lane case below.
		WOstationaryRNG = Random.Range (1, 4);

		// At Z 1, 4 and 7 the draw is narrowed to 1 or 2, so only the x = -2 and x = 2 lanes are
		// used and case 3, the x = 0 lane, cannot be chosen.
		if (newZPosition == 1f || newZPosition == 4f || newZPosition == 7f)
      	{
        	WOstationaryRNG = Random.Range (1, 3);
      	}
      	
		switch (WOstationaryRNG) {
			// Case 1 uses x = -2, case 2 uses x = 2 and case 3 uses x = 0, so the case numbers do
			// not follow the x order.
			case 1:	//lane1WOMain positions
        	lane1WONewPosition.Set(-2f, 0f, newZPosition);
        	// The chosen position is handed on before any pool object moves, and the same vector
        	// is then given to the chosen object.
        	SetPriorPositionWOStationary(lane1WONewPosition);
        	// Picks one of two pools for this lane with equal odds, since Random.Range(1,3) gives
        	// only 1 or 2.
        	lane1RNG = Random.Range(1,3);
        	switch(lane1RNG)
        	{
          		case 1:
            		// Moves the object at the counter, then the increment and wrap make the next
            		// call in this lane take the next object. Example: with a pool of length 3 the
            		// counter runs 0, 1, 2, 0. The object is repositioned with no reset or
            		// activation here.
            		lane1WO1Array[lane1WO1Counter].transform.position = lane1WONewPosition;
            		lane1WO1Counter++;
            		if (lane1WO1Counter >= lane1WO1Array.Length)
            		{
              			lane1WO1Counter = 0;
            		}
            		break;
          		case 2:
            		lane1WO2Array[lane1WO2Counter].transform.position = lane1WONewPosition;
            		lane1WO2Counter++;
            		if (lane1WO2Counter >= lane1WO2Array.Length)
            		{
              			lane1WO2Counter = 0;
            		}
            		break;
        	} //end of switch(lane1RNG)
        	break;
      		case 2: //lane5WOMain positions
        		// Same two-pool ring placement as the x = -2 lane, at x = 2.
        		lane5WONewPosition.Set(2f, 0f, newZPosition);
        		SetPriorPositionWOStationary(lane5WONewPosition);
        		lane5RNG = Random.Range(1,3);
        		switch(lane5RNG)
        		{
          			case 1:
            			lane5WO1Array[lane5WO1Counter].transform.position = lane5WONewPosition;
            			lane5WO1Counter++;
            			if (lane5WO1Counter >= lane5WO1Array.Length)
            			{
              				lane5WO1Counter = 0;
            			}
            			break;
          			case 2:
            			lane5WO2Array[lane5WO2Counter].transform.position = lane5WONewPosition;
            			lane5WO2Counter++;
            			if (lane5WO2Counter >= lane5WO2Array.Length)
            			{
              				lane5WO2Counter = 0;
            			}
            			break;
        		} //end of switch(lane5RNG)
        	break;
      		case 3:	//lane3WOMain positions
        		// Same two-pool ring placement, at x = 0.
        		lane3WONewPosition.Set(0f, 0f, newZPosition);
        		SetPriorPositionWOStationary(lane3WONewPosition);
        		lane3RNG = Random.Range(1,3);
        		switch(lane3RNG)
        		{
         			case 1:
            			lane3WO1Array[lane3WO1Counter].transform.position = lane3WONewPosition;
            			lane3WO1Counter++;
            			if (lane3WO1Counter >= lane3WO1Array.Length)
            			{
              				lane3WO1Counter = 0;
            			}
            			break;
          			case 2:
            			lane3WO2Array[lane3WO2Counter].transform.position = lane3WONewPosition;
            			lane3WO2Counter++;
            			if (lane3WO2Counter >= lane3WO2Array.Length)
            			{
              				lane3WO2Counter = 0;
           				}
            			break;
        		} //end of switch(lane3RNG)
        		break;
		} //end of switch(WOstationaryRNG)

		// No coin logic runs at Z of 5 or less, so coinGeneratedPrior, coinGeneratedCurrent and
		// newCoinPosition all keep their values from an earlier call.
		if(newZPosition > 5f) { //spawning coins
			// The result runs from 1 to coinProbability - 1. Example: coinProbability 13 gives 1
			// to 12, and the six winning values below make a coin appear half the time.
			coinsRNG = Random.Range (1, coinProbability);
			
			// The current flag is copied before it is overwritten, so coinGeneratedPrior describes
			// the previous call that reached this point. JumpRampMoreMovement reads that value.
			coinGeneratedPrior = coinGeneratedCurrent;
			// A coin is placed only for draws 1 to 6; any larger draw clears coinGeneratedCurrent
			// in the else branch.
			if(coinsRNG == 1 || coinsRNG == 2 || coinsRNG == 3 || coinsRNG == 4 || coinsRNG == 5 || coinsRNG == 6) {
				coinGeneratedCurrent = true;
				// The coin x is picked from lanes other than the stationary object's lane just
				// chosen. After x = -2 it may go to 0 or 2. After x = 2 it may go to -3, -2 or 0.
				// After x = 0 it may go to -3, -2 or 2.
				switch (WOstationaryRNG) {
					case 1:
						coinLane1RNG = Random.Range(1,3);
						switch(coinLane1RNG)
						{
							case 1:
								newCoinPosition.Set(0f, 0.5f, newZPosition);
								break;
							case 2:
								newCoinPosition.Set(2f, 0.5f, newZPosition);
								break;
						}
						break;
					case 2:
						coinLane5RNG = Random.Range(1,4);
						switch(coinLane5RNG)
						{
							case 1:
								newCoinPosition.Set(-3f, 0.5f, newZPosition);
								break;
							case 2:
								newCoinPosition.Set(-2f, 0.5f, newZPosition);
								break;
							case 3:
								newCoinPosition.Set(0f, 0.5f, newZPosition);
								break;
						}
						break;
					case 3: 
						coinLane3RNG = Random.Range(1,4);
						switch(coinLane3RNG)
						{
							case 1:
								newCoinPosition.Set (-3f, 0.5f, newZPosition);
								break;
							case 2:
								newCoinPosition.Set(-2f, 0.5f, newZPosition);
								break;
							case 3:
								newCoinPosition.Set(2f, 0.5f, newZPosition);
								break;
						}
						break;
				}
				
				// Coins use one shared ring pool across all lanes, with y fixed at 0.5 and the
				// same Z as the stationary object.
				coinsArray[coinsArrayCounter].transform.position = newCoinPosition;
				coinsArrayCounter++;
				if(coinsArrayCounter >= coinsArray.Length) {
					coinsArrayCounter = 0;	
				}
			} else { //coinsRNG > 6
				// Leaves newCoinPosition as it was, so the lane-0 check below may compare against
				// the coin x from an earlier call.
				coinGeneratedCurrent = false;	
			} //note: coin stil has a chance of spawning under a "coinless" WO because WO and coin algorithms are separate. 
		} //newZPosition > 5f

		// The lane-0 step runs only for Z above -3 and only when the stationary object went to x =
		// 2 or x = 0.
		if(newZPosition > -3f) { //lane0WO movement
		if(WOstationaryRNG == 2 || WOstationaryRNG == 3) {
			// Lane 0 is skipped whenever the last coin x is -3 or -2, which keeps the new object
			// out of the two leftmost coin positions.
			if(newCoinPosition.x != -3f && newCoinPosition.x != -2f) { //spawning on the left side should not effect coin visibiitliy
				// Sets the draw range by distance in 120-unit bands. It is 20 for Z 30 up to 120
				// and drops by one per band to 12 for Z 960 up to 1080. Outside 30 to 1080 no band
				// matches, and lane0Probability keeps its last value.
				if(newZPosition >= 30f && newZPosition < 120f) {
					lane0Probability = 20;
				} else if(newZPosition >= 120f && newZPosition < 240f) {
					lane0Probability = 19;
				} else if(newZPosition >= 240f && newZPosition < 360f) {
					lane0Probability = 18;
				} else if(newZPosition >= 360f && newZPosition < 480f) {
					lane0Probability = 17;
				} else if(newZPosition >= 480f && newZPosition < 600f) {
					lane0Probability = 16;
				} else if(newZPosition >= 600f && newZPosition < 720f) {
					lane0Probability = 15;
				} else if(newZPosition >= 720f && newZPosition < 840f) {
					lane0Probability = 14;
				} else if(newZPosition >= 840f && newZPosition < 960f) {
					lane0Probability = 13;
				} else if(newZPosition >= 960f && newZPosition < 1080f) {
					lane0Probability = 12;
				}
				// The draw runs from 1 to lane0Probability - 1, so the eight winning values below
				// give odds of 8 in 19 at the start and 8 in 11 in the last band.
				lane0RNG = Random.Range(1, lane0Probability);
				
				if (lane0RNG == 1 || lane0RNG == 2 || lane0RNG == 3 || lane0RNG == 4 || lane0RNG == 5 || lane0RNG == 6 || lane0RNG == 7 || lane0RNG == 8) {	
					// Places the lane-0 object at x = -3 with its own y offset and gives it
					// physics. It is activated, its MC component is turned off and its CC
					// component on, and it is turned 90 degrees about Y. Clearing isKinematic lets
					// the physics engine move its body, while freezeRotation keeps it from
					// tipping. Its position is set last, then the ring counter advances.
					lane0WONewPosition.Set(-3f, lane0WO1YPosition, newZPosition);		
					lane0WO1Array[lane0WO1Counter].SetActive(true);
					lane0WOArrayMC[lane0WO1Counter].enabled = false;
					lane0WOArrayCC[lane0WO1Counter].enabled = true;
					lane0WO1Array[lane0WO1Counter].transform.rotation = Quaternion.Euler(0f, 90f, 0f);
					lane0WO1ArrayRB[lane0WO1Counter].isKinematic = false;
					lane0WO1ArrayRB[lane0WO1Counter].freezeRotation = true;
					lane0WO1Array[lane0WO1Counter].transform.position = lane0WONewPosition;
					lane0WO1Counter++;
					if (lane0WO1Counter >= lane0WO1Array.Length) {
						lane0WO1Counter = 0;
					}
				}
			} //end of if(newCoinPosition.x != -3f && newCoinPosition.x != -2f)
		}  //end of if(WOstationaryRNG == 2 || WOstationaryRNG == 3)
		} //end of if newZPosition > -3f
    } //end of WOStationaryMovement
  
    /// <summary>
    /// Places an extra ramp only if four conditions hold. No coin was placed on the previous
    /// coin-checked call, Z is at least 13, and this Z is at least 9 units past the last ramp
    /// placed here. The x must also avoid both WOStationaryPositionPrior2.x and
    /// WOStationaryPositionCurrent.x. Example: prior x -2 and current x 0 leave only x = 2. If both
    /// x values match, one of the other two lanes is drawn at random. If the prior x is not -2, 0
    /// or 2, nothing is placed.
    /// </summary>
    private void JumpRampMoreMovement(float newZPosition)
    {
      if((coinGeneratedPrior == false) && (newZPosition >= 13f) && (newZPosition - priorJumpRampMoreZPosition >= 9f))
      {
        if (WOStationaryPositionPrior2.x == -2f)
        {
          if (WOStationaryPositionCurrent.x == 0f)
          {
            newJumpRampMoreXPosition = 2;
            JumpRampMoreMovementWhenValid(newZPosition);
          }
          else if (WOStationaryPositionCurrent.x == 2f)
          {
            newJumpRampMoreXPosition = 0;
            JumpRampMoreMovementWhenValid(newZPosition);
          }
          else if (WOStationaryPositionCurrent.x == -2f)
          {
            // Random.Range(1,3) yields 1 or 2, an even pick between the two lanes not equal to the
            // shared x.
            randomJumpRampMore = Random.Range(1,3);
            if (randomJumpRampMore == 1)
            {
              newJumpRampMoreXPosition = 0;
            } //end of randomJumpRampMore == 1
            else
            {
              newJumpRampMoreXPosition = 2;
            } //end of randomJumpRampMore == 2
            
            JumpRampMoreMovementWhenValid(newZPosition);
          }
        } //end of if WOStationaryPositionPrior2.x == -2f
        else if (WOStationaryPositionPrior2.x == 0f)
        {
          if (WOStationaryPositionCurrent.x == 2f)
          {
            newJumpRampMoreXPosition = -2;
            JumpRampMoreMovementWhenValid(newZPosition);
          }
          else if (WOStationaryPositionCurrent.x == -2f)
          {
            newJumpRampMoreXPosition = 2;
            JumpRampMoreMovementWhenValid(newZPosition);
          }
          else if (WOStationaryPositionCurrent.x == 0f)
          {
            randomJumpRampMore = Random.Range(1,3);
            if (randomJumpRampMore == 1)
            {
              newJumpRampMoreXPosition = -2;
            } //end of randomJumpRampMore == 1
            else
            {
              newJumpRampMoreXPosition = 2;
            } //end of randomJumpRampMore == 2
            
            JumpRampMoreMovementWhenValid(newZPosition);
          }
        } //end of if WOStationaryPositionPrior2.x == 0f
        else if (WOStationaryPositionPrior2.x == 2f)
        {
          if (WOStationaryPositionCurrent.x == -2f)
          {
            newJumpRampMoreXPosition = 0;
            JumpRampMoreMovementWhenValid(newZPosition);
          }
          else if (WOStationaryPositionCurrent.x == 0f)
          {
            newJumpRampMoreXPosition = -2;
            JumpRampMoreMovementWhenValid(newZPosition);
          }
          else if (WOStationaryPositionCurrent.x == 2f)
          {
            randomJumpRampMore = Random.Range(1,3);
            if (randomJumpRampMore == 1)
            {
              newJumpRampMoreXPosition = -2;
            } //end of randomJumpRampMore == 1
            else
            {
              newJumpRampMoreXPosition = 0;
            } //end of randomJumpRampMore == 2
            
            JumpRampMoreMovementWhenValid(newZPosition);
          }
        } //end of if WOStationaryPositionPrior2.x == 2f
      } //end of if coinGeneratedPrior == false
    } //end of void()
  
    /// <summary>
    /// Called only after JumpRampMoreMovement has set newJumpRampMoreXPosition. It moves the next
    /// ramp from its ring pool to that lane, 4.25 units behind newZPosition.
    /// </summary>
    private void JumpRampMoreMovementWhenValid(float newZPosition)
    {
      newJumpRampMorePosition.Set((float)newJumpRampMoreXPosition, 0f, newZPosition - 4.25f);
      jumpRampMoreArray[jumpRampMoreArrayCounter].transform.position = newJumpRampMorePosition; //actual movement of jump Ramp occurs here
      // Records the unshifted newZPosition, not the ramp's shifted Z, because the 9-unit spacing
      // test compares it against the next call's newZPosition.
      priorJumpRampMoreZPosition = newZPosition;
      
      jumpRampMoreArrayCounter++;
      if (jumpRampMoreArrayCounter >= jumpRampMoreArray.Length)
      {
        jumpRampMoreArrayCounter = 0;  
      }
    } //end of void()
  
    /// <summary>
    /// Places a right-edge object at x = 4, using the same Z bands as lane 0 but only four winning
    /// values. That gives 4 in 19 odds at first and 4 in 11 in the last band.
    /// </summary>
    private void Lane6WOMovement(float newZPosition)
    { 
      // Runs only when floorObjectsArrayCounter is 0, 2, 4, 6, 8 or 10, so any odd or larger
      // counter skips this lane entirely.
      if (floorObjectsArrayCounter == 0 || floorObjectsArrayCounter == 2 || floorObjectsArrayCounter == 4 || floorObjectsArrayCounter == 6 || floorObjectsArrayCounter == 8 || floorObjectsArrayCounter == 10)
      {   
        // Outside Z 30 to 1080 no band matches, and WOMovingSpawnLane6Probability keeps its
        // previous value.
        if (newZPosition >= 30f && newZPosition < 120f)
        {
          WOMovingSpawnLane6Probability = 20;
        }
        else if (newZPosition >= 120f && newZPosition < 240f)
        {
          WOMovingSpawnLane6Probability = 19;
        }
        else if (newZPosition >= 240f && newZPosition < 360f)
        {
          WOMovingSpawnLane6Probability = 18;
        }
        else if (newZPosition >= 360f && newZPosition < 480f)
        {
          WOMovingSpawnLane6Probability = 17;
        }
        else if (newZPosition >= 480f && newZPosition < 600f)
        {
          WOMovingSpawnLane6Probability = 16;
        }
        else if (newZPosition >= 600f && newZPosition < 720f)
        {
          WOMovingSpawnLane6Probability = 15;
        }
        else if (newZPosition >= 720f && newZPosition < 840f)
        {
          WOMovingSpawnLane6Probability = 14;
        }
        else if (newZPosition >= 840f && newZPosition < 960f)
        {
          WOMovingSpawnLane6Probability = 13;
        }
        else if (newZPosition >= 960f && newZPosition < 1080f)
        {
          WOMovingSpawnLane6Probability = 12;
        }
        WOMovingSpawnLane6RNG = Random.Range(1, WOMovingSpawnLane6Probability);
        
        if (WOMovingSpawnLane6RNG == 1 || WOMovingSpawnLane6RNG == 2 || WOMovingSpawnLane6RNG == 3 || WOMovingSpawnLane6RNG == 4)
        {	
          // Set up like the lane-0 object, but turned 270 degrees about Y, so the two lanes face
          // opposite ways.
          lane6WONewPosition.Set(4f, lane6WO1YPosition, newZPosition);		
          lane6WO1Array[lane6WO1Counter].SetActive(true);
          lane6WO1ArrayMC[lane6WO1Counter].enabled = false;
          lane6WO1ArrayCC[lane6WO1Counter].enabled = true;
          lane6WO1Array[lane6WO1Counter].transform.rotation = Quaternion.Euler(0f, 270f, 0f);
          lane6WO1ArrayRB[lane6WO1Counter].isKinematic = false;
          lane6WO1ArrayRB[lane6WO1Counter].freezeRotation = true;
          lane6WO1Array[lane6WO1Counter].transform.position = lane6WONewPosition;
          lane6WO1Counter++;

          if (lane6WO1Counter >= lane6WO1Array.Length)
          {
            lane6WO1Counter = 0;
          }
        }
      }
    } //end of Lane6WOMovement
  
    /// <summary>
    /// Only the first ramp placeholder is tested. Once its Z falls below the player's Z minus
    /// floorOffset plus 3, both ramps are moved forward together.
    /// </summary>
    private void JumpRampEvaluate()
    {
      if(jumpRamp1PH.transform.position.z < player.transform.position.z - floorOffset + 3.0f) {
      	JumpRampMovement();
      }
    }
  
    private void JumpRampMovement()
    {
      // Chooses ramp 1's lane from three values. The switch maps 1, 2 and 3 to x = -2, 0 and 2.
      randomJumpRamp1LRVar = Random.Range(1,4);
      newJumpRamp1XPosition = 0f;
      switch(randomJumpRamp1LRVar)
      {
        case 1:
          newJumpRamp1XPosition = -2f;
          break;
        case 2:
          newJumpRamp1XPosition = 0f;
          break;
        case 3:
          newJumpRamp1XPosition = 2f;
          break;
      }
      //end of generating new random number for jumpRamp 1

      do
      {
        // Redraws until ramp 2 gets a different value from ramp 1, so the two ramps never share a
        // lane. With three values each try succeeds two times in three.
        randomJumpRamp2LRVar = Random.Range(1,4);
      } while (randomJumpRamp2LRVar == randomJumpRamp1LRVar);
    
      switch(randomJumpRamp2LRVar)
      {
        case 1:
          newJumpRamp2XPosition = -2f;
          break;
        case 2:
          newJumpRamp2XPosition = 0f;
          break;
        case 3:
          newJumpRamp2XPosition = 2f;
          break;
      }
      //end of generating new random number for jumpRamp 2

      newJumpRamp1Pos.Set(newJumpRamp1XPosition, jumpRamp1PH.transform.position.y, jumpRamp1PH.transform.position.z + floorForwardBuffer);
      // Each ramp keeps its own y and moves forward by floorForwardBuffer from its own current Z,
      // so any Z gap between the two ramps is kept.
      newJumpRamp2Pos.Set(newJumpRamp2XPosition, jumpRamp2PH.transform.position.y, jumpRamp2PH.transform.position.z + floorForwardBuffer);

      jumpRamp1PH.transform.position = newJumpRamp1Pos;
      jumpRamp2PH.transform.position = newJumpRamp2Pos;
    }

    /// <summary>
    /// Uses the same trigger as JumpRampEvaluate, but on the first reverse-ramp placeholder.
    /// </summary>
    private void JumpRampReverseEvaluate()
    {
      if(jumpRampReverse1PH.transform.position.z < player.transform.position.z - floorOffset + 3.0f) {
      	JumpRampReverseMovement();
      }
    }
  
    /// <summary>
    /// Moves both reverse ramps forward by floorForwardBuffer and keeps their x and y, so unlike
    /// the regular ramps they never change lane.
    /// </summary>
    private void JumpRampReverseMovement()
    {
	  newJumpRampReverse1Pos.Set(jumpRampReverse1PH.transform.position.x, jumpRampReverse1PH.transform.position.y, jumpRampReverse1PH.transform.position.z + floorForwardBuffer);
	  jumpRampReverse1PH.transform.position = newJumpRampReverse1Pos;

	  newJumpRampReverse2Pos.Set(jumpRampReverse2PH.transform.position.x, jumpRampReverse2PH.transform.position.y, jumpRampReverse2PH.transform.position.z + floorForwardBuffer);
	  jumpRampReverse2PH.transform.position = newJumpRampReverse2Pos;
    }
  
    /// <summary>
    /// Moves the next decoration from one of two randomly chosen pools under the placeholder at
    /// PHArrayCounter. Passing false to SetParent keeps its local position, rotation and scale, so
    /// it sits at the same offset within each placeholder.
    /// </summary>
    private void SetParentLeftSideObjects(int PHArrayCounter)
    {
      randomNumLeftSide = Random.Range(1, 3);
      switch(randomNumLeftSide)
      {
        case 1:
          leftSide_1_ObjectsArray[leftSide_1_ObjectsArrayCounter].transform.SetParent(leftSideObjectsArray[PHArrayCounter].transform, false);
          leftSide_1_ObjectsArrayCounter++;
          break;
        case 2:
          leftSide_2_ObjectsArray[leftSide_2_ObjectsArrayCounter].transform.SetParent(leftSideObjectsArray[PHArrayCounter].transform, false);
          leftSide_2_ObjectsArrayCounter++;
          break;
      }
      
      // Both pool counters are checked after the increment, although only one of them changed on
      // this call.
      if(leftSide_1_ObjectsArrayCounter >= leftSide_1_ObjectsArray.Length)
      {
        leftSide_1_ObjectsArrayCounter = 0;
      }
      if(leftSide_2_ObjectsArrayCounter >= leftSide_2_ObjectsArray.Length)
      {
        leftSide_2_ObjectsArrayCounter = 0;
      }
    } //end of SetParent Method
  
    /// <summary>
    /// Matches a placeholder name of the form lane2WO1PH_0 through lane4WO3PH_4 to a pool and
    /// index. That object gets an upward velocity of 4.5 while its horizontal velocity is kept.
    /// Names that match no case are ignored.
    /// </summary>
    public void AddYForceToWorldObjectMoving(string otherObjectParentName)
    {
	  // All six lift speeds are reset to 4.5 on every call, so each case below uses 4.5 whatever
	  // the fields held before.
	  jumpRampReverseYVelocityLane2WO1 = 4.5f;
	  jumpRampReverseYVelocityLane2WO2 = 4.5f;
	  jumpRampReverseYVelocityLane2WO3 = 4.5f;
	  jumpRampReverseYVelocityLane4WO1 = 4.5f;
	  jumpRampReverseYVelocityLane4WO2 = 4.5f;
	  jumpRampReverseYVelocityLane4WO3 = 4.5f;
	  
	  
      switch(otherObjectParentName)
      {
        case "lane2WO1PH_0":
		// The new velocity is built before the moving check but applied only while the slot's
		// moving flag is true. Once setMovingObjectToNotMoving clears the flag, this name no
		// longer changes the velocity.
		newWOMovingVelocity.Set(lane2WO1ArrayRB[0].velocity.x, jumpRampReverseYVelocityLane2WO1, lane2WO1ArrayRB[0].velocity.z);
        
		if(lane2WO1MovingArray[0] == true)
        {
          lane2WO1ArrayRB[0].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO1PH_1":
		newWOMovingVelocity.Set(lane2WO1ArrayRB[1].velocity.x, jumpRampReverseYVelocityLane2WO1, lane2WO1ArrayRB[1].velocity.z);
        
		if(lane2WO1MovingArray[1] == true)
        {
          lane2WO1ArrayRB[1].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO1PH_2":
		newWOMovingVelocity.Set(lane2WO1ArrayRB[2].velocity.x, jumpRampReverseYVelocityLane2WO1, lane2WO1ArrayRB[2].velocity.z);
        
		if(lane2WO1MovingArray[2] == true)
        {
          lane2WO1ArrayRB[2].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO1PH_3":
		newWOMovingVelocity.Set(lane2WO1ArrayRB[3].velocity.x, jumpRampReverseYVelocityLane2WO1, lane2WO1ArrayRB[3].velocity.z);
        
		if(lane2WO1MovingArray[3] == true)
        {
          lane2WO1ArrayRB[3].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO1PH_4":
		newWOMovingVelocity.Set(lane2WO1ArrayRB[4].velocity.x, jumpRampReverseYVelocityLane2WO1, lane2WO1ArrayRB[4].velocity.z);
        if(lane2WO1MovingArray[4] == true)
        {
          lane2WO1ArrayRB[4].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO2PH_0":
		newWOMovingVelocity.Set(lane2WO2ArrayRB[0].velocity.x, jumpRampReverseYVelocityLane2WO2, lane2WO2ArrayRB[0].velocity.z);
        
		if(lane2WO2MovingArray[0] == true)
        {
          lane2WO2ArrayRB[0].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO2PH_1":
		newWOMovingVelocity.Set(lane2WO2ArrayRB[1].velocity.x, jumpRampReverseYVelocityLane2WO2, lane2WO2ArrayRB[1].velocity.z);
        
		if(lane2WO2MovingArray[1] == true)
        {
          lane2WO2ArrayRB[1].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO2PH_2":
		newWOMovingVelocity.Set(lane2WO2ArrayRB[2].velocity.x, jumpRampReverseYVelocityLane2WO2, lane2WO2ArrayRB[2].velocity.z);
        
		if(lane2WO2MovingArray[2] == true)
        {
          lane2WO2ArrayRB[2].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO2PH_3":
		newWOMovingVelocity.Set(lane2WO2ArrayRB[3].velocity.x, jumpRampReverseYVelocityLane2WO2, lane2WO2ArrayRB[3].velocity.z);
        
		if(lane2WO2MovingArray[3] == true)
        {
          lane2WO2ArrayRB[3].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO2PH_4":
		newWOMovingVelocity.Set(lane2WO2ArrayRB[4].velocity.x, jumpRampReverseYVelocityLane2WO2, lane2WO2ArrayRB[4].velocity.z);
        
		if(lane2WO2MovingArray[4] == true)
        {
          lane2WO2ArrayRB[4].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO3PH_0":
		newWOMovingVelocity.Set(lane2WO3ArrayRB[0].velocity.x, jumpRampReverseYVelocityLane2WO3, lane2WO3ArrayRB[0].velocity.z);
        
		if(lane2WO3MovingArray[0] == true)
        {
          lane2WO3ArrayRB[0].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO3PH_1":
		newWOMovingVelocity.Set(lane2WO3ArrayRB[1].velocity.x, jumpRampReverseYVelocityLane2WO3, lane2WO3ArrayRB[1].velocity.z);
        
		if(lane2WO3MovingArray[1] == true)
        {
          lane2WO3ArrayRB[1].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO3PH_2":
		newWOMovingVelocity.Set(lane2WO3ArrayRB[2].velocity.x, jumpRampReverseYVelocityLane2WO3, lane2WO3ArrayRB[2].velocity.z);
        
		if(lane2WO3MovingArray[2] == true)
        {
          lane2WO3ArrayRB[2].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO3PH_3":
		newWOMovingVelocity.Set(lane2WO3ArrayRB[3].velocity.x, jumpRampReverseYVelocityLane2WO3, lane2WO3ArrayRB[3].velocity.z);
		
		if(lane2WO3MovingArray[3] == true)
        {
          lane2WO3ArrayRB[3].velocity = newWOMovingVelocity;
        }
        break;

        case "lane2WO3PH_4":
		newWOMovingVelocity.Set(lane2WO3ArrayRB[4].velocity.x, jumpRampReverseYVelocityLane2WO3, lane2WO3ArrayRB[4].velocity.z);
        
		if(lane2WO3MovingArray[4] == true)
        {
          lane2WO3ArrayRB[4].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO1PH_0":
		newWOMovingVelocity.Set(lane4WO1ArrayRB[0].velocity.x, jumpRampReverseYVelocityLane4WO1, lane4WO1ArrayRB[0].velocity.z);
        
		if(lane4WO1MovingArray[0] == true)
        {
          lane4WO1ArrayRB[0].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO1PH_1":
		newWOMovingVelocity.Set(lane4WO1ArrayRB[1].velocity.x, jumpRampReverseYVelocityLane4WO1, lane4WO1ArrayRB[1].velocity.z);
        
		if(lane4WO1MovingArray[1] == true)
        {
          lane4WO1ArrayRB[1].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO1PH_2":
		newWOMovingVelocity.Set(lane4WO1ArrayRB[2].velocity.x, jumpRampReverseYVelocityLane4WO1, lane4WO1ArrayRB[2].velocity.z);
        
		if(lane4WO1MovingArray[2] == true)
        {
          lane4WO1ArrayRB[2].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO1PH_3":
		newWOMovingVelocity.Set(lane4WO1ArrayRB[3].velocity.x, jumpRampReverseYVelocityLane4WO1, lane4WO1ArrayRB[3].velocity.z);
        
		if(lane4WO1MovingArray[3] == true)
        {
          lane4WO1ArrayRB[3].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO1PH_4":
		newWOMovingVelocity.Set(lane4WO1ArrayRB[4].velocity.x, jumpRampReverseYVelocityLane4WO1, lane4WO1ArrayRB[4].velocity.z);
        
		if(lane4WO1MovingArray[4] == true)
        {
          lane4WO1ArrayRB[4].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO2PH_0":
		newWOMovingVelocity.Set(lane4WO2ArrayRB[0].velocity.x, jumpRampReverseYVelocityLane4WO2, lane4WO2ArrayRB[0].velocity.z);
        
		if(lane4WO2MovingArray[0] == true)
        {
          lane4WO2ArrayRB[0].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO2PH_1":
		newWOMovingVelocity.Set(lane4WO2ArrayRB[1].velocity.x, jumpRampReverseYVelocityLane4WO2, lane4WO2ArrayRB[1].velocity.z);
        
		if(lane4WO2MovingArray[1] == true)
        {
          lane4WO2ArrayRB[1].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO2PH_2":
		newWOMovingVelocity.Set(lane4WO2ArrayRB[2].velocity.x, jumpRampReverseYVelocityLane4WO2, lane4WO2ArrayRB[2].velocity.z);
        
		if(lane4WO2MovingArray[2] == true)
        {
          lane4WO2ArrayRB[2].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO2PH_3":
		newWOMovingVelocity.Set(lane4WO2ArrayRB[3].velocity.x, jumpRampReverseYVelocityLane4WO2, lane4WO2ArrayRB[3].velocity.z);
		
		if(lane4WO2MovingArray[3] == true)
        {
          lane4WO2ArrayRB[3].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO2PH_4":
		newWOMovingVelocity.Set(lane4WO2ArrayRB[4].velocity.x, jumpRampReverseYVelocityLane4WO2, lane4WO2ArrayRB[4].velocity.z);
        
		if(lane4WO2MovingArray[4] == true)
        {
          lane4WO2ArrayRB[4].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO3PH_0":
		newWOMovingVelocity.Set(lane4WO3ArrayRB[0].velocity.x, jumpRampReverseYVelocityLane4WO3, lane4WO3ArrayRB[0].velocity.z);
        
		if(lane4WO3MovingArray[0] == true)
        {
          lane4WO3ArrayRB[0].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO3PH_1":
		newWOMovingVelocity.Set(lane4WO3ArrayRB[1].velocity.x, jumpRampReverseYVelocityLane4WO3, lane4WO3ArrayRB[1].velocity.z);
        
		if(lane4WO3MovingArray[1] == true)
        {
          lane4WO3ArrayRB[1].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO3PH_2":
		newWOMovingVelocity.Set(lane4WO3ArrayRB[2].velocity.x, jumpRampReverseYVelocityLane4WO3, lane4WO3ArrayRB[2].velocity.z);
        
		if(lane4WO3MovingArray[2] == true)
        {
          lane4WO3ArrayRB[2].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO3PH_3":
		newWOMovingVelocity.Set(lane4WO3ArrayRB[3].velocity.x, jumpRampReverseYVelocityLane4WO3, lane4WO3ArrayRB[3].velocity.z);
		
		if(lane4WO3MovingArray[3] == true)
        {
          lane4WO3ArrayRB[3].velocity = newWOMovingVelocity;
        }
        break;

        case "lane4WO3PH_4":
		newWOMovingVelocity.Set(lane4WO3ArrayRB[4].velocity.x, jumpRampReverseYVelocityLane4WO3, lane4WO3ArrayRB[4].velocity.z);
        
		if(lane4WO3MovingArray[4] == true)
        {
          lane4WO3ArrayRB[4].velocity = newWOMovingVelocity;
        }
        break;
      } //end of switch
    } //end of method
  
    /// <summary>
    /// Clears the moving flag for the named placeholder, or airplaneMoving for AirplanePH. It uses
    /// the same name-to-slot mapping as AddYForceToWorldObjectMoving, and unknown names change
    /// nothing.
    /// </summary>
    public void setMovingObjectToNotMoving(string otherObjectParentName)
    {
      switch(otherObjectParentName)
      {
        case "AirplanePH":
        	airplaneMoving = false;
        	break;
        	
        case "lane2WO1PH_0":
        	lane2WO1MovingArray[0] = false;
        	break;

        case "lane2WO1PH_1":
        	lane2WO1MovingArray[1] = false;
        	break;

        case "lane2WO1PH_2":
        	lane2WO1MovingArray[2] = false;
        	break;

        case "lane2WO1PH_3":
        	lane2WO1MovingArray[3] = false;
        	break;

        case "lane2WO1PH_4":
        	lane2WO1MovingArray[4] = false;
        	break;

        case "lane2WO2PH_0":
        	lane2WO2MovingArray[0] = false;
        	break;

        case "lane2WO2PH_1":
        	lane2WO2MovingArray[1] = false;
        	break;

        case "lane2WO2PH_2":
        	lane2WO2MovingArray[2] = false;
        	break;

        case "lane2WO2PH_3":
        	lane2WO2MovingArray[3] = false;
        	break;

        case "lane2WO2PH_4":
        	lane2WO2MovingArray[4] = false;
        	break;

        case "lane2WO3PH_0":
        	lane2WO3MovingArray[0] = false;
        	break;

        case "lane2WO3PH_1":
        	lane2WO3MovingArray[1] = false;
        	break;

        case "lane2WO3PH_2":
        	lane2WO3MovingArray[2] = false;
        	break;

        case "lane2WO3PH_3":
        	lane2WO3MovingArray[3] = false;
        	break;

        case "lane2WO3PH_4":
        	lane2WO3MovingArray[4] = false;
        	break;

        case "lane4WO1PH_0":
        	lane4WO1MovingArray[0] = false;
        	break;

        case "lane4WO1PH_1":
        	lane4WO1MovingArray[1] = false;
        	break;

        case "lane4WO1PH_2":
        	lane4WO1MovingArray[2] = false;
        	break;

        case "lane4WO1PH_3":
        	lane4WO1MovingArray[3] = false;
        	break;

        case "lane4WO1PH_4":
       		lane4WO1MovingArray[4] = false;
        	break;

        case "lane4WO2PH_0":
        	lane4WO2MovingArray[0] = false;
        	break;

        case "lane4WO2PH_1":
        	lane4WO2MovingArray[1] = false;
        	break;

        case "lane4WO2PH_2":
        	lane4WO2MovingArray[2] = false;
        	break;

        case "lane4WO2PH_3":
        	lane4WO2MovingArray[3] = false;
        	break;

        case "lane4WO2PH_4":
        	lane4WO2MovingArray[4] = false;
        	break;

        case "lane4WO3PH_0":
        	lane4WO3MovingArray[0] = false;
        	break;

        case "lane4WO3PH_1":
        	lane4WO3MovingArray[1] = false;
        	break;

        case "lane4WO3PH_2":
        	lane4WO3MovingArray[2] = false;
        	break;

        case "lane4WO3PH_3":
        	lane4WO3MovingArray[3] = false;
        	break;

        case "lane4WO3PH_4":
        	lane4WO3MovingArray[4] = false;
        	break;
      } //switch(otherObjectParentName)
    } //end of method

	public void playerAudioPlay() {
		playerAudio.Play();
	}

	/// <summary>
	/// nameof(playerAudioPlay) yields the exact method name, so any pending Invoke or
	/// InvokeRepeating of playerAudioPlay on this component is cancelled, and a rename of that
	/// method cannot break the match.
	/// </summary>
	public void cancelPlayerAudio() {
		CancelInvoke (nameof(playerAudioPlay));
	}
}
