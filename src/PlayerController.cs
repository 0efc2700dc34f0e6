/*
 * Drives the runner's character every frame. Once play has started, it pushes the
 * CharacterController forward along the facing direction and applies gravity and jump impulses. It
 * turns swipes into lane changes or timed speed changes, and taps into bullet shots handed to the
 * Loader. A lane change yaws the player ±40 degrees so forward motion drifts sideways, then
 * straightens it and snaps it onto the target lane once reached. Falling below the water line or
 * stalling in z ends the run, and the delayed DeathStuff then shows the results, saves coins and
 * scores, and keeps polling coin changes.
 */
using UnityEngine;
using SA.Common.Pattern;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SA.Common;

/// <summary>
/// The CharacterController fetched in Awake is the only thing that moves the player, so disabling
/// it at death freezes movement.
/// </summary>
[RequireComponent (typeof (CharacterController))]
public class PlayerController : MonoBehaviour
{
	public float moveSpeed = 5f;
	/// <summary>
	/// Vertical speed assigned on touching a JumpTrigger; with the default of 0 a trigger only
	/// cancels the current falling speed.
	/// </summary>
	public float jumpSpeed = 0f;
	/// <summary>
	/// Becomes true at the end of the first frame in which startedPlaying is set, so touches are
	/// read from the following frame on.
	/// </summary>
	private bool touchTurnedOn = false;
	/// <summary>
	/// Seconds a vertical swipe's speed change lasts before speedMultiple returns to 1.
	/// </summary>
	private float timerForUpDownSwipe = 1.5f;
	private CharacterController controller;
	/// <summary>
	/// Lane x the player is steering toward, kept within -2..3 by the swipe handling.
	/// </summary>
	private int targetXPosition = 0;
	/// <summary>
	/// Gravity is only added while moveDirection.y is above this value.
	/// </summary>
	private float terminalFallVelocity = -9.81f;
	/// <summary>
	/// Pixel distance a touch must exceed on either axis to count as a swipe; shorter touches are
	/// taps that fire a bullet.
	/// </summary>
	private float tapSwipeDistance = 35f;

	/// <summary>
	/// Static so other scripts can read and set them; Awake resets them because static fields keep
	/// their values across scene reloads.
	/// </summary>
	public static bool startedPlaying = false;
	public static bool playerDead = false;
	public static bool splashRan = false;
	public Button restartButton;
	public Button prizeMachineButton;
	public Button screenshotButton;
	public Loader loaderRef;
	
	public GameObject characterPlaceHolderObject;
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	public GameObject canvasOverlay;
	
	public GameObject bestScoreText;
	public GameObject bestScoreText1;
	public GameObject gameOverPanel;

	public ScoreStuff scoreStuffRef;
	public ScoreTextBest scoreTextBestRef;
	public ScoreTextBest1 scoreTextBest1Ref;
	public Text scoreText;
	public Text scoreText1;
	public AudioClip pointSound;
	

	/// <summary>
	/// Z at the end of the last playing frame; an unchanged z is how a stall is detected.
	/// </summary>
	private float previousFrameZPosition;

	private bool playerGotStuckRanDeathScript = false;
	private bool ranStartButtonRotatePlayerCode = false;
	private bool playerStuck = false;
	private bool ranDeathStuff = false;
	/// <summary>
	/// Refreshed every frame the player moves, so Time.time minus this is how long z has stood
	/// still.
	/// </summary>
	private float timeWhenStartedStuck = 0f;
	
	private float bulletInitialVelocity = 0f;

	/// <summary>
	/// When a lane is reached, the player is snapped onto it only if it is within this x distance.
	/// </summary>
	private float centerLineBufferForPlayerPosition = 0.25f;

	public static bool needToBeRotatedLeft;
	public static bool needToBeRotatedRight;
	public static bool needToSpeedUp;
	public static bool needToSlowDown;
	private float previousXPosition = 0f;
	private float timeUpDownSwipeBegan = 0;
	/// <summary>
	/// 1 normally, 1.5 during an up swipe and 0.65 during a down swipe; scales both forward speed
	/// and bullet speed.
	/// </summary>
	private float speedMultiple = 0;

	private Vector2 firstTouchPosition;
	private Vector2 lastTouchPosition;
	private Vector3 moveDirection = new Vector3();
	/// <summary>
	/// moveDirection is rebuilt each frame, so the vertical speed is carried here to let gravity
	/// and jumps build up across frames.
	/// </summary>
	private float lastMoveDirectionY = 0;

	private int lastCoinCount = 0;
	private int currentCoinCount = 0;

