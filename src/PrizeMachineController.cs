using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The prize machine: for coinsForPrizeMachine coins it draws one of the prize-machine characters
/// at random. A locked one is unlocked, saved and selected; an unlocked one is a duplicate.
/// </summary>
public class PrizeMachineController : MonoBehaviour {

	/// <summary>
	/// True while the machine is open. PlayerController reads it to keep the game-over panel
	/// hidden and to skip its after-death coin saves. Static, so it outlives a scene load.
	/// </summary>
	public static bool prizeMachineOpen;

	public GameObject gameOverPanel;
	public GameObject canvasOverlayPMButton;
	public GameObject cashInCoinsButton;
	public GameObject closePrizeMachineButton;
	public GameObject canvasWorldSpace;
	public GameObject prizeMachineBackgroundImage;
	public Button reloadPrizeMachineButton;
	/// <summary>
	/// The same two objects as RestartButton's; each holds a Text component.
	/// </summary>
	public GameObject prizeMachineNameText;
	public GameObject prizeMachineTryAgainOrNewText;
	public Camera prizeMachineCamera;
	public Loader loaderRef;

	/// <summary>
	/// The characters of GameOverPanelController.CheckIfLockedCharIsPrizeMachine, in its order,
	/// and their names as AssignCharacterAndFetchLocalPrice shows them. Both lists must change
	/// together.
	/// </summary>
	static readonly int[] prizeMachineCharacters = { 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 66, 67, 68, 69 };
	static readonly string[] prizeMachineCharacterNames = { "Rex", "Kyle the llama", "Nut job", "Robbert", "The Sergeant", "Caveman", "Mime", "Mountain Man", "Ninja", "Golfer", "Chicken", "Le Chef", "Genghis Khan", "Destructive Baby", "Footballer", "Mr. Rainbow", "Zax", "Mutt", "Luchador", "Nervous Magician", "Clown", "Creepy Clown", "MILALIX Bot", "Rat", "Bill Ding", "Detective", "Penguin", "Disco Jack", "Big Bad Wolf", "Yes Man", "Wizard", "Samurai", "Ping Pong Hero", "Superstar", "Toothless", "Big Mad Sheep", "Robin Hood", "Kicks", "Coyote", "The Law", "Violent Dentist", "Hoops", "Eskimo", "Hipster", "Tennis Dennis", "Plumber", "The Hoff", "Kona", "Italian Stallion", "G.O.A.T." };

	void Start () {
		//Set this to false so if leave level scene with restart button while the machine is open
		//the next game over panel still shows
		prizeMachineOpen = false;
	}

	/// <summary>
	/// The prize-machine option's button. The game-over panel is hidden while the machine is open;
	/// closing turns it back on, and its OnEnable refreshes the prize-machine option.
	/// </summary>
	public void PrizeMachineButtonPress () {
		prizeMachineOpen = true;

		gameOverPanel.SetActive (false);

		prizeMachineCamera.gameObject.SetActive (true);
		canvasOverlayPMButton.SetActive (true);
		canvasWorldSpace.SetActive (true);
		prizeMachineBackgroundImage.SetActive (true);
		closePrizeMachineButton.SetActive (true);

		PrizeMachineReady ();
	}

	/// <summary>
	/// Takes the coins and saves them, then draws a character. The try-again button shows only
	/// while the coins left pay for another draw.
	/// </summary>
	public void CashInCoinsButtonPress () {
		CoinStuff.coinCount -= GameOverPanelController.coinsForPrizeMachine;
		CoinStuff.CoinStuffSave ();

		int prize = UnityEngine.Random.Range (0, prizeMachineCharacters.Length);
		int i = prizeMachineCharacters [prize];

		if (ScrollRectSnapController_CharSelect.lockedArray [i] == 0) {
			ScrollRectSnapController_CharSelect.lockedArray [i] = 1;
			ScrollRectSnapController_CharSelect.previousCharacterSelection = i;
			ScrollRectSnapController_CharSelect.SerializeCharacterSave ();
			ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave (i);
			ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave (i);
			prizeMachineTryAgainOrNewText.GetComponent<Text> ().text = "New!";
		} else {
			loaderRef.PrizeMachineDuplicate ();
			loaderRef.SerializeSecretUnlockVariablesSave ();
			prizeMachineTryAgainOrNewText.GetComponent<Text> ().text = "Try Again!";
		}
		prizeMachineNameText.GetComponent<Text> ().text = prizeMachineCharacterNames [prize];

		cashInCoinsButton.SetActive (false);
		prizeMachineNameText.SetActive (true);
		prizeMachineTryAgainOrNewText.SetActive (true);
		reloadPrizeMachineButton.gameObject.SetActive (CoinStuff.coinCount >= GameOverPanelController.coinsForPrizeMachine);
	}

	/// <summary>
	/// Try again: the machine is made ready for another cash-in.
	/// </summary>
	public void ReloadPrizeMachineButtonPress () {
		PrizeMachineReady ();
	}

	public void ClosePrizeMachineButtonPress () {
		prizeMachineNameText.SetActive (false);
		prizeMachineTryAgainOrNewText.SetActive (false);
		reloadPrizeMachineButton.gameObject.SetActive (false);
		cashInCoinsButton.SetActive (false);
		closePrizeMachineButton.SetActive (false);
		prizeMachineBackgroundImage.SetActive (false);
		canvasWorldSpace.SetActive (false);
		canvasOverlayPMButton.SetActive (false);
		prizeMachineCamera.gameObject.SetActive (false);

		prizeMachineOpen = false;

		gameOverPanel.SetActive (true);
	}

	void PrizeMachineReady () {
		prizeMachineNameText.SetActive (false);
		prizeMachineTryAgainOrNewText.SetActive (false);
		reloadPrizeMachineButton.gameObject.SetActive (false);
		cashInCoinsButton.SetActive (true);
	}
}
