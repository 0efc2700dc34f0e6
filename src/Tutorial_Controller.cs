/*
 * Runs a timed tutorial as a chain of coroutines, from an introduction through swipe, tap, jump
 * and coin stages to revealing the end button and bottom prompts. Each stage signals completion
 * through a bool field that Update polls every frame to launch the next stage. Each coroutine that
 * Update launches sets its own started flag before its first yield, so the polling starts it only
 * once. The up/down stage is the exception, started directly by the left/right coroutine. During
 * the tap stage Update also moves the bullet, and MakeImage5Transparent replays that move or ends
 * the stage.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI; 
using FyberPlugin;

/// <summary>
/// This class plays the animated tutorial
/// </summary>
public class Tutorial_Controller : MonoBehaviour {

	/// <summary>
	/// The texts are used in pairs (1/2, 3/4, 5/6) that receive the same strings and are shown and
	/// hidden together; only 2 and 4 get their colours changed.
	/// </summary>
	public Text instructionalText1;
	public Text instructionalText2;
	public Text instructionalText3;
	public Text instructionalText4;
	public Text instructionalText5;
	public Text instructionalText6;

	public Text startText1;
	public Text startText2;

	public Image centerImage1_0;
	public Image centerImage1_1;
	public Image centerImage1_SMC_Icon;
	public Image centerImage1_SMC_Icon_1;
	public Image centerImage1_SMC_Icon_2;
	public Image centerImage1_SMC_Icon_3;
	public Image centerImage1_SMC_Icon_4;
	public Image centerImage1_SMC_Icon_5;
	public Image centerImage1_4;
	public Image centerImage1_6;
	public Image centerImage2;
	public Image centerImage2_bullet;
	public Image centerImage2_charButton;
	public Image bottomImage1;
	public Image bottomImage2;
	public Sprite handTap1;
	public Sprite handTap2;
	public Sprite bullet;
	public Sprite coin;
	public Sprite charButtonBlueEyes; 
	public Sprite charButtonRedEyes;
	public Sprite jumpRampImage;
	public Sprite SMCIcon;

	public Sprite swipeArrow0_black;
	public Sprite swipeArrow0;
	public Sprite swipeArrowLR1;
	public Sprite swipeArrowLR2;
	public Sprite swipeArrowLR3;
	public Sprite swipeArrowUD1;
	public Sprite swipeArrowUD2;
	public Sprite swipeArrowUD3;

	/// <summary>
	/// Scaled to zero in Awake to hide it and to 1.2 by Update once the coin stage finishes.
	/// </summary>
	public RectTransform tutorialEndButton;

	/// <summary>
	/// Stage flags, all reset in Awake; finished flags stay true once set, so the started flags are
	/// what keep Update from relaunching a stage.
	/// </summary>
	bool introductionFinished = false;
	bool swipeLeftRightAnimationStarted = false;
	bool swipeUpDownAnimationFinished = false;
	bool tapToThrowAnimationStarted = false;
	bool tapToThrowAnimationFinished = false;
	bool startBulletAnimation = false;
	bool hitJumpsAnimationStarted = false;
	bool hitJumpsAnimationFinished = false;
	bool collectCoinsAnimationStarted = false;
	bool collectCoinsAnimationFinished = false;
	bool ranTurnOnArrowAnim = false;

	/// <summary>
	/// Seconds each swipe arrow frame stays on screen; Awake sets it to 0.2.
	/// </summary>
	float pauseBetweenAnimations;

	Color alphaCenterImage1;
	Color alphaCenterImage2;

	Vector3 centerImage1StartPos4;  //SMC_icon
	Vector3 centerImage1TargetPos4;  //SMC_icon

	/// <summary>
	/// Bullet path computed in Start from centerImage2's position: from 125 units right of it to 75
	/// units left, so journeyLength5 is 200.
	/// </summary>
	Vector3 centerImage2StartPos1;
	Vector3 centerImage2TargetPos1;

	float journeyLength4;
	float journeyLength5;

	float startTime1;
	float startTime2;
	float startTime3;
	float startTime4;
	float startTime5;
	bool timeStarted5 = false;

	/// <summary>
	/// Bullet speed in units per second; on the 200-unit path one pass takes 200 / 400 = 0.5 s.
	/// </summary>
	float speedToMoveAnimation = 400.0f;

	/// <summary>
	/// Counts finished bullet passes; MakeImage5Transparent replays the pass after the first and
	/// ends the stage after the second.
	/// </summary>
	int bulletAnimCounter = 0;

	/// <summary>
	/// On awake, reset texts, images and animation state
	/// </summary>
	void Awake()
	{
		instructionalText1.text = "How to play";
		instructionalText2.text = "How to play";
		instructionalText3.text = "Super Mad Cow";
		instructionalText4.text = "Super Mad Cow";

		centerImage1_1.sprite = swipeArrow0;
		// Alpha zero keeps the arrow images invisible until SwipeLeftRightAnimation gives them
		// opaque colours; alphaCenterImage1 is just a scratch value reused for each assignment.
		alphaCenterImage1 = new Color(0,0,0,0);
		centerImage1_1.color = alphaCenterImage1;

		centerImage1_0.sprite = swipeArrow0;
		alphaCenterImage1 = new Color(0,0,0,0);
		centerImage1_0.color = alphaCenterImage1;

		alphaCenterImage2 = new Color(0,0,0,0);
		centerImage2.color = alphaCenterImage2;

		// Zero scale hides the end button while leaving its object active.
		tutorialEndButton.localScale = new Vector3(0, 0, 0);

		introductionFinished = false;
		swipeLeftRightAnimationStarted = false;
		swipeUpDownAnimationFinished = false;
		tapToThrowAnimationFinished = false;
		tapToThrowAnimationStarted = false;

		startBulletAnimation = false;
		hitJumpsAnimationStarted = false;
		hitJumpsAnimationFinished = false;
		collectCoinsAnimationFinished = false;
		collectCoinsAnimationStarted = false;
		ranTurnOnArrowAnim = false;
		pauseBetweenAnimations = 0.2f;
	}
	
	/// <summary>
	/// Program Start
	/// </summary>
	void Start () 
	{
		// Introduction runs up to its first yield right here, before the bullet path below is
		// computed; that order is harmless because the bullet is not moved until the tap stage.
		StartCoroutine("Introduction");

		// The path is fixed from centerImage2's position at Start, so later moves of that image do
		// not shift it.
		centerImage2StartPos1 = new Vector3(centerImage2.transform.position.x + 125, centerImage2.transform.position.y, centerImage2.transform.position.z);
		centerImage2TargetPos1 = new Vector3(centerImage2.transform.position.x - 75, centerImage2.transform.position.y, centerImage2.transform.position.z);
		journeyLength5 = Vector3.Distance(centerImage2StartPos1, centerImage2TargetPos1);
		timeStarted5 = false;
	}

	void Update()
	{
		if (introductionFinished == true) 
		{
			if (swipeLeftRightAnimationStarted == false) 
			{
				StartCoroutine("SwipeLeftRightAnimation");
			}
		}

		if (swipeUpDownAnimationFinished == true) 
		{
			if (tapToThrowAnimationStarted == false) 
			{
				StartCoroutine("TapToThrowAnimation");
			}
		}

		// Bullet motion runs only between the end of the swipe stages and the end of the tap
		// stage, and only while startBulletAnimation is armed by TapToThrowAnimation or by the
		// replay in MakeImage5Transparent.
		if (swipeUpDownAnimationFinished == true)
		{
			if (tapToThrowAnimationFinished == false)
			{
				if (startBulletAnimation == true) 
				{
					// startBulletAnimation is not re-armed after the second pass, so at most two
					// passes run under this bound.
					if (bulletAnimCounter <= 2)
					{
						if (centerImage2_bullet.isActiveAndEnabled == false) 
						{
							centerImage2_bullet.gameObject.SetActive (true);
						}

						// The start time is taken on the first frame of each pass; setting
						// timeStarted5 back to false is what restarts the clock for a replay.
						if (timeStarted5 == false) 
						{
							startTime5 = Time.time;
							timeStarted5 = true;
						}

						// Example: 0.25 s into a pass, 0.25 * 400 = 100 units, 100 / 200 = 0.5, so
						// the bullet sits halfway; Vector3.Lerp clamps the fraction to 1, so
						// overshoot leaves it at the target.
						float distCovered5 = (Time.time - startTime5) * speedToMoveAnimation;
						float fracJourney5 = distCovered5 / journeyLength5;
						centerImage2_bullet.transform.position = Vector3.Lerp(centerImage2StartPos1, centerImage2TargetPos1, fracJourney5);

						// Clearing startBulletAnimation here makes the end-of-pass coroutine start
						// once per pass instead of every frame.
						if (fracJourney5 >= 1.0f) 
						{
							StartCoroutine("MakeImage5Transparent");
							startBulletAnimation = false;
						}
					}
				}
			}
		}

		if (tapToThrowAnimationFinished == true) 
		{
			if (hitJumpsAnimationStarted == false) 
			{
				StartCoroutine("HitJumpsAnimation");
			}
		}

		if (hitJumpsAnimationFinished == true) 
		{
			if (collectCoinsAnimationStarted == false) 
			{
				StartCoroutine("CollectCoinsAnimation");
			}
		}

		// Runs every frame after the coin stage, so the end button's scale is reapplied
		// continuously.
		if (collectCoinsAnimationFinished == true) 
		{
			tutorialEndButton.localScale = new Vector3(1.2f, 1.2f, 1.2f);

			if (ranTurnOnArrowAnim == false) 
			{
				StartCoroutine("TurnOnArrowAnim");
			}
		}
	}

	/// <summary>
	/// Reveals the bottom images and start texts; its flag is set first because Update keeps
	/// polling every frame after the coin stage.
	/// </summary>
	IEnumerator TurnOnArrowAnim()
	{
		ranTurnOnArrowAnim = true;
		bottomImage1.gameObject.SetActive (true);
		bottomImage2.gameObject.SetActive (true);
		startText1.gameObject.SetActive (true);
		startText2.gameObject.SetActive (true);

		yield return null;
	}

	/// <summary>
	/// Shows the title texts, then sets five colour arrangements on the five icon images 0.25 s
	/// apart, each moving every colour on to the next image, then hides titles and icons. Total run
	/// time is 2 + 4 * 0.25 + 1.5 = 4.5 s before introductionFinished lets Update start the swipe
	/// stage.
	/// </summary>
	IEnumerator Introduction()
	{
		instructionalText1.gameObject.SetActive (true);
		instructionalText2.gameObject.SetActive (true);
		instructionalText3.gameObject.SetActive (true);
		instructionalText4.gameObject.SetActive (true);

		yield return new WaitForSeconds (2.0f);

		centerImage1_SMC_Icon_2.color = new Color (1f, 1f, 0, 1f);
		centerImage1_SMC_Icon_3.color = new Color (0f, 0.5f, 1f);
		centerImage1_SMC_Icon_4.color = new Color (1f, 0.0f, 0.0f);
		centerImage1_SMC_Icon_5.color = new Color (1f, 1f, 1f);
		centerImage1_SMC_Icon_1.color = new Color (0f, 1, 0);

		yield return new WaitForSeconds (0.25f);

		centerImage1_SMC_Icon_3.color = new Color (1f, 1f, 0f);
		centerImage1_SMC_Icon_4.color = new Color (0f, 0.5f, 1f);
		centerImage1_SMC_Icon_5.color = new Color (1f, 0.0f, 0.0f);
		centerImage1_SMC_Icon_1.color = new Color (1f, 1f, 1f);
		centerImage1_SMC_Icon_2.color = new Color (0f, 1, 0);

		yield return new WaitForSeconds (0.25f);

		centerImage1_SMC_Icon_4.color = new Color (1f, 1f, 0f);
		centerImage1_SMC_Icon_5.color = new Color (0f, 0.5f, 1f);
		centerImage1_SMC_Icon_1.color = new Color (1f, 0.0f, 0.0f);
		centerImage1_SMC_Icon_2.color = new Color (1f, 1f, 1f);
		centerImage1_SMC_Icon_3.color = new Color (0f, 1, 0);

		yield return new WaitForSeconds (0.25f);

		centerImage1_SMC_Icon_5.color = new Color (1f, 1f, 0f);
		centerImage1_SMC_Icon_1.color = new Color (0f, 0.5f, 1f);
		centerImage1_SMC_Icon_2.color = new Color (1f, 0.0f, 0.0f);
		centerImage1_SMC_Icon_3.color = new Color (1f, 1f, 1f);
		centerImage1_SMC_Icon_4.color = new Color (0f, 1, 0);

		yield return new WaitForSeconds (0.25f);

		centerImage1_SMC_Icon_1.color = new Color (1f, 1f, 0f);
		centerImage1_SMC_Icon_2.color = new Color (0f, 0.5f, 1f);
		centerImage1_SMC_Icon_3.color = new Color (1f, 0.0f, 0.0f);
		centerImage1_SMC_Icon_4.color = new Color (1f, 1f, 1f);
		centerImage1_SMC_Icon_5.color = new Color (0f, 1, 0);

		yield return new WaitForSeconds (1.5f);

		instructionalText1.gameObject.SetActive (false);
		instructionalText2.gameObject.SetActive (false);
		instructionalText3.gameObject.SetActive (false);
		instructionalText4.gameObject.SetActive (false);

		centerImage1_SMC_Icon.gameObject.SetActive (false);
		centerImage1_SMC_Icon_1.gameObject.SetActive (false);
		centerImage1_SMC_Icon_2.gameObject.SetActive (false);
		centerImage1_SMC_Icon_3.gameObject.SetActive (false);
		centerImage1_SMC_Icon_4.gameObject.SetActive (false);
		centerImage1_SMC_Icon_5.gameObject.SetActive (false);

		introductionFinished = true;

		yield return null;
	}

	/// <summary>
	/// Hides only the second caption pair, leaving "Swipe to move" on screen for the up/down stage.
	/// </summary>
	IEnumerator MakeImage1Transparent()
	{
		instructionalText3.gameObject.SetActive (false);
		instructionalText4.gameObject.SetActive (false);

		yield return null;
	}

	/// <summary>
	/// Hides both arrow images and the second caption pair at the end of the swipe stages.
	/// </summary>
	IEnumerator MakeImage2Transparent()
	{
		centerImage1_1.gameObject.SetActive (false);
		centerImage1_0.gameObject.SetActive (false);
		instructionalText3.gameObject.SetActive (false);
		instructionalText4.gameObject.SetActive (false);

		yield return null;
	}

	/// <summary>
	/// Started from Update when a bullet pass reaches its target. After the first pass (counter 1)
	/// it waits 0.4 s, hides the bullet, moves it back to the start and re-arms the motion; after
	/// the second (counter 2) it waits 1.5 s, clears the screen, waits another 1.5 s and sets
	/// tapToThrowAnimationFinished so Update moves on to the jumps stage.
	/// </summary>
	IEnumerator MakeImage5Transparent()
	{
		bulletAnimCounter++;

		if (bulletAnimCounter >= 2)
		{
			yield return new WaitForSeconds (1.5f);
			centerImage1_1.gameObject.SetActive (false);
			centerImage2_bullet.gameObject.SetActive (false);
			instructionalText1.gameObject.SetActive (false);
			instructionalText2.gameObject.SetActive (false);
			instructionalText3.gameObject.SetActive (false);
			instructionalText4.gameObject.SetActive (false);
			yield return new WaitForSeconds (1.5f);
			tapToThrowAnimationFinished = true;
		} 
		else 
		{
			yield return new WaitForSeconds (0.4f);

			centerImage1_1.gameObject.SetActive (false);
			centerImage2_bullet.gameObject.SetActive (false);

			// Position and timeStarted5 are reset before startBulletAnimation is set, so the
			// replay's first frame starts from the start point with a fresh start time.
			centerImage2_bullet.transform.position = centerImage2StartPos1;
			journeyLength5 = Vector3.Distance(centerImage2StartPos1, centerImage2TargetPos1);
			timeStarted5 = false;
			startBulletAnimation = true;
		}

		yield return null;
	}

	/// <summary>
	/// Shows the left/right captions, makes the arrow images opaque, plays the LR1, LR2, LR3 arrow
	/// frames twice with pauseBetweenAnimations between frames, then hides the second caption pair
	/// and, 1.5 s later, starts SwipeUpDownAnimation itself.
	/// </summary>
	IEnumerator SwipeLeftRightAnimation()
	{
		swipeLeftRightAnimationStarted = true;
		yield return new WaitForSeconds (1.0f);

		instructionalText2.color = new Color (1f, 1f, 0f);
		instructionalText4.color = new Color (1f, 0.0f, 0.0f);

		instructionalText1.text = "Swipe to move";
		instructionalText2.text = "Swipe to move";
		instructionalText3.text = "Left / Right";
		instructionalText4.text = "Left / Right";

		instructionalText1.gameObject.SetActive (true);
		instructionalText2.gameObject.SetActive (true);
		instructionalText3.gameObject.SetActive (true);
		instructionalText4.gameObject.SetActive (true);
		// Opaque white for the animated arrow and opaque black for centerImage1_0, undoing the
		// zero alpha set in Awake.
		alphaCenterImage1 = new Color(1f,1f,1f,1f);
		centerImage1_1.color = alphaCenterImage1;
		alphaCenterImage1 = new Color(0f,0f,0f,1f);
		centerImage1_0.color = alphaCenterImage1;
		alphaCenterImage2 = new Color(1f,1f,1f,1f);
		yield return new WaitForSeconds (1.5f);

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowLR1;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowLR2;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowLR3;

		yield return new WaitForSeconds (0.5f);

		centerImage1_1.sprite = swipeArrow0;

		yield return new WaitForSeconds (0.75f);

		centerImage1_1.sprite = swipeArrow0;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowLR1;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowLR2;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowLR3;

		yield return new WaitForSeconds (0.5f);

		centerImage1_1.sprite = swipeArrow0;

		yield return new WaitForSeconds (1.25f);

		StartCoroutine ("MakeImage1Transparent");

		yield return new WaitForSeconds (1.5f);

		StartCoroutine("SwipeUpDownAnimation");

		yield return null;
	}

	/// <summary>
	/// Replaces only the second caption pair, replays the arrow sequence with the UD frames, then
	/// clears the arrows, centerImage2 and all captions; swipeUpDownAnimationFinished is set 1.5 s
	/// later, which lets Update start the tap stage.
	/// </summary>
	IEnumerator SwipeUpDownAnimation()
	{
		instructionalText4.color = new Color (1f, 0.0f, 0.0f);

		instructionalText3.text = "Faster / Slower";
		instructionalText4.text = "Faster / Slower";

		instructionalText3.gameObject.SetActive (true);
		instructionalText4.gameObject.SetActive (true);
		alphaCenterImage2 = new Color(1f,1f,1f,1f);
		centerImage1_1.color = alphaCenterImage2;
		centerImage1_1.sprite = swipeArrow0;

		yield return new WaitForSeconds (1.5f);

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowUD1;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowUD2;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowUD3;

		yield return new WaitForSeconds (0.5f);

		centerImage1_1.sprite = swipeArrow0;

		yield return new WaitForSeconds (0.75f);

		centerImage1_1.sprite = swipeArrow0;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowUD1;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowUD2;

		yield return new WaitForSeconds (pauseBetweenAnimations);

		centerImage1_1.sprite = swipeArrowUD3;

		yield return new WaitForSeconds (0.5f);

		centerImage1_1.sprite = swipeArrow0;

		yield return new WaitForSeconds (1.25f);

		StartCoroutine ("MakeImage2Transparent");
		centerImage2.gameObject.SetActive (false);
		instructionalText1.gameObject.SetActive (false);
		instructionalText2.gameObject.SetActive (false);
		instructionalText3.gameObject.SetActive (false);
		instructionalText4.gameObject.SetActive (false);

		yield return new WaitForSeconds (1.5f);

		swipeUpDownAnimationFinished = true;

		yield return null;
	}

	/// <summary>
	/// Shows the tap captions and alternates two hand sprites every 0.4 s, then hides the hand,
	/// shows "Destroy!" and arms the bullet motion in Update while flashing the fourth text yellow
	/// and red. Ending this stage is left to MakeImage5Transparent after the second bullet pass.
	/// </summary>
	IEnumerator TapToThrowAnimation()
	{
		tapToThrowAnimationStarted = true;

		instructionalText1.text = "Tap to throw";
		instructionalText2.text = "Tap to throw";
		instructionalText3.text = "Destroy!";
		instructionalText4.text = "Destroy!";

		instructionalText1.gameObject.SetActive (true);
		instructionalText2.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.5f);

		centerImage1_1.sprite = handTap1;
		centerImage1_1.gameObject.SetActive(true);

		yield return new WaitForSeconds (0.4f);

		centerImage1_1.sprite = handTap2;

		yield return new WaitForSeconds (0.4f);

		centerImage1_1.sprite = handTap1;

		yield return new WaitForSeconds (0.4f);

		centerImage1_1.sprite = handTap2;

		yield return new WaitForSeconds (1.5f);

		centerImage1_1.gameObject.SetActive (false);
		instructionalText3.gameObject.SetActive (true);
		instructionalText4.gameObject.SetActive (true);

		// Arms the first bullet pass; the position reset and timeStarted5 = false make Update
		// record a new start time on its next frame.
		startBulletAnimation = true;
		centerImage2_bullet.transform.position = centerImage2StartPos1;
		journeyLength5 = Vector3.Distance(centerImage2StartPos1, centerImage2TargetPos1);
		timeStarted5 = false;
		yield return new WaitForSeconds (0.4f);

		instructionalText4.color = new Color (1f, 1f, 0f);

		yield return new WaitForSeconds (0.4f);

		instructionalText4.color = new Color (1f, 0.0f, 0.0f);

		yield return new WaitForSeconds (0.4f);

		instructionalText4.color = new Color (1f, 1f, 0f);

		yield return new WaitForSeconds (0.4f);

		instructionalText4.color = new Color (1f, 0.0f, 0.0f);
			
		yield return null;
	}

	/// <summary>
	/// Shows the jump captions and ramp sprite in 1 s steps, holds them for 3 s, hides them and
	/// sets the flag that lets Update start the coin stage, about 5 s in all.
	/// </summary>
	IEnumerator HitJumpsAnimation()
	{
		hitJumpsAnimationStarted = true;

		instructionalText1.text = "Hit jumps";
		instructionalText2.text = "Hit jumps";
		instructionalText3.text = "For high score";
		instructionalText4.text = "For high score";

		instructionalText1.gameObject.SetActive (true);
		instructionalText2.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		centerImage1_1.sprite = jumpRampImage;

		centerImage1_1.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		instructionalText3.gameObject.SetActive (true);
		instructionalText4.gameObject.SetActive (true);

		yield return new WaitForSeconds (3.0f);

		instructionalText1.gameObject.SetActive (false);
		instructionalText2.gameObject.SetActive (false);
		instructionalText3.gameObject.SetActive (false);
		instructionalText4.gameObject.SetActive (false);
		centerImage1_1.gameObject.SetActive (false);

		hitJumpsAnimationFinished = true;

		yield return null;
	}

	/// <summary>
	/// Shows the coin captions, using the fifth and sixth texts for the second line, then the coin
	/// image, then the blinking character button, and sets collectCoinsAnimationFinished 2.5 s
	/// after the blinking starts.
	/// </summary>
	IEnumerator CollectCoinsAnimation()
	{
		collectCoinsAnimationStarted = true;

		yield return new WaitForSeconds (1.0f);

		instructionalText1.text = "Collect";
		instructionalText2.text = "Collect";
		instructionalText5.text = "Get more action figures";
		instructionalText6.text = "Get more action figures";

		instructionalText1.gameObject.SetActive (true);
		instructionalText2.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		centerImage1_6.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		instructionalText5.gameObject.SetActive (true);
		instructionalText6.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		centerImage2_charButton.sprite = charButtonRedEyes;
		centerImage2_charButton.gameObject.SetActive (true);
		// CharButtonSwitch first runs 0.5 s from now and then every 0.5 s.
		InvokeRepeating ("CharButtonSwitch", 0.5f, 0.5f);

		yield return new WaitForSeconds (2.5f);

		collectCoinsAnimationFinished = true;

		yield return null;
	}

	/// <summary>
	/// Toggles between the two eye sprites; a sprite matching neither is left unchanged, which is
	/// why the red-eyed sprite is assigned before the repeating call begins.
	/// </summary>
	void CharButtonSwitch()
	{
		if (this.centerImage2_charButton.sprite == this.charButtonRedEyes) {
			this.centerImage2_charButton.sprite = this.charButtonBlueEyes;
		} 
		else {
			if (this.centerImage2_charButton.sprite == this.charButtonBlueEyes) {
				this.centerImage2_charButton.sprite = this.charButtonRedEyes;
			} 
		}
	}
}