	void Awake()
	{
		controller = GetComponent<CharacterController>();
		this.transform.rotation = Quaternion.Euler (0, 0, 0);
		needToBeRotatedLeft = false;
		needToBeRotatedRight = false;
		needToSpeedUp = false;
		needToSlowDown = false;
		previousXPosition = 0;
		startedPlaying = false;
		playerDead = false;	
		splashRan = false;
		ranDeathStuff = false;
		moveDirection = new Vector3(0, 0, 0);
	}


	void Update()
	{
		// Dropping below y -0.5 counts as falling into the water.
		if (this.transform.position.y < -0.5f)
		{
			playerDead = true;

			if (!splashRan)
			{
				loaderRef.splashInstantiate();
				loaderRef.WaterDeath();
			}
		}


		//  PLAYER STUCK
		if (this.transform.position.z == previousFrameZPosition && this.transform.position.z > 1f)
		{			
			// Example: z stops at 12.0 at time 5.0, playerStuck is set just after 6.0, and
			// PlayerStuck confirms the stall about half a second later.
			if (!playerDead && Time.time - timeWhenStartedStuck > 1f)
			{
				playerStuck = true;

				// This flag is cleared once the player moves again, so the delayed stuck check is
				// scheduled at most once per stall.
				if (!playerGotStuckRanDeathScript)
				{
					// PlayerStuck rechecks z half a second later, so a stall that resumes in time
					// is not fatal.
					Invoke ("PlayerStuck", 0.5f);
					playerGotStuckRanDeathScript = true;
				}
			}
		}
		else
		{
			// Any z change, or z at or below 1, resets the stall timer and allows a new delayed
			// check.
			playerStuck = false;
			playerGotStuckRanDeathScript = false;
			timeWhenStartedStuck = Time.time;
		}


		//  Disable player mesh if player is dead within DEATH COLLIDER.  Player no longer moves after on water.
		if (playerDead && startedPlaying && !ranDeathStuff)
		{
			// Runs once per scene, guarded by ranDeathStuff. It hides the character, records a
			// tied or beaten best score, stops movement, and schedules the results two seconds
			// later.
			characterPlaceHolderObject.SetActive(false);
			pinsPlaceHolderObject.SetActive(false);
			uniPlaceHolderObject.SetActive(false);
            if (ScoreStuff.scoreCount >= ScoreStuff.bestScoreCount)
            {
                ScoreStuff.bestScoreCount = ScoreStuff.scoreCount;
            }
            scoreStuffRef.BestScoreStuffSave();
			controller.enabled = false;
			loaderRef.PlayerDiedIncrementGameCounter();
			Invoke ("DeathStuff", 2f);
			ranDeathStuff = true;
		}

		


		//  Rotate player 180 around when at 0,0,0 position and waiting for game to start.
		if (!ranStartButtonRotatePlayerCode)
		{
			// While waiting near the start, the player faces backwards; pressing start turns it
			// forward, consumes the button flag, and this block never runs again.
			if (this.transform.position.z < 1f)
			{
				this.transform.rotation = Quaternion.Euler (0, 180, 0);

				if (StartButton.pressedStartButton)
				{
					this.transform.rotation = Quaternion.Euler (0,0,0);
					StartButton.pressedStartButton = false;
					ranStartButtonRotatePlayerCode = true;
				}
			}
		}




		//  GAME STILL GOING - player not dead
		if(startedPlaying && !playerDead)
		{

			// Local forward vector before rotation; x stays 0, so sideways drift comes only from
			// the yaw set for lane changes.
			moveDirection.x = 0;
			moveDirection.y = lastMoveDirectionY;
			moveDirection.z = 1;




			//  Rotate player visually if needed by using Euler
			if(touchTurnedOn && Input.touchCount == 1)
			{

				Touch touch = Input.GetTouch(0);
				if (touch.phase == TouchPhase.Began) 
				{
					firstTouchPosition = touch.position;
					lastTouchPosition = touch.position;
				}
				else if(touch.phase == TouchPhase.Moved)
				{
					lastTouchPosition = touch.position;
				}
				else if(touch.phase == TouchPhase.Ended)
				{
					lastTouchPosition = touch.position;

					// A touch that moved more than tapSwipeDistance on either axis is a swipe,
					// classified by its larger axis; otherwise it is a tap.
					if(Mathf.Abs(lastTouchPosition.x - firstTouchPosition.x) > tapSwipeDistance  || Mathf.Abs(lastTouchPosition.y - firstTouchPosition.y) > tapSwipeDistance)
					{




						// SWIPE LEFT RIGHT
						if(Mathf.Abs(lastTouchPosition.x - firstTouchPosition.x) > Mathf.Abs(lastTouchPosition.y - firstTouchPosition.y))
						{
							// right
							if(lastTouchPosition.x > firstTouchPosition.x)
							{
								previousXPosition = targetXPosition;

								// -2, -1, 0, 1, 2
								if(Mathf.Round(previousXPosition) <= 2 && Mathf.Round(previousXPosition) >= -2)
								{
									targetXPosition = (int)Mathf.Round(previousXPosition) + 1;
									needToBeRotatedRight = true;
								}
								// 3
								else if(Mathf.Round(previousXPosition) == 3)
								{
									targetXPosition = 3;
									needToBeRotatedRight = true;
								}

								// prevent getting turning while at right boundary
								if(this.transform.position.x >= 3f)
								{
									needToBeRotatedRight = false;
								}
							}
							// left
							else
							{
								previousXPosition = targetXPosition;
								
								// -1, 0, 1, 2, 3
								if(Mathf.Round(previousXPosition) >= -1 && Mathf.Round(previousXPosition) <= 3)
								{
									targetXPosition = (int)Mathf.Round(previousXPosition) - 1;
									needToBeRotatedLeft = true;
								} 
								else if(Mathf.Round(previousXPosition) == -2)
								{
									targetXPosition = -2;
									needToBeRotatedLeft = true;
								}

								// prevent getting turning while at left boundary
								if(this.transform.position.x <= -2f)
								{
									needToBeRotatedLeft = false;
								}
							}
						}
						// SWIPE UP DOWN	
						else
						{
							// swipe moving up
							if(lastTouchPosition.y > firstTouchPosition.y)
							{
								// Either vertical swipe restarts the 1.5 second window and cancels
								// the opposite change.
								timeUpDownSwipeBegan = Time.time;
								needToSpeedUp = true;
								needToSlowDown = false;
							}
							// swipe moving down
							else 
							{
								timeUpDownSwipeBegan = Time.time;
								needToSlowDown = true;
								needToSpeedUp = false;
							}
						}
					}
					else
					{
						// The bullet takes the player's current forward speed, e.g. moveSpeed 5
						// during a speed-up gives 7.5; a stuck player fires with 0.
						if (!playerStuck)
						{
							bulletInitialVelocity = moveSpeed * speedMultiple;
						}
						else
						{
							bulletInitialVelocity = 0f;
						}
						

						loaderRef.needToRelocateBullet(bulletInitialVelocity);

					}
					

				}

			}
		

				


					//  ROTATE PLAYER
					
					if(needToBeRotatedLeft)
					{
						// The yaw is reapplied every frame while a lane change is pending; if both
						// flags are set, the right turn wins because it is applied last.
						this.transform.rotation = Quaternion.Euler (0, -40, 0);
					}
					
					if(needToBeRotatedRight)
					{
						this.transform.rotation = Quaternion.Euler (0, 40, 0);
					}
					
					// cancel rotation speedup/slowdown code if need be
					if(Time.time - timeUpDownSwipeBegan > timerForUpDownSwipe)
					{
						needToSpeedUp = false;
						needToSlowDown = false;
					}
					
					if(needToSpeedUp)
					{
						speedMultiple = 1.5f;
					}
					else if(needToSlowDown)
					{
						speedMultiple = 0.65f;
					}
					else
					{
						speedMultiple = 1f;
					}


				//  END ROTATE PLAYER




				previousFrameZPosition = this.transform.position.z;


				
				// Turns the local forward vector by the current yaw; at 40 degrees, (0,y,1)
				// becomes about (0.64,y,0.77) before scaling by speed.
				moveDirection = transform.TransformDirection (moveDirection);
				moveDirection.x *= moveSpeed * speedMultiple;
				moveDirection.z *= moveSpeed * speedMultiple;
				
				// Adds 30 units/s² of gravity only while the fall speed is above
				// terminalFallVelocity, which caps how fast the player drops.
				if(moveDirection.y > terminalFallVelocity)
				{
					moveDirection.y -= 30  * Time.deltaTime;
				}
					

				controller.Move (moveDirection * Time.deltaTime);
				// Saved after Move, so the next frame continues from this vertical speed.
				lastMoveDirectionY = moveDirection.y;



			// STRAIGHTEN PLAYER CODE
			if(needToBeRotatedLeft)
			{
				// Once the player crosses the target x, it faces forward again. It is placed
				// exactly on the lane only if it is within 0.25, e.g. 0.9 against target 1 is
				// snapped but 0.7 is not.
				if(this.transform.position.x <= targetXPosition)
				{
					needToBeRotatedLeft = false;
					
					this.transform.rotation = Quaternion.Euler (0, 0, 0);
					
					if(Mathf.Abs(this.transform.position.x - targetXPosition) < centerLineBufferForPlayerPosition)
					{
						Vector3 position = new Vector3(targetXPosition, this.transform.position.y, this.transform.position.z );
						this.transform.position = position;
					}
				}
			}
			if(needToBeRotatedRight)
			{
				if(this.transform.position.x >= targetXPosition)
				{
					needToBeRotatedRight = false;
					this.transform.rotation = Quaternion.Euler (0, 0, 0);
					
					if(Mathf.Abs(this.transform.position.x - targetXPosition) < centerLineBufferForPlayerPosition)
					{
						Vector3 position = new Vector3(targetXPosition, this.transform.position.y, this.transform.position.z );
						this.transform.position = position;
					}
				}
			}
		}


		// Set after this frame's movement, so touch input starts on the next frame.
		if (!touchTurnedOn && startedPlaying)
		{
			touchTurnedOn = true;
		}



	}
	


	void OnTriggerEnter(Collider otherObject)
	{
		// A JumpTrigger gives a fresh upward speed that gravity then reduces, plays the point
		// sound, and updates the score through ScoreStuff and Loader.
		if (otherObject.tag == "JumpTrigger")
		{
			moveDirection.y = jumpSpeed;

            moveDirection.x = 0f;
            moveDirection.z = moveSpeed;

            lastMoveDirectionY = jumpSpeed;


            AudioSource.PlayClipAtPoint (pointSound, transform.position);


			scoreStuffRef.ScoredPointDoStuff();
			
			loaderRef.ScoredPoint();

		}
	}	



	/// <summary>
	/// Ends the run as a stuck death only if z still matches the last recorded z.
	/// </summary>
	void PlayerStuck()
	{
		if (this.transform.position.z == previousFrameZPosition)
		{
			playerDead = true;
			controller.enabled = false;
			loaderRef.playerGotStuck();
		}
	}




		void DeathStuff()
		{

		LoadingVariables.gameCounterThisSession++;
		// The game over panel and UI raycasting are enabled only when neither the prize machine
		// nor restart is in use.
		if(!PrizeMachineController.prizeMachineOpen && !RestartButton.restartButtonPressed)
		{
			canvasOverlay.GetComponent<GraphicRaycaster>().enabled = true;
			gameOverPanel.SetActive(true);
		}
		else
		{
			gameOverPanel.SetActive(false);
		}
		
		
		// Coins are saved now, then CoinUpdateAfterDeath runs every 0.1 s and saves again whenever
		// the count differs from the one taken here while the prize machine is closed.
		CoinStuff.CoinStuffSave();
		
		lastCoinCount = CoinStuff.coinCount;
		currentCoinCount = lastCoinCount;
		
		loaderRef.CoinPickedUpTally(currentCoinCount);
		InvokeRepeating("CoinUpdateAfterDeath",0.1f, 0.1f);

		// Enlarges both score labels and raises them by 6 units for the results view.
		scoreText.fontSize = 140;
		scoreText1.fontSize = 140;
		scoreText.rectTransform.localPosition = new Vector3(scoreText.rectTransform.localPosition.x, scoreText.rectTransform.localPosition.y + 6, scoreText.rectTransform.localPosition.z);
		scoreText1.rectTransform.localPosition = new Vector3(scoreText1.rectTransform.localPosition.x, scoreText1.rectTransform.localPosition.y + 6, scoreText1.rectTransform.localPosition.z);

		scoreTextBestRef.ScoreTextUpdate();
		scoreTextBest1Ref.ScoreTextUpdate();

		scoreStuffRef.BestScoreStuffLoad();

		bestScoreText.SetActive(true);
		bestScoreText1.SetActive(true);

        // ADD SCORE TO LEADERBOARD
        GooglePlayManager.Instance.SubmitScoreById("YOUR_LEADERBOARD_ID", (long)ScoreStuff.scoreCount);

		// The unlock data is saved now and once more 1.5 s later.
		SaveSecretSerializedVariables();
		Invoke ("SaveSecretSerializedVariables", 1.5f);


		}


    void SaveSecretSerializedVariables()
    {
		loaderRef.SerializeSecretUnlockVariablesSave();
    }


	void CoinUpdateAfterDeath()

	{
		currentCoinCount = CoinStuff.coinCount;
		if(currentCoinCount != lastCoinCount && !PrizeMachineController.prizeMachineOpen)
		{
			CoinStuff.CoinStuffSave();

		}

	}






}
