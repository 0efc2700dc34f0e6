/*
 * Holds the state of a MonoBehaviour and declares no behavior of its own. It keeps
 * Inspector-assigned references to a scroll panel, snap buttons, texts, cameras, shaders and many
 * GameObjects, plus class-wide static flags and counters and private slots that code fills at
 * runtime. Unity deserializes the public fields from the scene or prefab before Awake, while
 * private and static fields start at their C# defaults. The per-name fields repeat fixed groups
 * (Pin 1–3, Uni 1–8, Prefab 1–8, PHChar 1–8), and 22 of the names also get Panel groups. Because
 * the class is partial, every partial declaration of the type shares these fields.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ScrollRectSnapController_CharSelect : MonoBehaviour
{
	/// <summary>
	/// Public fields of Unity types such as RectTransform, Button and GameObject are serialized by
	/// field name and filled from the scene or prefab before Awake runs, so every callback can read
	/// them. A slot left empty in the Inspector compares equal to null, and reading a member
	/// through it throws UnassignedReferenceException. buttonArray below is an array, so Unity
	/// gives it an empty array rather than null when nothing is assigned, and a loop over it then
	/// runs zero times.
	/// </summary>
	public RectTransform scrollPanel;
	//the rect for scrollable panel
	public Button[] buttonArray;
	// all the buttons/images we want to snap to
	public RectTransform centerObjectToCompare;
	//center object to compare distance to other buttons/images
	static public bool charSelectorOpen;
	/// <summary>
	/// Static fields like this one and charSelectorOpen just above are not serialized and not shown
	/// in the Inspector. One value is shared by every instance, and any class can read or write it
	/// as ScrollRectSnapController_CharSelect.previousCharacterSelection. The initializer sets 1
	/// once, when the type is first used, not each time a scene loads or a component is created, so
	/// a value written earlier survives scene loads within one run. charSelectorOpen has no
	/// initializer and starts false.
	/// </summary>
	static public int previousCharacterSelection = 1;

	/// <summary>
	/// These references are typed as GameObject rather than as a component, so each holds the whole
	/// object. SetActive works on the field directly, but reaching a component on the object, such
	/// as a Button on charSelectCloseButton or screenshotButton, takes a GetComponent call.
	/// Deactivating an object also hides all of its children, whatever their own active flags say.
	/// </summary>
	public GameObject prizeMachine;
	public GameObject canvas;
	public GameObject charSelectCanvas;
	public GameObject charSelect;
	public GameObject charSelectBackgroundImage;
	public GameObject charSelectCloseButton;
	public GameObject screenshotButton;


	/// <summary>
	/// There are twenty-two info panel slots, one per name. The same 22 names, from pig through
	/// armchair, are the only ones that also have Panel groups further down (pigPanelPHPin1,
	/// yetiPanelPHUni1, pigPanel1 and so on). Each slot is assigned separately in the Inspector and
	/// is not collected into an array, so code that wants all of them has to name each field.
	/// </summary>
	public GameObject pigInfoPanel;
	public GameObject yetiInfoPanel;
	public GameObject sheriffInfoPanel;
	public GameObject godfatherInfoPanel;
	public GameObject lumberjackInfoPanel;
	public GameObject rockstarInfoPanel;
	public GameObject pilotInfoPanel;
	public GameObject stewartInfoPanel;
	public GameObject policeInfoPanel;
	public GameObject fireInfoPanel;
	public GameObject vikingInfoPanel;
	public GameObject mormonInfoPanel;
	public GameObject hunterInfoPanel;
	public GameObject sasqInfoPanel;
	public GameObject grimInfoPanel;
	public GameObject jackInfoPanel;
	public GameObject queenInfoPanel;
	public GameObject kingInfoPanel;
	public GameObject sharksuitInfoPanel;
	public GameObject couchInfoPanel;
	public GameObject flickInfoPanel;
	public GameObject armchairInfoPanel;

	/// <summary>
	/// playerArray and the numbered fields player1 through player73 below are separate serialized
	/// entries. Filling one in the Inspector does not fill the other, and reordering the array does
	/// not change which object any playerN field holds. Like other public arrays, playerArray
	/// deserializes to an empty array, never null, when nothing is assigned.
	/// </summary>
	public GameObject[] playerArray;

	public GameObject dice;
	/// <summary>
	/// player1 through player73 are 73 single GameObject fields, numbered from 1 with no player0.
	/// That is the same count as the pin prefab fields and the PHPin groups below. Each slot is set
	/// by hand in the Inspector, and any empty one compares equal to null.
	/// </summary>
	public GameObject player1;
	public GameObject player2;
	public GameObject player3;
	public GameObject player4;
	public GameObject player5;
	public GameObject player6;
	public GameObject player7;
	public GameObject player8;
	public GameObject player9;
	public GameObject player10;
	public GameObject player11;
	public GameObject player12;
	public GameObject player13;
	public GameObject player14;
	public GameObject player15;
	public GameObject player16;
	public GameObject player17;
	public GameObject player18;
	public GameObject player19;
	public GameObject player20;
	public GameObject player21;
	public GameObject player22;
	public GameObject player23;
	public GameObject player24;
	public GameObject player25;
	public GameObject player26;
	public GameObject player27;
	public GameObject player28;
	public GameObject player29;
	public GameObject player30;
	public GameObject player31;
	public GameObject player32;
	public GameObject player33;
	public GameObject player34;
	public GameObject player35;
	public GameObject player36;
	public GameObject player37;
	public GameObject player38;
	public GameObject player39;
	public GameObject player40;
	public GameObject player41;
	public GameObject player42;
	public GameObject player43;
	public GameObject player44;
	public GameObject player45;
	public GameObject player46;
	public GameObject player47;
	public GameObject player48;
	public GameObject player49;
	public GameObject player50;
	public GameObject player51;
	public GameObject player52;
	public GameObject player53;
	public GameObject player54;
	public GameObject player55;
	public GameObject player56;
	public GameObject player57;
	public GameObject player58;
	public GameObject player59;
	public GameObject player60;
	public GameObject player61;
	public GameObject player62;
	public GameObject player63;
	public GameObject player64;
	public GameObject player65;
	public GameObject player66;
	public GameObject player67;
	public GameObject player68;
	public GameObject player69;
	public GameObject player70;
	public GameObject player71;
	public GameObject player72;
	/// <summary>
	/// player73 closes the run. Unity lists serialized fields in declaration order, so a new
	/// numbered field added after it shows up last in the Inspector.
	/// </summary>
	public GameObject player73;

	/// <summary>
	/// These three are Button components, not GameObjects, so onClick and interactable are
	/// reachable directly. Showing or hiding one goes through its gameObject property.
	/// </summary>
	public Button playButton;
	public Button buyButton;
	public Button questionMarkButton;

	/// <summary>
	/// nameTextArray is a serialized array, so it deserializes to an empty array, not null, when
	/// left unassigned. The three single Text fields that follow are independent slots and compare
	/// equal to null when empty. Text here is the legacy UnityEngine.UI.Text component brought in
	/// by the using directive above.
	/// </summary>
	public Text[] nameTextArray;
	public Text charCountText;
	public Text charSelectBuyButtonPriceText;
	public Text buyPigPriceText;

	/// <summary>
	/// These three static ints have no initializer, so they start at 0 and are shared class-wide.
	/// As statics they are neither serialized nor shown in the Inspector, and they keep their
	/// values across scene loads within one run. buttonArrayLength does not follow
	/// buttonArray.Length by itself; it holds only what code stores in it.
	/// </summary>
	public static int buttonArrayLength;
	public static int characterStatic;
	public static int jugglingObjectsStatic;

	/// <summary>
	/// pigForPigInfoPanel is a single GameObject slot, separate from pigInfoPanel and from every
	/// pig PH or prefab field. The Inspector assigns each of them on its own.
	/// </summary>
	public GameObject pigForPigInfoPanel;
	/// <summary>
	/// mainCameraDuplicate and mainCamera are two independent Camera references, each set in the
	/// Inspector. Either can point at any camera, and neither is found by tag the way Camera.main
	/// is.
	/// </summary>
	public Camera mainCameraDuplicate;
	public Camera mainCamera;
	/// <summary>
	/// A public field of type GameOverPanelController. Other members see whatever the Inspector or
	/// code stored in it, and it is null while nothing has been.
	/// </summary>
	public GameOverPanelController gameOverPanelControllerRef;

	/// <summary>
	/// Keeping Shader assets in serialized fields makes the build include them, so code can hand
	/// these to a material at runtime. Shader.Find by name only finds shaders that were included in
	/// the build some other way.
	/// </summary>
	public Shader mobileDiffuseShader;
	public Shader unlitShader;
	public Shader transparentShader;
	/// <summary>
	/// localPricePig and the other localPrice fields are private strings, so Unity does not
	/// serialize them. Each starts as null on every new instance and holds only what code assigns.
	/// In C#, string concatenation treats null as empty, so "" + localPricePig yields "" until a
	/// value is set.
	/// </summary>
	private string localPricePig;

	/// <summary>
	/// Fifty more private price strings follow localPricePig, 51 in all, and each starts as null.
	/// Their spelling differs from the GameObject fields for the same names: localPriceKyleTheLlama
	/// against kylethellamaPHPin1, and localPriceYesMan against yesmanPrefab1. A case-sensitive
	/// search on one spelling misses the other.
	/// </summary>
	private string localPriceTrex;
	private string localPriceKyleTheLlama;
	private string localPriceSquirrel;
	private string localPriceRobber;
	private string localPriceArmyDude;
	private string localPriceCaveman;
	private string localPriceMime;
	private string localPriceMountainMan;
	private string localPriceNinja;
	private string localPriceGolfer;
	private string localPriceChicken;
	private string localPriceCook;
	private string localPriceGenghis;
	private string localPriceBaby;
	private string localPriceFootballer;
	private string localPriceUnicorn;
	private string localPriceAlien;
	private string localPriceDog;
	private string localPriceLuchador;
	private string localPriceMagician;
	private string localPriceClown;
	private string localPriceCreepyClown;
	private string localPriceBot;
	private string localPriceRat;
	private string localPriceConstruction;
	private string localPriceDetective;
	private string localPricePenguin;
	private string localPriceDisco;
	private string localPriceWolf;
	private string localPriceYesMan;
	private string localPriceWizard;
	private string localPriceSamurai;
	private string localPricePingPong;
	private string localPriceElvis;
	private string localPriceHockey;
	private string localPriceSheep;
	private string localPriceRobinHood;
	private string localPriceSoccer;
	private string localPriceCoyote;
	private string localPriceJudge;
	private string localPriceDentist;
	private string localPriceBasketball;
	private string localPriceEskimo;
	private string localPriceHipster;
	private string localPriceTennis;
	private string localPricePlumber;
	private string localPriceLifeguard;
	private string localPriceKona;
	private string localPriceMuscles;
	private string localPriceSurfer;

	/// <summary>
	/// The type is written fully qualified, but it is the same ScrollRect type the using
	/// UnityEngine.UI directive already brings in. Whatever the field's name says, it references
	/// the whole ScrollRect component, so its horizontal, vertical, velocity and content members
	/// are all reachable through it.
	/// </summary>
	public UnityEngine.UI.ScrollRect panelScrollDirection;
	/// <summary>
	/// pressedBuyButton is static, so one value serves all instances and survives scene loads
	/// within a run. The explicit false equals the default for bool, and it is applied once at type
	/// initialization, not each time a component is created.
	/// </summary>
	public static bool pressedBuyButton = false;
	/// <summary>
	/// scrollRectTurnedOn has no initializer and starts false. As a static it is shared by all
	/// instances, is not serialized, and never appears in the Inspector.
	/// </summary>
	public static bool scrollRectTurnedOn;

	/// <summary>
	/// uniPrefab1 through uniPrefab8 are eight numbered slots with no slot 0. Every Uni group
	/// further down, such as cowPHUni1 to cowPHUni8 and cowUni1 to cowUni8, uses the same 1-to-8
	/// numbering.
	/// </summary>
	public GameObject uniPrefab1;
	public GameObject uniPrefab2;
	public GameObject uniPrefab3;
	public GameObject uniPrefab4;
	public GameObject uniPrefab5;
	public GameObject uniPrefab6;
	public GameObject uniPrefab7;
	public GameObject uniPrefab8;

	/// <summary>
	/// There are seventy-three pin prefab fields, one per name, and they are not in alphabetical
	/// order: babyPinPrefab comes first and armchairPinPrefab last. Unity shows serialized fields
	/// in declaration order but matches stored values by field name. Moving these lines only
	/// reorders the Inspector, while renaming one drops its assigned prefab unless
	/// FormerlySerializedAs carries the old name.
	/// </summary>
	public GameObject babyPinPrefab;
	public GameObject genghisPinPrefab;
	public GameObject cookPinPrefab;
	public GameObject chickenPinPrefab;
	public GameObject golferPinPrefab;
	public GameObject ninjaPinPrefab;
	public GameObject yetiPinPrefab;
	public GameObject mountainManPinPrefab;
	public GameObject mimePinPrefab;
	public GameObject cavemanPinPrefab;
	public GameObject armyDudePinPrefab;
	public GameObject robberPinPrefab;
	public GameObject squirrelPinPrefab;
	public GameObject kylethellamaPinPrefab;
	public GameObject trexPinPrefab;
	public GameObject pigPinPrefab;
	public GameObject cowPinPrefab;
	public GameObject footballerPinPrefab;
	public GameObject unicornPinPrefab;
	public GameObject alienPinPrefab;
	public GameObject dogPinPrefab;
	public GameObject luchadorPinPrefab;
	public GameObject magicianPinPrefab;
	public GameObject clownPinPrefab;
	public GameObject creepyClownPinPrefab;
	public GameObject botPinPrefab;
	public GameObject ratPinPrefab;
	public GameObject sheriffPinPrefab;
	public GameObject constructionPinPrefab;
	public GameObject detectivePinPrefab;
	public GameObject penguinPinPrefab;
	public GameObject discoPinPrefab;
	public GameObject wolfPinPrefab;
	public GameObject yesManPinPrefab;
	public GameObject wizardPinPrefab;
	public GameObject samuraiPinPrefab;
	public GameObject pingpongPinPrefab;
	public GameObject elvisPinPrefab;
	public GameObject hockeyPinPrefab;
	public GameObject sheepPinPrefab;
	public GameObject robinhoodPinPrefab;
	public GameObject soccerPinPrefab;
	public GameObject coyotePinPrefab;
	public GameObject judgePinPrefab;
	public GameObject dentistPinPrefab;
	public GameObject basketballPinPrefab;
	public GameObject eskimoPinPrefab;
	public GameObject hipsterPinPrefab;
	public GameObject tennisPinPrefab;
	public GameObject plumberPinPrefab;
	public GameObject godfatherPinPrefab;
	public GameObject lumberjackPinPrefab;
	public GameObject rockstarPinPrefab;
	public GameObject pilotPinPrefab;
	public GameObject stewartPinPrefab;
	public GameObject policePinPrefab;
	public GameObject firePinPrefab;
	public GameObject vikingPinPrefab;
	public GameObject mormonPinPrefab;
	public GameObject hunterPinPrefab;
	public GameObject sasqPinPrefab;
	public GameObject grimPinPrefab;
	public GameObject jackPinPrefab;
	public GameObject queenPinPrefab;
	public GameObject kingPinPrefab;
	public GameObject lifeguardPinPrefab;
	public GameObject konaPinPrefab;
	public GameObject musclesPinPrefab;
	public GameObject surferPinPrefab;
	public GameObject sharksuitPinPrefab;
	public GameObject couchPinPrefab;
	public GameObject flickPinPrefab;
	public GameObject armchairPinPrefab;



	/// <summary>
	/// From here each name repeats the same shape: three PHPin fields numbered 1 to 3, then eight
	/// PHUni fields numbered 1 to 8. cowPHPin1-3 and cowPHUni1-8 line up by name with the private
	/// cowPin1-3, cow1-8 and cowUni1-8 further down. They also line up with Cow1Prefab to
	/// Cow8Prefab, with cowPHChar1-8, and with cowPinPrefab above.
	/// </summary>
	public GameObject cowPHPin1;
	public GameObject cowPHPin2;
	public GameObject cowPHPin3;

	/// <summary>
	/// cowPHUni1 to cowPHUni8 are numbered like uniPrefab1 to uniPrefab8 above, 1 through 8. Each
	/// one is its own Inspector slot and compares equal to null when left empty.
	/// </summary>
	public GameObject cowPHUni1;
	public GameObject cowPHUni2;
	public GameObject cowPHUni3;
	public GameObject cowPHUni4;
	public GameObject cowPHUni5;
	public GameObject cowPHUni6;
	public GameObject cowPHUni7;
	public GameObject cowPHUni8;

	/// <summary>
	/// pigPHPin1-3 and pigPHUni1-8 pair with the private pigPin1-3, pig1-8 and pigUni1-8, with
	/// pigPrefab1-8 and with pigPHChar1-8. Pig is one of the 22 names that also has a second, Panel
	/// set of the same shape, which comes right after.
	/// </summary>
	public GameObject pigPHPin1;
	public GameObject pigPHPin2;
	public GameObject pigPHPin3;

	public GameObject pigPHUni1;
	public GameObject pigPHUni2;
	public GameObject pigPHUni3;
	public GameObject pigPHUni4;
	public GameObject pigPHUni5;
	public GameObject pigPHUni6;
	public GameObject pigPHUni7;
	public GameObject pigPHUni8;

	/// <summary>
	/// The pig Panel set mirrors the plain set one for one. pigPanelPHPin1-3 and pigPanelPHUni1-8
	/// are here, pigPanelPHChar1-8 comes further down, and the private pigPanelPin1-3, pigPanel1-8
	/// and pigPanelUni1-8 come last. pigInfoPanel near the top is this name's info panel slot.
	/// </summary>
	public GameObject pigPanelPHPin1;
	public GameObject pigPanelPHPin2;
	public GameObject pigPanelPHPin3;

	public GameObject pigPanelPHUni1;
	public GameObject pigPanelPHUni2;
	public GameObject pigPanelPHUni3;
	public GameObject pigPanelPHUni4;
	public GameObject pigPanelPHUni5;
	public GameObject pigPanelPHUni6;
	public GameObject pigPanelPHUni7;
	public GameObject pigPanelPHUni8;

	/// <summary>
	/// trexPHPin1-3 and trexPHUni1-8 pair by name with the private trexPin1-3, trex1-8 and
	/// trexUni1-8. They also pair with trex1Prefab to trex8Prefab, whose number sits before the
	/// word Prefab, and with trexPHChar1-8.
	/// </summary>
	public GameObject trexPHPin1;
	public GameObject trexPHPin2;
	public GameObject trexPHPin3;

	public GameObject trexPHUni1;
	public GameObject trexPHUni2;
	public GameObject trexPHUni3;
	public GameObject trexPHUni4;
	public GameObject trexPHUni5;
	public GameObject trexPHUni6;
	public GameObject trexPHUni7;
	public GameObject trexPHUni8;

	/// <summary>
	/// Every GameObject field for this name writes kylethellama in lowercase (kylethellamaPHPin1,
	/// kylethellama1Prefab, kylethellamaPHChar1, kylethellamaPin1, kylethellamaPinPrefab). The
	/// price string alone uses localPriceKyleTheLlama.
	/// </summary>
	public GameObject kylethellamaPHPin1;
	public GameObject kylethellamaPHPin2;
	public GameObject kylethellamaPHPin3;

	public GameObject kylethellamaPHUni1;
	public GameObject kylethellamaPHUni2;
	public GameObject kylethellamaPHUni3;
	public GameObject kylethellamaPHUni4;
	public GameObject kylethellamaPHUni5;
	public GameObject kylethellamaPHUni6;
	public GameObject kylethellamaPHUni7;
	public GameObject kylethellamaPHUni8;

	/// <summary>
	/// squirrelPHPin1-3 and squirrelPHUni1-8 have private counterparts squirrelPin1-3 and
	/// squirrelUni1-8. The private squirrel1-8 line up with squirrel1Prefab to squirrel8Prefab and
	/// with squirrelPHChar1-8.
	/// </summary>
	public GameObject squirrelPHPin1;
	public GameObject squirrelPHPin2;
	public GameObject squirrelPHPin3;

	public GameObject squirrelPHUni1;
	public GameObject squirrelPHUni2;
	public GameObject squirrelPHUni3;
	public GameObject squirrelPHUni4;
	public GameObject squirrelPHUni5;
	public GameObject squirrelPHUni6;
	public GameObject squirrelPHUni7;
	public GameObject squirrelPHUni8;

	/// <summary>
	/// The same three-plus-eight shape holds for robber. Its prefabs are robber1Prefab to
	/// robber8Prefab, and its private slots are robberPin1-3, robber1-8 and robberUni1-8.
	/// </summary>
	public GameObject robberPHPin1;
	public GameObject robberPHPin2;
	public GameObject robberPHPin3;

	public GameObject robberPHUni1;
	public GameObject robberPHUni2;
	public GameObject robberPHUni3;
	public GameObject robberPHUni4;
	public GameObject robberPHUni5;
	public GameObject robberPHUni6;
	public GameObject robberPHUni7;
	public GameObject robberPHUni8;

	/// <summary>
	/// armyDude keeps the capital D in every group (armyDudePHPin1, armyDude1Prefab,
	/// armyDudePHChar1, armyDudePin1, armyDudePinPrefab). C# names are case-sensitive, so searches
	/// and references must use that exact case.
	/// </summary>
	public GameObject armyDudePHPin1;
	public GameObject armyDudePHPin2;
	public GameObject armyDudePHPin3;

	public GameObject armyDudePHUni1;
	public GameObject armyDudePHUni2;
	public GameObject armyDudePHUni3;
	public GameObject armyDudePHUni4;
	public GameObject armyDudePHUni5;
	public GameObject armyDudePHUni6;
	public GameObject armyDudePHUni7;
	public GameObject armyDudePHUni8;

	/// <summary>
	/// caveman is the last name whose prefabs put the number before the word Prefab (caveman1Prefab
	/// to caveman8Prefab). Its PH, Char and private groups still put the number last, as
	/// cavemanPHPin1 and cavemanUni1 show.
	/// </summary>
	public GameObject cavemanPHPin1;
	public GameObject cavemanPHPin2;
	public GameObject cavemanPHPin3;

	public GameObject cavemanPHUni1;
	public GameObject cavemanPHUni2;
	public GameObject cavemanPHUni3;
	public GameObject cavemanPHUni4;
	public GameObject cavemanPHUni5;
	public GameObject cavemanPHUni6;
	public GameObject cavemanPHUni7;
	public GameObject cavemanPHUni8;

	/// <summary>
	/// mimePHPin1-3 and mimePHUni1-8 go with mimePrefab1-8. That is the first prefab group to put
	/// the number after the word Prefab, and every later name does the same.
	/// </summary>
	public GameObject mimePHPin1;
	public GameObject mimePHPin2;
	public GameObject mimePHPin3;

	public GameObject mimePHUni1;
	public GameObject mimePHUni2;
	public GameObject mimePHUni3;
	public GameObject mimePHUni4;
	public GameObject mimePHUni5;
	public GameObject mimePHUni6;
	public GameObject mimePHUni7;
	public GameObject mimePHUni8;

	/// <summary>
	/// mountainMan keeps its capital M across mountainManPHPin1, mountainManPrefab1,
	/// mountainManPHChar1, mountainManPin1 and the price string localPriceMountainMan.
	/// </summary>
	public GameObject mountainManPHPin1;
	public GameObject mountainManPHPin2;
	public GameObject mountainManPHPin3;

	public GameObject mountainManPHUni1;
	public GameObject mountainManPHUni2;
	public GameObject mountainManPHUni3;
	public GameObject mountainManPHUni4;
	public GameObject mountainManPHUni5;
	public GameObject mountainManPHUni6;
	public GameObject mountainManPHUni7;
	public GameObject mountainManPHUni8;

	/// <summary>
	/// yeti is the second name with a Panel set. yetiPHPin1-3 and yetiPHUni1-8 here are followed by
	/// yetiPanelPHPin1-3 and yetiPanelPHUni1-8, and yetiInfoPanel near the top is its info panel
	/// slot.
	/// </summary>
	public GameObject yetiPHPin1;
	public GameObject yetiPHPin2;
	public GameObject yetiPHPin3;

	public GameObject yetiPHUni1;
	public GameObject yetiPHUni2;
	public GameObject yetiPHUni3;
	public GameObject yetiPHUni4;
	public GameObject yetiPHUni5;
	public GameObject yetiPHUni6;
	public GameObject yetiPHUni7;
	public GameObject yetiPHUni8;

	/// <summary>
	/// yetiPanelPHPin1-3 and yetiPanelPHUni1-8 correspond to yetiPanelPHChar1-8 and to the private
	/// yetiPanelPin1-3, yetiPanel1-8 and yetiPanelUni1-8. yetiPrefab1-8 is the only prefab group
	/// declared for this name.
	/// </summary>
	public GameObject yetiPanelPHPin1;
	public GameObject yetiPanelPHPin2;
	public GameObject yetiPanelPHPin3;

	public GameObject yetiPanelPHUni1;
	public GameObject yetiPanelPHUni2;
	public GameObject yetiPanelPHUni3;
	public GameObject yetiPanelPHUni4;
	public GameObject yetiPanelPHUni5;
	public GameObject yetiPanelPHUni6;
	public GameObject yetiPanelPHUni7;
	public GameObject yetiPanelPHUni8;

	/// <summary>
	/// For ninja, the PH, prefab and Char groups hold 27 public fields (3 + 8 + 8 + 8), and
	/// ninjaPinPrefab makes 28. Each one is a separate Inspector slot that has to be assigned by
	/// hand.
	/// </summary>
	public GameObject ninjaPHPin1;
	public GameObject ninjaPHPin2;
	public GameObject ninjaPHPin3;

	public GameObject ninjaPHUni1;
	public GameObject ninjaPHUni2;
	public GameObject ninjaPHUni3;
	public GameObject ninjaPHUni4;
	public GameObject ninjaPHUni5;
	public GameObject ninjaPHUni6;
	public GameObject ninjaPHUni7;
	public GameObject ninjaPHUni8;

	/// <summary>
	/// golfer follows the common shape: 3 pins, 8 Uni, 8 prefabs and 8 Char. Its private fields are
	/// golferPin1-3, golfer1-8 and golferUni1-8, golferPinPrefab is its pin prefab, and
	/// localPriceGolfer is its price string.
	/// </summary>
	public GameObject golferPHPin1;
	public GameObject golferPHPin2;
	public GameObject golferPHPin3;

	public GameObject golferPHUni1;
	public GameObject golferPHUni2;
	public GameObject golferPHUni3;
	public GameObject golferPHUni4;
	public GameObject golferPHUni5;
	public GameObject golferPHUni6;
	public GameObject golferPHUni7;
	public GameObject golferPHUni8;

	/// <summary>
	/// chickenPHPin1-3 and chickenPHUni1-8 match the private chickenPin1-3 and chickenUni1-8.
	/// chickenPrefab1-8 and chickenPHChar1-8 share their numbering with the private chicken1-8.
	/// </summary>
	public GameObject chickenPHPin1;
	public GameObject chickenPHPin2;
	public GameObject chickenPHPin3;

	public GameObject chickenPHUni1;
	public GameObject chickenPHUni2;
	public GameObject chickenPHUni3;
	public GameObject chickenPHUni4;
	public GameObject chickenPHUni5;
	public GameObject chickenPHUni6;
	public GameObject chickenPHUni7;
	public GameObject chickenPHUni8;

	/// <summary>
	/// cook uses the plain set only. Its fields are cookPHPin1-3, cookPHUni1-8, cookPrefab1-8 and
	/// cookPHChar1-8, with the private cookPin1-3, cook1-8 and cookUni1-8.
	/// </summary>
	public GameObject cookPHPin1;
	public GameObject cookPHPin2;
	public GameObject cookPHPin3;

	public GameObject cookPHUni1;
	public GameObject cookPHUni2;
	public GameObject cookPHUni3;
	public GameObject cookPHUni4;
	public GameObject cookPHUni5;
	public GameObject cookPHUni6;
	public GameObject cookPHUni7;
	public GameObject cookPHUni8;

	/// <summary>
	/// genghisPHPin1-3 and genghisPHUni1-8 sit alongside genghisPinPrefab, genghisPrefab1-8,
	/// genghisPHChar1-8 and localPriceGenghis. All of them are written in lowercase after the first
	/// letter g.
	/// </summary>
	public GameObject genghisPHPin1;
	public GameObject genghisPHPin2;
	public GameObject genghisPHPin3;

	public GameObject genghisPHUni1;
	public GameObject genghisPHUni2;
	public GameObject genghisPHUni3;
	public GameObject genghisPHUni4;
	public GameObject genghisPHUni5;
	public GameObject genghisPHUni6;
	public GameObject genghisPHUni7;
	public GameObject genghisPHUni8;

	/// <summary>
	/// For baby, the public groups hold 27 fields and the private groups babyPin1-3, baby1-8 and
	/// babyUni1-8 hold 19 more. The private ones always start null.
	/// </summary>
	public GameObject babyPHPin1;
	public GameObject babyPHPin2;
	public GameObject babyPHPin3;

	public GameObject babyPHUni1;
	public GameObject babyPHUni2;
	public GameObject babyPHUni3;
	public GameObject babyPHUni4;
	public GameObject babyPHUni5;
	public GameObject babyPHUni6;
	public GameObject babyPHUni7;
	public GameObject babyPHUni8;

	/// <summary>
	/// footballerPHPin1-3 and footballerPHUni1-8 pair with footballerPrefab1-8 and
	/// footballerPHChar1-8. The private footballerPin1-3, footballer1-8 and footballerUni1-8 follow
	/// the same numbering.
	/// </summary>
	public GameObject footballerPHPin1;
	public GameObject footballerPHPin2;
	public GameObject footballerPHPin3;

	public GameObject footballerPHUni1;
	public GameObject footballerPHUni2;
	public GameObject footballerPHUni3;
	public GameObject footballerPHUni4;
	public GameObject footballerPHUni5;
	public GameObject footballerPHUni6;
	public GameObject footballerPHUni7;
	public GameObject footballerPHUni8;

	/// <summary>
	/// The Uni group for unicorn is unicornPHUni1-8 and its private twin is unicornUni1-8. A search
	/// for "unicorn" alone also matches unicornPrefab1-8, unicornPHChar1-8 and unicornPinPrefab.
	/// </summary>
	public GameObject unicornPHPin1;
	public GameObject unicornPHPin2;
	public GameObject unicornPHPin3;

	public GameObject unicornPHUni1;
	public GameObject unicornPHUni2;
	public GameObject unicornPHUni3;
	public GameObject unicornPHUni4;
	public GameObject unicornPHUni5;
	public GameObject unicornPHUni6;
	public GameObject unicornPHUni7;
	public GameObject unicornPHUni8;

	/// <summary>
	/// alienPHPin1-3 and alienPHUni1-8 pair with the private alienPin1-3 and alienUni1-8.
	/// alienPrefab1-8, alienPHChar1-8 and alien1-8 all count 1 to 8.
	/// </summary>
	public GameObject alienPHPin1;
	public GameObject alienPHPin2;
	public GameObject alienPHPin3;

	public GameObject alienPHUni1;
	public GameObject alienPHUni2;
	public GameObject alienPHUni3;
	public GameObject alienPHUni4;
	public GameObject alienPHUni5;
	public GameObject alienPHUni6;
	public GameObject alienPHUni7;
	public GameObject alienPHUni8;

	/// <summary>
	/// dogPHPin1-3 and dogPHUni1-8 go with dogPrefab1-8, dogPHChar1-8 and dogPinPrefab. The private
	/// dogPin1-3, dog1-8 and dogUni1-8 keep the same numbers.
	/// </summary>
	public GameObject dogPHPin1;
	public GameObject dogPHPin2;
	public GameObject dogPHPin3;

	public GameObject dogPHUni1;
	public GameObject dogPHUni2;
	public GameObject dogPHUni3;
	public GameObject dogPHUni4;
	public GameObject dogPHUni5;
	public GameObject dogPHUni6;
	public GameObject dogPHUni7;
	public GameObject dogPHUni8;

	/// <summary>
	/// luchador follows the plain three-plus-eight shape. Its companions are luchadorPrefab1-8,
	/// luchadorPHChar1-8, the private luchadorPin1-3, luchador1-8 and luchadorUni1-8, and
	/// localPriceLuchador.
	/// </summary>
	public GameObject luchadorPHPin1;
	public GameObject luchadorPHPin2;
	public GameObject luchadorPHPin3;

	public GameObject luchadorPHUni1;
	public GameObject luchadorPHUni2;
	public GameObject luchadorPHUni3;
	public GameObject luchadorPHUni4;
	public GameObject luchadorPHUni5;
	public GameObject luchadorPHUni6;
	public GameObject luchadorPHUni7;
	public GameObject luchadorPHUni8;

	/// <summary>
	/// magicianPHPin1-3 and magicianPHUni1-8 match the private magicianPin1-3 and magicianUni1-8.
	/// magicianPrefab1-8 and magicianPHChar1-8 share their numbering with magician1-8.
	/// </summary>
	public GameObject magicianPHPin1;
	public GameObject magicianPHPin2;
	public GameObject magicianPHPin3;

	public GameObject magicianPHUni1;
	public GameObject magicianPHUni2;
	public GameObject magicianPHUni3;
	public GameObject magicianPHUni4;
	public GameObject magicianPHUni5;
	public GameObject magicianPHUni6;
	public GameObject magicianPHUni7;
	public GameObject magicianPHUni8;

	/// <summary>
	/// clownPHPin1-3 and clownPHUni1-8 are separate from the creepyClown groups that follow. A
	/// plain search for "clown" is case-sensitive and skips creepyClown, while a case-insensitive
	/// one matches both names.
	/// </summary>
	public GameObject clownPHPin1;
	public GameObject clownPHPin2;
	public GameObject clownPHPin3;

	public GameObject clownPHUni1;
	public GameObject clownPHUni2;
	public GameObject clownPHUni3;
	public GameObject clownPHUni4;
	public GameObject clownPHUni5;
	public GameObject clownPHUni6;
	public GameObject clownPHUni7;
	public GameObject clownPHUni8;

	/// <summary>
	/// creepyClown keeps its capital C in creepyClownPHPin1, creepyClownPrefab1,
	/// creepyClownPHChar1, creepyClownPin1, creepyClownPinPrefab and localPriceCreepyClown.
	/// </summary>
	public GameObject creepyClownPHPin1;
	public GameObject creepyClownPHPin2;
	public GameObject creepyClownPHPin3;

	public GameObject creepyClownPHUni1;
	public GameObject creepyClownPHUni2;
	public GameObject creepyClownPHUni3;
	public GameObject creepyClownPHUni4;
	public GameObject creepyClownPHUni5;
	public GameObject creepyClownPHUni6;
	public GameObject creepyClownPHUni7;
	public GameObject creepyClownPHUni8;

	/// <summary>
	/// botPHPin1-3 and botPHUni1-8 go with botPrefab1-8, botPHChar1-8 and botPinPrefab. The private
	/// botPin1-3, bot1-8 and botUni1-8 mirror them by name.
	/// </summary>
	public GameObject botPHPin1;
	public GameObject botPHPin2;
	public GameObject botPHPin3;

	public GameObject botPHUni1;
	public GameObject botPHUni2;
	public GameObject botPHUni3;
	public GameObject botPHUni4;
	public GameObject botPHUni5;
	public GameObject botPHUni6;
	public GameObject botPHUni7;
	public GameObject botPHUni8;

	/// <summary>
	/// ratPHPin1-3 and ratPHUni1-8 pair with ratPrefab1-8, ratPHChar1-8 and the private ratPin1-3,
	/// rat1-8 and ratUni1-8. The short name also appears inside others, for example pirate would
	/// match, so an exact-name search works better.
	/// </summary>
	public GameObject ratPHPin1;
	public GameObject ratPHPin2;
	public GameObject ratPHPin3;

	public GameObject ratPHUni1;
	public GameObject ratPHUni2;
	public GameObject ratPHUni3;
	public GameObject ratPHUni4;
	public GameObject ratPHUni5;
	public GameObject ratPHUni6;
	public GameObject ratPHUni7;
	public GameObject ratPHUni8;

	/// <summary>
	/// sheriff is the third name with a Panel set. sheriffPHPin1-3 and sheriffPHUni1-8 come first
	/// and sheriffPanelPHPin1-3 and sheriffPanelPHUni1-8 follow, while sheriffInfoPanel and
	/// sheriffPinPrefab sit in the earlier lists.
	/// </summary>
	public GameObject sheriffPHPin1;
	public GameObject sheriffPHPin2;
	public GameObject sheriffPHPin3;

	public GameObject sheriffPHUni1;
	public GameObject sheriffPHUni2;
	public GameObject sheriffPHUni3;
	public GameObject sheriffPHUni4;
	public GameObject sheriffPHUni5;
	public GameObject sheriffPHUni6;
	public GameObject sheriffPHUni7;
	public GameObject sheriffPHUni8;

	/// <summary>
	/// The sheriff Panel set matches sheriffPanelPHChar1-8 and the private sheriffPanelPin1-3,
	/// sheriffPanel1-8 and sheriffPanelUni1-8. sheriffPrefab1-8 is the only prefab group for
	/// sheriff.
	/// </summary>
	public GameObject sheriffPanelPHPin1;
	public GameObject sheriffPanelPHPin2;
	public GameObject sheriffPanelPHPin3;

	public GameObject sheriffPanelPHUni1;
	public GameObject sheriffPanelPHUni2;
	public GameObject sheriffPanelPHUni3;
	public GameObject sheriffPanelPHUni4;
	public GameObject sheriffPanelPHUni5;
	public GameObject sheriffPanelPHUni6;
	public GameObject sheriffPanelPHUni7;
	public GameObject sheriffPanelPHUni8;

	/// <summary>
	/// constructionPHPin1-3 and constructionPHUni1-8 pair with constructionPrefab1-8,
	/// constructionPHChar1-8 and the private constructionPin1-3, construction1-8 and
	/// constructionUni1-8.
	/// </summary>
	public GameObject constructionPHPin1;
	public GameObject constructionPHPin2;
	public GameObject constructionPHPin3;

	public GameObject constructionPHUni1;
	public GameObject constructionPHUni2;
	public GameObject constructionPHUni3;
	public GameObject constructionPHUni4;
	public GameObject constructionPHUni5;
	public GameObject constructionPHUni6;
	public GameObject constructionPHUni7;
	public GameObject constructionPHUni8;

	/// <summary>
	/// detective follows the plain shape. Its companions are detectivePrefab1-8,
	/// detectivePHChar1-8, detectivePinPrefab and the private detectivePin1-3, detective1-8 and
	/// detectiveUni1-8.
	/// </summary>
	public GameObject detectivePHPin1;
	public GameObject detectivePHPin2;
	public GameObject detectivePHPin3;

	public GameObject detectivePHUni1;
	public GameObject detectivePHUni2;
	public GameObject detectivePHUni3;
	public GameObject detectivePHUni4;
	public GameObject detectivePHUni5;
	public GameObject detectivePHUni6;
	public GameObject detectivePHUni7;
	public GameObject detectivePHUni8;

	/// <summary>
	/// penguinPHPin1-3 and penguinPHUni1-8 match the private penguinPin1-3 and penguinUni1-8.
	/// penguinPrefab1-8 and penguinPHChar1-8 share their numbering with penguin1-8.
	/// </summary>
	public GameObject penguinPHPin1;
	public GameObject penguinPHPin2;
	public GameObject penguinPHPin3;

	public GameObject penguinPHUni1;
	public GameObject penguinPHUni2;
	public GameObject penguinPHUni3;
	public GameObject penguinPHUni4;
	public GameObject penguinPHUni5;
	public GameObject penguinPHUni6;
	public GameObject penguinPHUni7;
	public GameObject penguinPHUni8;

	/// <summary>
	/// discoPHPin1-3 and discoPHUni1-8 go with discoPrefab1-8, discoPHChar1-8 and discoPinPrefab.
	/// The private discoPin1-3, disco1-8 and discoUni1-8 mirror them.
	/// </summary>
	public GameObject discoPHPin1;
	public GameObject discoPHPin2;
	public GameObject discoPHPin3;

	public GameObject discoPHUni1;
	public GameObject discoPHUni2;
	public GameObject discoPHUni3;
	public GameObject discoPHUni4;
	public GameObject discoPHUni5;
	public GameObject discoPHUni6;
	public GameObject discoPHUni7;
	public GameObject discoPHUni8;

	/// <summary>
	/// wolfPHPin1-3 and wolfPHUni1-8 pair with wolfPrefab1-8, wolfPHChar1-8 and the private
	/// wolfPin1-3, wolf1-8 and wolfUni1-8.
	/// </summary>
	public GameObject wolfPHPin1;
	public GameObject wolfPHPin2;
	public GameObject wolfPHPin3;

	public GameObject wolfPHUni1;
	public GameObject wolfPHUni2;
	public GameObject wolfPHUni3;
	public GameObject wolfPHUni4;
	public GameObject wolfPHUni5;
	public GameObject wolfPHUni6;
	public GameObject wolfPHUni7;
	public GameObject wolfPHUni8;

	/// <summary>
	/// Most yesMan fields use a capital M: yesManPHPin1, yesManPHChar1, yesManPin1, yesManPinPrefab
	/// and localPriceYesMan. The prefab group yesmanPrefab1-8 uses a lowercase m, so a
	/// case-sensitive search on either spelling misses the other.
	/// </summary>
	public GameObject yesManPHPin1;
	public GameObject yesManPHPin2;
	public GameObject yesManPHPin3;

	public GameObject yesManPHUni1;
	public GameObject yesManPHUni2;
	public GameObject yesManPHUni3;
	public GameObject yesManPHUni4;
	public GameObject yesManPHUni5;
	public GameObject yesManPHUni6;
	public GameObject yesManPHUni7;
	public GameObject yesManPHUni8;

	/// <summary>
	/// wizardPHPin1-3 and wizardPHUni1-8 go with wizardPrefab1-8, wizardPHChar1-8 and
	/// wizardPinPrefab. The private wizardPin1-3, wizard1-8 and wizardUni1-8 keep the same numbers.
	/// </summary>
	public GameObject wizardPHPin1;
	public GameObject wizardPHPin2;
	public GameObject wizardPHPin3;

	public GameObject wizardPHUni1;
	public GameObject wizardPHUni2;
	public GameObject wizardPHUni3;
	public GameObject wizardPHUni4;
	public GameObject wizardPHUni5;
	public GameObject wizardPHUni6;
	public GameObject wizardPHUni7;
	public GameObject wizardPHUni8;

	/// <summary>
	/// samurai follows the plain three-plus-eight shape. Its prefab group is samuraiPrefab1-8, its
	/// Char group samuraiPHChar1-8, and its private slots samuraiPin1-3, samurai1-8 and
	/// samuraiUni1-8.
	/// </summary>
	public GameObject samuraiPHPin1;
	public GameObject samuraiPHPin2;
	public GameObject samuraiPHPin3;

	public GameObject samuraiPHUni1;
	public GameObject samuraiPHUni2;
	public GameObject samuraiPHUni3;
	public GameObject samuraiPHUni4;
	public GameObject samuraiPHUni5;
	public GameObject samuraiPHUni6;
	public GameObject samuraiPHUni7;
	public GameObject samuraiPHUni8;

	/// <summary>
	/// Every pingpong GameObject field is written lowercase (pingpongPHPin1, pingpongPrefab1,
	/// pingpongPHChar1, pingpongPin1, pingpongPinPrefab). The price string is spelled
	/// localPricePingPong.
	/// </summary>
	public GameObject pingpongPHPin1;
	public GameObject pingpongPHPin2;
	public GameObject pingpongPHPin3;

	public GameObject pingpongPHUni1;
	public GameObject pingpongPHUni2;
	public GameObject pingpongPHUni3;
	public GameObject pingpongPHUni4;
	public GameObject pingpongPHUni5;
	public GameObject pingpongPHUni6;
	public GameObject pingpongPHUni7;
	public GameObject pingpongPHUni8;

	/// <summary>
	/// elvisPHPin1-3 and elvisPHUni1-8 pair with elvisPrefab1-8, elvisPHChar1-8 and the private
	/// elvisPin1-3, elvis1-8 and elvisUni1-8.
	/// </summary>
	public GameObject elvisPHPin1;
	public GameObject elvisPHPin2;
	public GameObject elvisPHPin3;

	public GameObject elvisPHUni1;
	public GameObject elvisPHUni2;
	public GameObject elvisPHUni3;
	public GameObject elvisPHUni4;
	public GameObject elvisPHUni5;
	public GameObject elvisPHUni6;
	public GameObject elvisPHUni7;
	public GameObject elvisPHUni8;

	/// <summary>
	/// hockeyPHPin1-3 and hockeyPHUni1-8 match the private hockeyPin1-3 and hockeyUni1-8.
	/// hockeyPrefab1-8 and hockeyPHChar1-8 share their numbering with hockey1-8.
	/// </summary>
	public GameObject hockeyPHPin1;
	public GameObject hockeyPHPin2;
	public GameObject hockeyPHPin3;

	public GameObject hockeyPHUni1;
	public GameObject hockeyPHUni2;
	public GameObject hockeyPHUni3;
	public GameObject hockeyPHUni4;
	public GameObject hockeyPHUni5;
	public GameObject hockeyPHUni6;
	public GameObject hockeyPHUni7;
	public GameObject hockeyPHUni8;

	/// <summary>
	/// sheepPHPin1-3 and sheepPHUni1-8 go with sheepPrefab1-8, sheepPHChar1-8 and sheepPinPrefab.
	/// The private sheepPin1-3, sheep1-8 and sheepUni1-8 mirror them.
	/// </summary>
	public GameObject sheepPHPin1;
	public GameObject sheepPHPin2;
	public GameObject sheepPHPin3;

	public GameObject sheepPHUni1;
	public GameObject sheepPHUni2;
	public GameObject sheepPHUni3;
	public GameObject sheepPHUni4;
	public GameObject sheepPHUni5;
	public GameObject sheepPHUni6;
	public GameObject sheepPHUni7;
	public GameObject sheepPHUni8;

	/// <summary>
	/// Every robinhood GameObject field is written lowercase (robinhoodPHPin1, robinhoodPrefab1,
	/// robinhoodPHChar1, robinhoodPin1, robinhoodPinPrefab). The price string is spelled
	/// localPriceRobinHood.
	/// </summary>
	public GameObject robinhoodPHPin1;
	public GameObject robinhoodPHPin2;
	public GameObject robinhoodPHPin3;

	public GameObject robinhoodPHUni1;
	public GameObject robinhoodPHUni2;
	public GameObject robinhoodPHUni3;
	public GameObject robinhoodPHUni4;
	public GameObject robinhoodPHUni5;
	public GameObject robinhoodPHUni6;
	public GameObject robinhoodPHUni7;
	public GameObject robinhoodPHUni8;

	/// <summary>
	/// soccerPHPin1-3 and soccerPHUni1-8 pair with soccerPrefab1-8, soccerPHChar1-8 and the private
	/// soccerPin1-3, soccer1-8 and soccerUni1-8.
	/// </summary>
	public GameObject soccerPHPin1;
	public GameObject soccerPHPin2;
	public GameObject soccerPHPin3;

	public GameObject soccerPHUni1;
	public GameObject soccerPHUni2;
	public GameObject soccerPHUni3;
	public GameObject soccerPHUni4;
	public GameObject soccerPHUni5;
	public GameObject soccerPHUni6;
	public GameObject soccerPHUni7;
	public GameObject soccerPHUni8;

	/// <summary>
	/// coyote follows the plain shape. Its companions are coyotePrefab1-8, coyotePHChar1-8,
	/// coyotePinPrefab and the private coyotePin1-3, coyote1-8 and coyoteUni1-8.
	/// </summary>
	public GameObject coyotePHPin1;
	public GameObject coyotePHPin2;
	public GameObject coyotePHPin3;

	public GameObject coyotePHUni1;
	public GameObject coyotePHUni2;
	public GameObject coyotePHUni3;
	public GameObject coyotePHUni4;
	public GameObject coyotePHUni5;
	public GameObject coyotePHUni6;
	public GameObject coyotePHUni7;
	public GameObject coyotePHUni8;

	/// <summary>
	/// judgePHPin1-3 and judgePHUni1-8 match the private judgePin1-3 and judgeUni1-8.
	/// judgePrefab1-8 and judgePHChar1-8 share their numbering with judge1-8.
	/// </summary>
	public GameObject judgePHPin1;
	public GameObject judgePHPin2;
	public GameObject judgePHPin3;

	public GameObject judgePHUni1;
	public GameObject judgePHUni2;
	public GameObject judgePHUni3;
	public GameObject judgePHUni4;
	public GameObject judgePHUni5;
	public GameObject judgePHUni6;
	public GameObject judgePHUni7;
	public GameObject judgePHUni8;

	/// <summary>
	/// dentistPHPin1-3 and dentistPHUni1-8 go with dentistPrefab1-8, dentistPHChar1-8 and
	/// dentistPinPrefab. The private dentistPin1-3, dentist1-8 and dentistUni1-8 mirror them.
	/// </summary>
	public GameObject dentistPHPin1;
	public GameObject dentistPHPin2;
	public GameObject dentistPHPin3;

	public GameObject dentistPHUni1;
	public GameObject dentistPHUni2;
	public GameObject dentistPHUni3;
	public GameObject dentistPHUni4;
	public GameObject dentistPHUni5;
	public GameObject dentistPHUni6;
	public GameObject dentistPHUni7;
	public GameObject dentistPHUni8;

	/// <summary>
	/// basketballPHPin1-3 and basketballPHUni1-8 pair with basketballPrefab1-8, basketballPHChar1-8
	/// and the private basketballPin1-3, basketball1-8 and basketballUni1-8.
	/// </summary>
	public GameObject basketballPHPin1;
	public GameObject basketballPHPin2;
	public GameObject basketballPHPin3;

	public GameObject basketballPHUni1;
	public GameObject basketballPHUni2;
	public GameObject basketballPHUni3;
	public GameObject basketballPHUni4;
	public GameObject basketballPHUni5;
	public GameObject basketballPHUni6;
	public GameObject basketballPHUni7;
	public GameObject basketballPHUni8;

	/// <summary>
	/// eskimo follows the plain three-plus-eight shape. Its companions are eskimoPrefab1-8,
	/// eskimoPHChar1-8, the private eskimoPin1-3, eskimo1-8 and eskimoUni1-8, and localPriceEskimo.
	/// </summary>
	public GameObject eskimoPHPin1;
	public GameObject eskimoPHPin2;
	public GameObject eskimoPHPin3;

	public GameObject eskimoPHUni1;
	public GameObject eskimoPHUni2;
	public GameObject eskimoPHUni3;
	public GameObject eskimoPHUni4;
	public GameObject eskimoPHUni5;
	public GameObject eskimoPHUni6;
	public GameObject eskimoPHUni7;
	public GameObject eskimoPHUni8;

	/// <summary>
	/// hipsterPHPin1-3 and hipsterPHUni1-8 match the private hipsterPin1-3 and hipsterUni1-8.
	/// hipsterPrefab1-8 and hipsterPHChar1-8 share their numbering with hipster1-8.
	/// </summary>
	public GameObject hipsterPHPin1;
	public GameObject hipsterPHPin2;
	public GameObject hipsterPHPin3;

	public GameObject hipsterPHUni1;
	public GameObject hipsterPHUni2;
	public GameObject hipsterPHUni3;
	public GameObject hipsterPHUni4;
	public GameObject hipsterPHUni5;
	public GameObject hipsterPHUni6;
	public GameObject hipsterPHUni7;
	public GameObject hipsterPHUni8;

	/// <summary>
	/// tennisPHPin1-3 and tennisPHUni1-8 go with tennisPrefab1-8, tennisPHChar1-8 and
	/// tennisPinPrefab. The private tennisPin1-3, tennis1-8 and tennisUni1-8 mirror them.
	/// </summary>
	public GameObject tennisPHPin1;
	public GameObject tennisPHPin2;
	public GameObject tennisPHPin3;

	public GameObject tennisPHUni1;
	public GameObject tennisPHUni2;
	public GameObject tennisPHUni3;
	public GameObject tennisPHUni4;
	public GameObject tennisPHUni5;
	public GameObject tennisPHUni6;
	public GameObject tennisPHUni7;
	public GameObject tennisPHUni8;

	/// <summary>
	/// plumberPHPin1-3 and plumberPHUni1-8 pair with plumberPrefab1-8, plumberPHChar1-8 and the
	/// private plumberPin1-3, plumber1-8 and plumberUni1-8. localPricePlumber is the last price
	/// string before the lifeguard one.
	/// </summary>
	public GameObject plumberPHPin1;
	public GameObject plumberPHPin2;
	public GameObject plumberPHPin3;

	public GameObject plumberPHUni1;
	public GameObject plumberPHUni2;
	public GameObject plumberPHUni3;
	public GameObject plumberPHUni4;
	public GameObject plumberPHUni5;
	public GameObject plumberPHUni6;
	public GameObject plumberPHUni7;
	public GameObject plumberPHUni8;

	/// <summary>
	/// godfather starts a run of Panel-carrying names that goes through king. godfatherPHPin1-3 and
	/// godfatherPHUni1-8 here are followed by godfatherPanelPHPin1-3 and godfatherPanelPHUni1-8,
	/// and godfatherInfoPanel is this name's info panel slot.
	/// </summary>
	public GameObject godfatherPHPin1;
	public GameObject godfatherPHPin2;
	public GameObject godfatherPHPin3;

	public GameObject godfatherPHUni1;
	public GameObject godfatherPHUni2;
	public GameObject godfatherPHUni3;
	public GameObject godfatherPHUni4;
	public GameObject godfatherPHUni5;
	public GameObject godfatherPHUni6;
	public GameObject godfatherPHUni7;
	public GameObject godfatherPHUni8;

	/// <summary>
	/// The godfather Panel set matches godfatherPanelPHChar1-8 and the private
	/// godfatherPanelPin1-3, godfatherPanel1-8 and godfatherPanelUni1-8. godfatherPrefab1-8 is the
	/// only prefab group for godfather.
	/// </summary>
	public GameObject godfatherPanelPHPin1;
	public GameObject godfatherPanelPHPin2;
	public GameObject godfatherPanelPHPin3;

	public GameObject godfatherPanelPHUni1;
	public GameObject godfatherPanelPHUni2;
	public GameObject godfatherPanelPHUni3;
	public GameObject godfatherPanelPHUni4;
	public GameObject godfatherPanelPHUni5;
	public GameObject godfatherPanelPHUni6;
	public GameObject godfatherPanelPHUni7;
	public GameObject godfatherPanelPHUni8;

	/// <summary>
	/// lumberjackPHPin1-3 and lumberjackPHUni1-8 pair with lumberjackPrefab1-8, lumberjackPHChar1-8
	/// and the private lumberjackPin1-3, lumberjack1-8 and lumberjackUni1-8. The Panel set starts
	/// directly after lumberjackPHUni8.
	/// </summary>
	public GameObject lumberjackPHPin1;
	public GameObject lumberjackPHPin2;
	public GameObject lumberjackPHPin3;

	public GameObject lumberjackPHUni1;
	public GameObject lumberjackPHUni2;
	public GameObject lumberjackPHUni3;
	public GameObject lumberjackPHUni4;
	public GameObject lumberjackPHUni5;
	public GameObject lumberjackPHUni6;
	public GameObject lumberjackPHUni7;
	public GameObject lumberjackPHUni8;
	/// <summary>
	/// lumberjackPanelPHPin1-3 and lumberjackPanelPHUni1-8 correspond to lumberjackPanelPHChar1-8
	/// and to the private lumberjackPanelPin1-3, lumberjackPanel1-8 and lumberjackPanelUni1-8.
	/// lumberjackInfoPanel is the matching info panel slot.
	/// </summary>
	public GameObject lumberjackPanelPHPin1;
	public GameObject lumberjackPanelPHPin2;
	public GameObject lumberjackPanelPHPin3;

	public GameObject lumberjackPanelPHUni1;
	public GameObject lumberjackPanelPHUni2;
	public GameObject lumberjackPanelPHUni3;
	public GameObject lumberjackPanelPHUni4;
	public GameObject lumberjackPanelPHUni5;
	public GameObject lumberjackPanelPHUni6;
	public GameObject lumberjackPanelPHUni7;
	public GameObject lumberjackPanelPHUni8;

	/// <summary>
	/// rockstarPHPin1-3 and rockstarPHUni1-8 go with rockstarPrefab1-8, rockstarPHChar1-8 and
	/// rockstarPinPrefab. The private rockstarPin1-3, rockstar1-8 and rockstarUni1-8 mirror them.
	/// </summary>
	public GameObject rockstarPHPin1;
	public GameObject rockstarPHPin2;
	public GameObject rockstarPHPin3;

	public GameObject rockstarPHUni1;
	public GameObject rockstarPHUni2;
	public GameObject rockstarPHUni3;
	public GameObject rockstarPHUni4;
	public GameObject rockstarPHUni5;
	public GameObject rockstarPHUni6;
	public GameObject rockstarPHUni7;
	public GameObject rockstarPHUni8;
	/// <summary>
	/// The rockstar Panel set, rockstarPanelPHPin1-3 and rockstarPanelPHUni1-8, lines up with
	/// rockstarPanelPHChar1-8, the private rockstarPanelPin1-3, rockstarPanel1-8 and
	/// rockstarPanelUni1-8, and rockstarInfoPanel.
	/// </summary>
	public GameObject rockstarPanelPHPin1;
	public GameObject rockstarPanelPHPin2;
	public GameObject rockstarPanelPHPin3;

	public GameObject rockstarPanelPHUni1;
	public GameObject rockstarPanelPHUni2;
	public GameObject rockstarPanelPHUni3;
	public GameObject rockstarPanelPHUni4;
	public GameObject rockstarPanelPHUni5;
	public GameObject rockstarPanelPHUni6;
	public GameObject rockstarPanelPHUni7;
	public GameObject rockstarPanelPHUni8;

	/// <summary>
	/// pilotPHPin1-3 and pilotPHUni1-8 pair with pilotPrefab1-8, pilotPHChar1-8 and the private
	/// pilotPin1-3, pilot1-8 and pilotUni1-8.
	/// </summary>
	public GameObject pilotPHPin1;
	public GameObject pilotPHPin2;
	public GameObject pilotPHPin3;

	public GameObject pilotPHUni1;
	public GameObject pilotPHUni2;
	public GameObject pilotPHUni3;
	public GameObject pilotPHUni4;
	public GameObject pilotPHUni5;
	public GameObject pilotPHUni6;
	public GameObject pilotPHUni7;
	public GameObject pilotPHUni8;
	/// <summary>
	/// pilotPanelPHPin1-3 and pilotPanelPHUni1-8 correspond to pilotPanelPHChar1-8, the private
	/// pilotPanelPin1-3, pilotPanel1-8 and pilotPanelUni1-8, and pilotInfoPanel.
	/// </summary>
	public GameObject pilotPanelPHPin1;
	public GameObject pilotPanelPHPin2;
	public GameObject pilotPanelPHPin3;

	public GameObject pilotPanelPHUni1;
	public GameObject pilotPanelPHUni2;
	public GameObject pilotPanelPHUni3;
	public GameObject pilotPanelPHUni4;
	public GameObject pilotPanelPHUni5;
	public GameObject pilotPanelPHUni6;
	public GameObject pilotPanelPHUni7;
	public GameObject pilotPanelPHUni8;

	/// <summary>
	/// stewartPHPin1-3 and stewartPHUni1-8 go with stewartPrefab1-8, stewartPHChar1-8 and
	/// stewartPinPrefab. The private stewartPin1-3, stewart1-8 and stewartUni1-8 mirror them.
	/// </summary>
	public GameObject stewartPHPin1;
	public GameObject stewartPHPin2;
	public GameObject stewartPHPin3;

	public GameObject stewartPHUni1;
	public GameObject stewartPHUni2;
	public GameObject stewartPHUni3;
	public GameObject stewartPHUni4;
	public GameObject stewartPHUni5;
	public GameObject stewartPHUni6;
	public GameObject stewartPHUni7;
	public GameObject stewartPHUni8;
	/// <summary>
	/// The stewart Panel set lines up with stewartPanelPHChar1-8, the private stewartPanelPin1-3,
	/// stewartPanel1-8 and stewartPanelUni1-8, and stewartInfoPanel. Across its plain and Panel PH
	/// groups, stewart has 22 public PH fields (3 + 8 + 3 + 8).
	/// </summary>
	public GameObject stewartPanelPHPin1;
	public GameObject stewartPanelPHPin2;
	public GameObject stewartPanelPHPin3;

	public GameObject stewartPanelPHUni1;
	public GameObject stewartPanelPHUni2;
	public GameObject stewartPanelPHUni3;
	public GameObject stewartPanelPHUni4;
	public GameObject stewartPanelPHUni5;
	public GameObject stewartPanelPHUni6;
	public GameObject stewartPanelPHUni7;
	public GameObject stewartPanelPHUni8;

	/// <summary>
	/// policePHPin1-3 and policePHUni1-8 pair with policePrefab1-8, policePHChar1-8 and the private
	/// policePin1-3, police1-8 and policeUni1-8.
	/// </summary>
	public GameObject policePHPin1;
	public GameObject policePHPin2;
	public GameObject policePHPin3;

	public GameObject policePHUni1;
	public GameObject policePHUni2;
	public GameObject policePHUni3;
	public GameObject policePHUni4;
	public GameObject policePHUni5;
	public GameObject policePHUni6;
	public GameObject policePHUni7;
	public GameObject policePHUni8;
	/// <summary>
	/// policePanelPHPin1-3 and policePanelPHUni1-8 correspond to policePanelPHChar1-8, the private
	/// policePanelPin1-3, policePanel1-8 and policePanelUni1-8, and policeInfoPanel.
	/// </summary>
	public GameObject policePanelPHPin1;
	public GameObject policePanelPHPin2;
	public GameObject policePanelPHPin3;

	public GameObject policePanelPHUni1;
	public GameObject policePanelPHUni2;
	public GameObject policePanelPHUni3;
	public GameObject policePanelPHUni4;
	public GameObject policePanelPHUni5;
	public GameObject policePanelPHUni6;
	public GameObject policePanelPHUni7;
	public GameObject policePanelPHUni8;

	/// <summary>
	/// firePHPin1-3 and firePHUni1-8 go with firePrefab1-8, firePHChar1-8 and firePinPrefab. The
	/// private firePin1-3, fire1-8 and fireUni1-8 mirror them.
	/// </summary>
	public GameObject firePHPin1;
	public GameObject firePHPin2;
	public GameObject firePHPin3;

	public GameObject firePHUni1;
	public GameObject firePHUni2;
	public GameObject firePHUni3;
	public GameObject firePHUni4;
	public GameObject firePHUni5;
	public GameObject firePHUni6;
	public GameObject firePHUni7;
	public GameObject firePHUni8;
	/// <summary>
	/// The fire Panel set lines up with firePanelPHChar1-8, the private firePanelPin1-3,
	/// firePanel1-8 and firePanelUni1-8, and fireInfoPanel.
	/// </summary>
	public GameObject firePanelPHPin1;
	public GameObject firePanelPHPin2;
	public GameObject firePanelPHPin3;

	public GameObject firePanelPHUni1;
	public GameObject firePanelPHUni2;
	public GameObject firePanelPHUni3;
	public GameObject firePanelPHUni4;
	public GameObject firePanelPHUni5;
	public GameObject firePanelPHUni6;
	public GameObject firePanelPHUni7;
	public GameObject firePanelPHUni8;

	/// <summary>
	/// vikingPHPin1-3 and vikingPHUni1-8 pair with vikingPrefab1-8, vikingPHChar1-8 and the private
	/// vikingPin1-3, viking1-8 and vikingUni1-8.
	/// </summary>
	public GameObject vikingPHPin1;
	public GameObject vikingPHPin2;
	public GameObject vikingPHPin3;

	public GameObject vikingPHUni1;
	public GameObject vikingPHUni2;
	public GameObject vikingPHUni3;
	public GameObject vikingPHUni4;
	public GameObject vikingPHUni5;
	public GameObject vikingPHUni6;
	public GameObject vikingPHUni7;
	public GameObject vikingPHUni8;
	/// <summary>
	/// vikingPanelPHPin1-3 and vikingPanelPHUni1-8 correspond to vikingPanelPHChar1-8, the private
	/// vikingPanelPin1-3, vikingPanel1-8 and vikingPanelUni1-8, and vikingInfoPanel.
	/// </summary>
	public GameObject vikingPanelPHPin1;
	public GameObject vikingPanelPHPin2;
	public GameObject vikingPanelPHPin3;

	public GameObject vikingPanelPHUni1;
	public GameObject vikingPanelPHUni2;
	public GameObject vikingPanelPHUni3;
	public GameObject vikingPanelPHUni4;
	public GameObject vikingPanelPHUni5;
	public GameObject vikingPanelPHUni6;
	public GameObject vikingPanelPHUni7;
	public GameObject vikingPanelPHUni8;

	/// <summary>
	/// mormonPHPin1-3 and mormonPHUni1-8 go with mormonPrefab1-8, mormonPHChar1-8 and
	/// mormonPinPrefab. The private mormonPin1-3, mormon1-8 and mormonUni1-8 mirror them.
	/// </summary>
	public GameObject mormonPHPin1;
	public GameObject mormonPHPin2;
	public GameObject mormonPHPin3;

	public GameObject mormonPHUni1;
	public GameObject mormonPHUni2;
	public GameObject mormonPHUni3;
	public GameObject mormonPHUni4;
	public GameObject mormonPHUni5;
	public GameObject mormonPHUni6;
	public GameObject mormonPHUni7;
	public GameObject mormonPHUni8;
	/// <summary>
	/// The mormon Panel set lines up with mormonPanelPHChar1-8, the private mormonPanelPin1-3,
	/// mormonPanel1-8 and mormonPanelUni1-8, and mormonInfoPanel.
	/// </summary>
	public GameObject mormonPanelPHPin1;
	public GameObject mormonPanelPHPin2;
	public GameObject mormonPanelPHPin3;

	public GameObject mormonPanelPHUni1;
	public GameObject mormonPanelPHUni2;
	public GameObject mormonPanelPHUni3;
	public GameObject mormonPanelPHUni4;
	public GameObject mormonPanelPHUni5;
	public GameObject mormonPanelPHUni6;
	public GameObject mormonPanelPHUni7;
	public GameObject mormonPanelPHUni8;

	/// <summary>
	/// hunterPHPin1-3 and hunterPHUni1-8 pair with hunterPrefab1-8, hunterPHChar1-8 and the private
	/// hunterPin1-3, hunter1-8 and hunterUni1-8.
	/// </summary>
	public GameObject hunterPHPin1;
	public GameObject hunterPHPin2;
	public GameObject hunterPHPin3;

	public GameObject hunterPHUni1;
	public GameObject hunterPHUni2;
	public GameObject hunterPHUni3;
	public GameObject hunterPHUni4;
	public GameObject hunterPHUni5;
	public GameObject hunterPHUni6;
	public GameObject hunterPHUni7;
	public GameObject hunterPHUni8;
	/// <summary>
	/// hunterPanelPHPin1-3 and hunterPanelPHUni1-8 correspond to hunterPanelPHChar1-8, the private
	/// hunterPanelPin1-3, hunterPanel1-8 and hunterPanelUni1-8, and hunterInfoPanel.
	/// </summary>
	public GameObject hunterPanelPHPin1;
	public GameObject hunterPanelPHPin2;
	public GameObject hunterPanelPHPin3;

	public GameObject hunterPanelPHUni1;
	public GameObject hunterPanelPHUni2;
	public GameObject hunterPanelPHUni3;
	public GameObject hunterPanelPHUni4;
	public GameObject hunterPanelPHUni5;
	public GameObject hunterPanelPHUni6;
	public GameObject hunterPanelPHUni7;
	public GameObject hunterPanelPHUni8;

	/// <summary>
	/// Every field for this name uses sasq as it stands: sasqPHPin1, sasqPrefab1, sasqPHChar1,
	/// sasqPin1, sasqPinPrefab and sasqInfoPanel. Searching for that exact string finds all of
	/// them.
	/// </summary>
	public GameObject sasqPHPin1;
	public GameObject sasqPHPin2;
	public GameObject sasqPHPin3;

	public GameObject sasqPHUni1;
	public GameObject sasqPHUni2;
	public GameObject sasqPHUni3;
	public GameObject sasqPHUni4;
	public GameObject sasqPHUni5;
	public GameObject sasqPHUni6;
	public GameObject sasqPHUni7;
	public GameObject sasqPHUni8;
	/// <summary>
	/// The sasq Panel set, sasqPanelPHPin1-3 and sasqPanelPHUni1-8, lines up with
	/// sasqPanelPHChar1-8 and the private sasqPanelPin1-3, sasqPanel1-8 and sasqPanelUni1-8.
	/// </summary>
	public GameObject sasqPanelPHPin1;
	public GameObject sasqPanelPHPin2;
	public GameObject sasqPanelPHPin3;

	public GameObject sasqPanelPHUni1;
	public GameObject sasqPanelPHUni2;
	public GameObject sasqPanelPHUni3;
	public GameObject sasqPanelPHUni4;
	public GameObject sasqPanelPHUni5;
	public GameObject sasqPanelPHUni6;
	public GameObject sasqPanelPHUni7;
	public GameObject sasqPanelPHUni8;

	/// <summary>
	/// grimPHPin1-3 and grimPHUni1-8 go with grimPrefab1-8, grimPHChar1-8 and grimPinPrefab. The
	/// private grimPin1-3, grim1-8 and grimUni1-8 mirror them.
	/// </summary>
	public GameObject grimPHPin1;
	public GameObject grimPHPin2;
	public GameObject grimPHPin3;

	public GameObject grimPHUni1;
	public GameObject grimPHUni2;
	public GameObject grimPHUni3;
	public GameObject grimPHUni4;
	public GameObject grimPHUni5;
	public GameObject grimPHUni6;
	public GameObject grimPHUni7;
	public GameObject grimPHUni8;
	/// <summary>
	/// grimPanelPHPin1-3 and grimPanelPHUni1-8 correspond to grimPanelPHChar1-8, the private
	/// grimPanelPin1-3, grimPanel1-8 and grimPanelUni1-8, and grimInfoPanel.
	/// </summary>
	public GameObject grimPanelPHPin1;
	public GameObject grimPanelPHPin2;
	public GameObject grimPanelPHPin3;

	public GameObject grimPanelPHUni1;
	public GameObject grimPanelPHUni2;
	public GameObject grimPanelPHUni3;
	public GameObject grimPanelPHUni4;
	public GameObject grimPanelPHUni5;
	public GameObject grimPanelPHUni6;
	public GameObject grimPanelPHUni7;
	public GameObject grimPanelPHUni8;

	/// <summary>
	/// jackPHPin1-3 and jackPHUni1-8 pair with jackPrefab1-8, jackPHChar1-8 and the private
	/// jackPin1-3, jack1-8 and jackUni1-8. A search for "jack" also matches every lumberjack field,
	/// so searching for "jackPH" or matching whole words keeps them apart.
	/// </summary>
	public GameObject jackPHPin1;
	public GameObject jackPHPin2;
	public GameObject jackPHPin3;

	public GameObject jackPHUni1;
	public GameObject jackPHUni2;
	public GameObject jackPHUni3;
	public GameObject jackPHUni4;
	public GameObject jackPHUni5;
	public GameObject jackPHUni6;
	public GameObject jackPHUni7;
	public GameObject jackPHUni8;
	/// <summary>
	/// The jack Panel set lines up with jackPanelPHChar1-8, the private jackPanelPin1-3,
	/// jackPanel1-8 and jackPanelUni1-8, and jackInfoPanel.
	/// </summary>
	public GameObject jackPanelPHPin1;
	public GameObject jackPanelPHPin2;
	public GameObject jackPanelPHPin3;

	public GameObject jackPanelPHUni1;
	public GameObject jackPanelPHUni2;
	public GameObject jackPanelPHUni3;
	public GameObject jackPanelPHUni4;
	public GameObject jackPanelPHUni5;
	public GameObject jackPanelPHUni6;
	public GameObject jackPanelPHUni7;
	public GameObject jackPanelPHUni8;

	/// <summary>
	/// queenPHPin1-3 and queenPHUni1-8 go with queenPrefab1-8, queenPHChar1-8 and queenPinPrefab.
	/// The private queenPin1-3, queen1-8 and queenUni1-8 mirror them.
	/// </summary>
	public GameObject queenPHPin1;
	public GameObject queenPHPin2;
	public GameObject queenPHPin3;

	public GameObject queenPHUni1;
	public GameObject queenPHUni2;
	public GameObject queenPHUni3;
	public GameObject queenPHUni4;
	public GameObject queenPHUni5;
	public GameObject queenPHUni6;
	public GameObject queenPHUni7;
	public GameObject queenPHUni8;
	/// <summary>
	/// queenPanelPHPin1-3 and queenPanelPHUni1-8 correspond to queenPanelPHChar1-8, the private
	/// queenPanelPin1-3, queenPanel1-8 and queenPanelUni1-8, and queenInfoPanel.
	/// </summary>
	public GameObject queenPanelPHPin1;
	public GameObject queenPanelPHPin2;
	public GameObject queenPanelPHPin3;

	public GameObject queenPanelPHUni1;
	public GameObject queenPanelPHUni2;
	public GameObject queenPanelPHUni3;
	public GameObject queenPanelPHUni4;
	public GameObject queenPanelPHUni5;
	public GameObject queenPanelPHUni6;
	public GameObject queenPanelPHUni7;
	public GameObject queenPanelPHUni8;

	/// <summary>
	/// kingPHPin1-3 and kingPHUni1-8 pair with kingPrefab1-8, kingPHChar1-8 and the private
	/// kingPin1-3, king1-8 and kingUni1-8. king is the last name in the run of Panel-carrying names
	/// that began with godfather.
	/// </summary>
	public GameObject kingPHPin1;
	public GameObject kingPHPin2;
	public GameObject kingPHPin3;

	public GameObject kingPHUni1;
	public GameObject kingPHUni2;
	public GameObject kingPHUni3;
	public GameObject kingPHUni4;
	public GameObject kingPHUni5;
	public GameObject kingPHUni6;
	public GameObject kingPHUni7;
	public GameObject kingPHUni8;
	/// <summary>
	/// The king Panel set lines up with kingPanelPHChar1-8, the private kingPanelPin1-3,
	/// kingPanel1-8 and kingPanelUni1-8, and kingInfoPanel.
	/// </summary>
	public GameObject kingPanelPHPin1;
	public GameObject kingPanelPHPin2;
	public GameObject kingPanelPHPin3;

	public GameObject kingPanelPHUni1;
	public GameObject kingPanelPHUni2;
	public GameObject kingPanelPHUni3;
	public GameObject kingPanelPHUni4;
	public GameObject kingPanelPHUni5;
	public GameObject kingPanelPHUni6;
	public GameObject kingPanelPHUni7;
	public GameObject kingPanelPHUni8;

	/// <summary>
	/// lifeguard, kona, muscles and surfer each declare only the plain PH set. lifeguardPHPin1-3
	/// and lifeguardPHUni1-8 pair with lifeguardPrefab1-8, lifeguardPHChar1-8, the private
	/// lifeguardPin1-3, lifeguard1-8 and lifeguardUni1-8, and localPriceLifeguard.
	/// </summary>
	public GameObject lifeguardPHPin1;
	public GameObject lifeguardPHPin2;
	public GameObject lifeguardPHPin3;

	public GameObject lifeguardPHUni1;
	public GameObject lifeguardPHUni2;
	public GameObject lifeguardPHUni3;
	public GameObject lifeguardPHUni4;
	public GameObject lifeguardPHUni5;
	public GameObject lifeguardPHUni6;
	public GameObject lifeguardPHUni7;
	public GameObject lifeguardPHUni8;

	/// <summary>
	/// konaPHPin1-3 and konaPHUni1-8 go with konaPrefab1-8, konaPHChar1-8, konaPinPrefab and
	/// localPriceKona. The private konaPin1-3, kona1-8 and konaUni1-8 mirror them.
	/// </summary>
	public GameObject konaPHPin1;
	public GameObject konaPHPin2;
	public GameObject konaPHPin3;

	public GameObject konaPHUni1;
	public GameObject konaPHUni2;
	public GameObject konaPHUni3;
	public GameObject konaPHUni4;
	public GameObject konaPHUni5;
	public GameObject konaPHUni6;
	public GameObject konaPHUni7;
	public GameObject konaPHUni8;

	/// <summary>
	/// musclesPHPin1-3 and musclesPHUni1-8 pair with musclesPrefab1-8, musclesPHChar1-8 and the
	/// private musclesPin1-3, muscles1-8 and musclesUni1-8.
	/// </summary>
	public GameObject musclesPHPin1;
	public GameObject musclesPHPin2;
	public GameObject musclesPHPin3;

	public GameObject musclesPHUni1;
	public GameObject musclesPHUni2;
	public GameObject musclesPHUni3;
	public GameObject musclesPHUni4;
	public GameObject musclesPHUni5;
	public GameObject musclesPHUni6;
	public GameObject musclesPHUni7;
	public GameObject musclesPHUni8;

	/// <summary>
	/// surferPHPin1-3 and surferPHUni1-8 go with surferPrefab1-8, surferPHChar1-8 and
	/// surferPinPrefab. The private surferPin1-3, surfer1-8 and surferUni1-8 mirror them, and
	/// localPriceSurfer is the last price string.
	/// </summary>
	public GameObject surferPHPin1;
	public GameObject surferPHPin2;
	public GameObject surferPHPin3;

	public GameObject surferPHUni1;
	public GameObject surferPHUni2;
	public GameObject surferPHUni3;
	public GameObject surferPHUni4;
	public GameObject surferPHUni5;
	public GameObject surferPHUni6;
	public GameObject surferPHUni7;
	public GameObject surferPHUni8;
	/// <summary>
	/// sharksuit starts directly after surferPHUni8 and has both a plain and a Panel set.
	/// sharksuitPHPin1-3 and sharksuitPHUni1-8 pair with sharksuitPrefab1-8, sharksuitPHChar1-8 and
	/// the private sharksuitPin1-3, sharksuit1-8 and sharksuitUni1-8.
	/// </summary>
	public GameObject sharksuitPHPin1;
	public GameObject sharksuitPHPin2;
	public GameObject sharksuitPHPin3;

	public GameObject sharksuitPHUni1;
	public GameObject sharksuitPHUni2;
	public GameObject sharksuitPHUni3;
	public GameObject sharksuitPHUni4;
	public GameObject sharksuitPHUni5;
	public GameObject sharksuitPHUni6;
	public GameObject sharksuitPHUni7;
	public GameObject sharksuitPHUni8;
	/// <summary>
	/// sharksuitPanelPHPin1-3 and sharksuitPanelPHUni1-8 correspond to sharksuitPanelPHChar1-8, the
	/// private sharksuitPanelPin1-3, sharksuitPanel1-8 and sharksuitPanelUni1-8, and
	/// sharksuitInfoPanel.
	/// </summary>
	public GameObject sharksuitPanelPHPin1;
	public GameObject sharksuitPanelPHPin2;
	public GameObject sharksuitPanelPHPin3;

	public GameObject sharksuitPanelPHUni1;
	public GameObject sharksuitPanelPHUni2;
	public GameObject sharksuitPanelPHUni3;
	public GameObject sharksuitPanelPHUni4;
	public GameObject sharksuitPanelPHUni5;
	public GameObject sharksuitPanelPHUni6;
	public GameObject sharksuitPanelPHUni7;
	public GameObject sharksuitPanelPHUni8;

	/// <summary>
	/// couchPHPin1-3 and couchPHUni1-8 go with couchPrefab1-8, couchPHChar1-8 and couchPinPrefab.
	/// The private couchPin1-3, couch1-8 and couchUni1-8 mirror them.
	/// </summary>
	public GameObject couchPHPin1;
	public GameObject couchPHPin2;
	public GameObject couchPHPin3;

	public GameObject couchPHUni1;
	public GameObject couchPHUni2;
	public GameObject couchPHUni3;
	public GameObject couchPHUni4;
	public GameObject couchPHUni5;
	public GameObject couchPHUni6;
	public GameObject couchPHUni7;
	public GameObject couchPHUni8;
	/// <summary>
	/// The couch Panel set lines up with couchPanelPHChar1-8, the private couchPanelPin1-3,
	/// couchPanel1-8 and couchPanelUni1-8, and couchInfoPanel.
	/// </summary>
	public GameObject couchPanelPHPin1;
	public GameObject couchPanelPHPin2;
	public GameObject couchPanelPHPin3;

	public GameObject couchPanelPHUni1;
	public GameObject couchPanelPHUni2;
	public GameObject couchPanelPHUni3;
	public GameObject couchPanelPHUni4;
	public GameObject couchPanelPHUni5;
	public GameObject couchPanelPHUni6;
	public GameObject couchPanelPHUni7;
	public GameObject couchPanelPHUni8;

	/// <summary>
	/// flickPHPin1-3 and flickPHUni1-8 pair with flickPrefab1-8, flickPHChar1-8 and the private
	/// flickPin1-3, flick1-8 and flickUni1-8.
	/// </summary>
	public GameObject flickPHPin1;
	public GameObject flickPHPin2;
	public GameObject flickPHPin3;

	public GameObject flickPHUni1;
	public GameObject flickPHUni2;
	public GameObject flickPHUni3;
	public GameObject flickPHUni4;
	public GameObject flickPHUni5;
	public GameObject flickPHUni6;
	public GameObject flickPHUni7;
	public GameObject flickPHUni8;
	/// <summary>
	/// flickPanelPHPin1-3 and flickPanelPHUni1-8 correspond to flickPanelPHChar1-8, the private
	/// flickPanelPin1-3, flickPanel1-8 and flickPanelUni1-8, and flickInfoPanel.
	/// </summary>
	public GameObject flickPanelPHPin1;
	public GameObject flickPanelPHPin2;
	public GameObject flickPanelPHPin3;

	public GameObject flickPanelPHUni1;
	public GameObject flickPanelPHUni2;
	public GameObject flickPanelPHUni3;
	public GameObject flickPanelPHUni4;
	public GameObject flickPanelPHUni5;
	public GameObject flickPanelPHUni6;
	public GameObject flickPanelPHUni7;
	public GameObject flickPanelPHUni8;

	/// <summary>
	/// armchairPHPin1-3 and armchairPHUni1-8 go with armchairPrefab1-8 and armchairPinPrefab. Their
	/// Char group is spelled armchairPhChar1-8 with a lowercase h, and the private armchairPin1-3,
	/// armchair1-8 and armchairUni1-8 mirror them.
	/// </summary>
	public GameObject armchairPHPin1;
	public GameObject armchairPHPin2;
	public GameObject armchairPHPin3;

	public GameObject armchairPHUni1;
	public GameObject armchairPHUni2;
	public GameObject armchairPHUni3;
	public GameObject armchairPHUni4;
	public GameObject armchairPHUni5;
	public GameObject armchairPHUni6;
	public GameObject armchairPHUni7;
	public GameObject armchairPHUni8;
	/// <summary>
	/// The armchair Panel set lines up with armchairPanelPHChar1-8 (uppercase PH, unlike
	/// armchairPhChar), the private armchairPanelPin1-3, armchairPanel1-8 and armchairPanelUni1-8,
	/// and armchairInfoPanel.
	/// </summary>
	public GameObject armchairPanelPHPin1;
	public GameObject armchairPanelPHPin2;
	public GameObject armchairPanelPHPin3;

	public GameObject armchairPanelPHUni1;
	public GameObject armchairPanelPHUni2;
	public GameObject armchairPanelPHUni3;
	public GameObject armchairPanelPHUni4;
	public GameObject armchairPanelPHUni5;
	public GameObject armchairPanelPHUni6;
	public GameObject armchairPanelPHUni7;
	public GameObject armchairPanelPHUni8;

	/// <summary>
	/// Each name now gets eight prefab slots numbered 1 to 8, with no slot 0. The number is placed
	/// differently by name. Cow1Prefab (with a capital C), trex1Prefab, kylethellama1Prefab,
	/// squirrel1Prefab, robber1Prefab, armyDude1Prefab and caveman1Prefab put it before the word
	/// Prefab. pigPrefab1 and every group from mimePrefab1 on put it after, which matters when
	/// searching for fields or building their names in code.
	/// </summary>
	public GameObject Cow1Prefab;
	public GameObject Cow2Prefab;
	public GameObject Cow3Prefab;
	public GameObject Cow4Prefab;
	public GameObject Cow5Prefab;
	public GameObject Cow6Prefab;
	public GameObject Cow7Prefab;
	public GameObject Cow8Prefab;

	/// <summary>
	/// pigPrefab1-8 is the only pig prefab group. It sits among number-first groups but uses the
	/// name-Prefab-number order of the later ones.
	/// </summary>
	public GameObject pigPrefab1;
	public GameObject pigPrefab2;
	public GameObject pigPrefab3;
	public GameObject pigPrefab4;
	public GameObject pigPrefab5;
	public GameObject pigPrefab6;
	public GameObject pigPrefab7;
	public GameObject pigPrefab8;

	/// <summary>
	/// trex1Prefab to trex8Prefab put the number first, unlike trexPHChar1 and the private trex1,
	/// where the number ends the name.
	/// </summary>
	public GameObject trex1Prefab;
	public GameObject trex2Prefab;
	public GameObject trex3Prefab;
	public GameObject trex4Prefab;
	public GameObject trex5Prefab;
	public GameObject trex6Prefab;
	public GameObject trex7Prefab;
	public GameObject trex8Prefab;

	/// <summary>
	/// kylethellama1Prefab to kylethellama8Prefab put the number first. The name itself is written
	/// in lowercase here as in every other GameObject field for it.
	/// </summary>
	public GameObject kylethellama1Prefab;
	public GameObject kylethellama2Prefab;
	public GameObject kylethellama3Prefab;
	public GameObject kylethellama4Prefab;
	public GameObject kylethellama5Prefab;
	public GameObject kylethellama6Prefab;
	public GameObject kylethellama7Prefab;
	public GameObject kylethellama8Prefab;

	/// <summary>
	/// squirrel1Prefab to squirrel8Prefab use the number-first order; the private squirrel1 to
	/// squirrel8 end with the number.
	/// </summary>
	public GameObject squirrel1Prefab;
	public GameObject squirrel2Prefab;
	public GameObject squirrel3Prefab;
	public GameObject squirrel4Prefab;
	public GameObject squirrel5Prefab;
	public GameObject squirrel6Prefab;
	public GameObject squirrel7Prefab;
	public GameObject squirrel8Prefab;

	/// <summary>
	/// robber1Prefab to robber8Prefab use the number-first order shared by the groups from trex
	/// through caveman.
	/// </summary>
	public GameObject robber1Prefab;
	public GameObject robber2Prefab;
	public GameObject robber3Prefab;
	public GameObject robber4Prefab;
	public GameObject robber5Prefab;
	public GameObject robber6Prefab;
	public GameObject robber7Prefab;
	public GameObject robber8Prefab;

	/// <summary>
	/// armyDude1Prefab to armyDude8Prefab put the number between the name and the word Prefab, and
	/// they keep the capital D.
	/// </summary>
	public GameObject armyDude1Prefab;
	public GameObject armyDude2Prefab;
	public GameObject armyDude3Prefab;
	public GameObject armyDude4Prefab;
	public GameObject armyDude5Prefab;
	public GameObject armyDude6Prefab;
	public GameObject armyDude7Prefab;
	public GameObject armyDude8Prefab;

	/// <summary>
	/// caveman1Prefab to caveman8Prefab are the last number-first prefab group; from mimePrefab1
	/// on, every group ends with its number.
	/// </summary>
	public GameObject caveman1Prefab;
	public GameObject caveman2Prefab;
	public GameObject caveman3Prefab;
	public GameObject caveman4Prefab;
	public GameObject caveman5Prefab;
	public GameObject caveman6Prefab;
	public GameObject caveman7Prefab;
	public GameObject caveman8Prefab;

	/// <summary>
	/// mimePrefab1 to mimePrefab8 begin the name-Prefab-number pattern, which every later prefab
	/// group through armchairPrefab8 follows.
	/// </summary>
	public GameObject mimePrefab1;
	public GameObject mimePrefab2;
	public GameObject mimePrefab3;
	public GameObject mimePrefab4;
	public GameObject mimePrefab5;
	public GameObject mimePrefab6;
	public GameObject mimePrefab7;
	public GameObject mimePrefab8;

	public GameObject mountainManPrefab1;
	public GameObject mountainManPrefab2;
	public GameObject mountainManPrefab3;
	public GameObject mountainManPrefab4;
	public GameObject mountainManPrefab5;
	public GameObject mountainManPrefab6;
	public GameObject mountainManPrefab7;
	public GameObject mountainManPrefab8;

	/// <summary>
	/// yetiPrefab1-8 is the only yeti prefab group, even though yeti has both a plain and a Panel
	/// set of PH and Char fields.
	/// </summary>
	public GameObject yetiPrefab1;
	public GameObject yetiPrefab2;
	public GameObject yetiPrefab3;
	public GameObject yetiPrefab4;
	public GameObject yetiPrefab5;
	public GameObject yetiPrefab6;
	public GameObject yetiPrefab7;
	public GameObject yetiPrefab8;

	public GameObject ninjaPrefab1;
	public GameObject ninjaPrefab2;
	public GameObject ninjaPrefab3;
	public GameObject ninjaPrefab4;
	public GameObject ninjaPrefab5;
	public GameObject ninjaPrefab6;
	public GameObject ninjaPrefab7;
	public GameObject ninjaPrefab8;

	public GameObject golferPrefab1;
	public GameObject golferPrefab2;
	public GameObject golferPrefab3;
	public GameObject golferPrefab4;
	public GameObject golferPrefab5;
	public GameObject golferPrefab6;
	public GameObject golferPrefab7;
	public GameObject golferPrefab8;

	public GameObject chickenPrefab1;
	public GameObject chickenPrefab2;
	public GameObject chickenPrefab3;
	public GameObject chickenPrefab4;
	public GameObject chickenPrefab5;
	public GameObject chickenPrefab6;
	public GameObject chickenPrefab7;
	public GameObject chickenPrefab8;

	public GameObject cookPrefab1;
	public GameObject cookPrefab2;
	public GameObject cookPrefab3;
	public GameObject cookPrefab4;
	public GameObject cookPrefab5;
	public GameObject cookPrefab6;
	public GameObject cookPrefab7;
	public GameObject cookPrefab8;

	public GameObject genghisPrefab1;
	public GameObject genghisPrefab2;
	public GameObject genghisPrefab3;
	public GameObject genghisPrefab4;
	public GameObject genghisPrefab5;
	public GameObject genghisPrefab6;
	public GameObject genghisPrefab7;
	public GameObject genghisPrefab8;

	public GameObject babyPrefab1;
	public GameObject babyPrefab2;
	public GameObject babyPrefab3;
	public GameObject babyPrefab4;
	public GameObject babyPrefab5;
	public GameObject babyPrefab6;
	public GameObject babyPrefab7;
	public GameObject babyPrefab8;

	public GameObject footballerPrefab1;
	public GameObject footballerPrefab2;
	public GameObject footballerPrefab3;
	public GameObject footballerPrefab4;
	public GameObject footballerPrefab5;
	public GameObject footballerPrefab6;
	public GameObject footballerPrefab7;
	public GameObject footballerPrefab8;

	public GameObject unicornPrefab1;
	public GameObject unicornPrefab2;
	public GameObject unicornPrefab3;
	public GameObject unicornPrefab4;
	public GameObject unicornPrefab5;
	public GameObject unicornPrefab6;
	public GameObject unicornPrefab7;
	public GameObject unicornPrefab8;

	public GameObject alienPrefab1;
	public GameObject alienPrefab2;
	public GameObject alienPrefab3;
	public GameObject alienPrefab4;
	public GameObject alienPrefab5;
	public GameObject alienPrefab6;
	public GameObject alienPrefab7;
	public GameObject alienPrefab8;

	public GameObject dogPrefab1;
	public GameObject dogPrefab2;
	public GameObject dogPrefab3;
	public GameObject dogPrefab4;
	public GameObject dogPrefab5;
	public GameObject dogPrefab6;
	public GameObject dogPrefab7;
	public GameObject dogPrefab8;

	public GameObject luchadorPrefab1;
	public GameObject luchadorPrefab2;
	public GameObject luchadorPrefab3;
	public GameObject luchadorPrefab4;
	public GameObject luchadorPrefab5;
	public GameObject luchadorPrefab6;
	public GameObject luchadorPrefab7;
	public GameObject luchadorPrefab8;

	public GameObject magicianPrefab1;
	public GameObject magicianPrefab2;
	public GameObject magicianPrefab3;
	public GameObject magicianPrefab4;
	public GameObject magicianPrefab5;
	public GameObject magicianPrefab6;
	public GameObject magicianPrefab7;
	public GameObject magicianPrefab8;

	public GameObject clownPrefab1;
	public GameObject clownPrefab2;
	public GameObject clownPrefab3;
	public GameObject clownPrefab4;
	public GameObject clownPrefab5;
	public GameObject clownPrefab6;
	public GameObject clownPrefab7;
	public GameObject clownPrefab8;

	public GameObject creepyClownPrefab1;
	public GameObject creepyClownPrefab2;
	public GameObject creepyClownPrefab3;
	public GameObject creepyClownPrefab4;
	public GameObject creepyClownPrefab5;
	public GameObject creepyClownPrefab6;
	public GameObject creepyClownPrefab7;
	public GameObject creepyClownPrefab8;

	public GameObject botPrefab1;
	public GameObject botPrefab2;
	public GameObject botPrefab3;
	public GameObject botPrefab4;
	public GameObject botPrefab5;
	public GameObject botPrefab6;
	public GameObject botPrefab7;
	public GameObject botPrefab8;

	public GameObject ratPrefab1;
	public GameObject ratPrefab2;
	public GameObject ratPrefab3;
	public GameObject ratPrefab4;
	public GameObject ratPrefab5;
	public GameObject ratPrefab6;
	public GameObject ratPrefab7;
	public GameObject ratPrefab8;

	/// <summary>
	/// sheriffPrefab1-8 is the only prefab group for sheriff, whose PH and Char fields come in both
	/// plain and Panel sets.
	/// </summary>
	public GameObject sheriffPrefab1;
	public GameObject sheriffPrefab2;
	public GameObject sheriffPrefab3;
	public GameObject sheriffPrefab4;
	public GameObject sheriffPrefab5;
	public GameObject sheriffPrefab6;
	public GameObject sheriffPrefab7;
	public GameObject sheriffPrefab8;

	public GameObject constructionPrefab1;
	public GameObject constructionPrefab2;
	public GameObject constructionPrefab3;
	public GameObject constructionPrefab4;
	public GameObject constructionPrefab5;
	public GameObject constructionPrefab6;
	public GameObject constructionPrefab7;
	public GameObject constructionPrefab8;

	public GameObject detectivePrefab1;
	public GameObject detectivePrefab2;
	public GameObject detectivePrefab3;
	public GameObject detectivePrefab4;
	public GameObject detectivePrefab5;
	public GameObject detectivePrefab6;
	public GameObject detectivePrefab7;
	public GameObject detectivePrefab8;

	public GameObject penguinPrefab1;
	public GameObject penguinPrefab2;
	public GameObject penguinPrefab3;
	public GameObject penguinPrefab4;
	public GameObject penguinPrefab5;
	public GameObject penguinPrefab6;
	public GameObject penguinPrefab7;
	public GameObject penguinPrefab8;

	public GameObject discoPrefab1;
	public GameObject discoPrefab2;
	public GameObject discoPrefab3;
	public GameObject discoPrefab4;
	public GameObject discoPrefab5;
	public GameObject discoPrefab6;
	public GameObject discoPrefab7;
	public GameObject discoPrefab8;

	public GameObject wolfPrefab1;
	public GameObject wolfPrefab2;
	public GameObject wolfPrefab3;
	public GameObject wolfPrefab4;
	public GameObject wolfPrefab5;
	public GameObject wolfPrefab6;
	public GameObject wolfPrefab7;
	public GameObject wolfPrefab8;

	/// <summary>
	/// yesmanPrefab1 to yesmanPrefab8 use a lowercase m, unlike yesManPHPin1, yesManPHChar1, the
	/// private yesMan1 and yesManPinPrefab. C# names are case-sensitive, so the two spellings never
	/// name the same field.
	/// </summary>
	public GameObject yesmanPrefab1;
	public GameObject yesmanPrefab2;
	public GameObject yesmanPrefab3;
	public GameObject yesmanPrefab4;
	public GameObject yesmanPrefab5;
	public GameObject yesmanPrefab6;
	public GameObject yesmanPrefab7;
	public GameObject yesmanPrefab8;

	public GameObject wizardPrefab1;
	public GameObject wizardPrefab2;
	public GameObject wizardPrefab3;
	public GameObject wizardPrefab4;
	public GameObject wizardPrefab5;
	public GameObject wizardPrefab6;
	public GameObject wizardPrefab7;
	public GameObject wizardPrefab8;

	public GameObject samuraiPrefab1;
	public GameObject samuraiPrefab2;
	public GameObject samuraiPrefab3;
	public GameObject samuraiPrefab4;
	public GameObject samuraiPrefab5;
	public GameObject samuraiPrefab6;
	public GameObject samuraiPrefab7;
	public GameObject samuraiPrefab8;

	public GameObject pingpongPrefab1;
	public GameObject pingpongPrefab2;
	public GameObject pingpongPrefab3;
	public GameObject pingpongPrefab4;
	public GameObject pingpongPrefab5;
	public GameObject pingpongPrefab6;
	public GameObject pingpongPrefab7;
	public GameObject pingpongPrefab8;

	public GameObject elvisPrefab1;
	public GameObject elvisPrefab2;
	public GameObject elvisPrefab3;
	public GameObject elvisPrefab4;
	public GameObject elvisPrefab5;
	public GameObject elvisPrefab6;
	public GameObject elvisPrefab7;
	public GameObject elvisPrefab8;

	public GameObject hockeyPrefab1;
	public GameObject hockeyPrefab2;
	public GameObject hockeyPrefab3;
	public GameObject hockeyPrefab4;
	public GameObject hockeyPrefab5;
	public GameObject hockeyPrefab6;
	public GameObject hockeyPrefab7;
	public GameObject hockeyPrefab8;

	public GameObject sheepPrefab1;
	public GameObject sheepPrefab2;
	public GameObject sheepPrefab3;
	public GameObject sheepPrefab4;
	public GameObject sheepPrefab5;
	public GameObject sheepPrefab6;
	public GameObject sheepPrefab7;
	public GameObject sheepPrefab8;

	public GameObject robinhoodPrefab1;
	public GameObject robinhoodPrefab2;
	public GameObject robinhoodPrefab3;
	public GameObject robinhoodPrefab4;
	public GameObject robinhoodPrefab5;
	public GameObject robinhoodPrefab6;
	public GameObject robinhoodPrefab7;
	public GameObject robinhoodPrefab8;

	public GameObject soccerPrefab1;
	public GameObject soccerPrefab2;
	public GameObject soccerPrefab3;
	public GameObject soccerPrefab4;
	public GameObject soccerPrefab5;
	public GameObject soccerPrefab6;
	public GameObject soccerPrefab7;
	public GameObject soccerPrefab8;

	public GameObject coyotePrefab1;
	public GameObject coyotePrefab2;
	public GameObject coyotePrefab3;
	public GameObject coyotePrefab4;
	public GameObject coyotePrefab5;
	public GameObject coyotePrefab6;
	public GameObject coyotePrefab7;
	public GameObject coyotePrefab8;

	public GameObject judgePrefab1;
	public GameObject judgePrefab2;
	public GameObject judgePrefab3;
	public GameObject judgePrefab4;
	public GameObject judgePrefab5;
	public GameObject judgePrefab6;
	public GameObject judgePrefab7;
	public GameObject judgePrefab8;

	public GameObject dentistPrefab1;
	public GameObject dentistPrefab2;
	public GameObject dentistPrefab3;
	public GameObject dentistPrefab4;
	public GameObject dentistPrefab5;
	public GameObject dentistPrefab6;
	public GameObject dentistPrefab7;
	public GameObject dentistPrefab8;

	public GameObject basketballPrefab1;
	public GameObject basketballPrefab2;
	public GameObject basketballPrefab3;
	public GameObject basketballPrefab4;
	public GameObject basketballPrefab5;
	public GameObject basketballPrefab6;
	public GameObject basketballPrefab7;
	public GameObject basketballPrefab8;

	public GameObject eskimoPrefab1;
	public GameObject eskimoPrefab2;
	public GameObject eskimoPrefab3;
	public GameObject eskimoPrefab4;
	public GameObject eskimoPrefab5;
	public GameObject eskimoPrefab6;
	public GameObject eskimoPrefab7;
	public GameObject eskimoPrefab8;

	public GameObject hipsterPrefab1;
	public GameObject hipsterPrefab2;
	public GameObject hipsterPrefab3;
	public GameObject hipsterPrefab4;
	public GameObject hipsterPrefab5;
	public GameObject hipsterPrefab6;
	public GameObject hipsterPrefab7;
	public GameObject hipsterPrefab8;

	public GameObject tennisPrefab1;
	public GameObject tennisPrefab2;
	public GameObject tennisPrefab3;
	public GameObject tennisPrefab4;
	public GameObject tennisPrefab5;
	public GameObject tennisPrefab6;
	public GameObject tennisPrefab7;
	public GameObject tennisPrefab8;

	public GameObject plumberPrefab1;
	public GameObject plumberPrefab2;
	public GameObject plumberPrefab3;
	public GameObject plumberPrefab4;
	public GameObject plumberPrefab5;
	public GameObject plumberPrefab6;
	public GameObject plumberPrefab7;
	public GameObject plumberPrefab8;

	/// <summary>
	/// godfatherPrefab1-8 opens the prefab groups for the names godfather through king, each of
	/// which has a single prefab group alongside its plain and Panel sets.
	/// </summary>
	public GameObject godfatherPrefab1;
	public GameObject godfatherPrefab2;
	public GameObject godfatherPrefab3;
	public GameObject godfatherPrefab4;
	public GameObject godfatherPrefab5;
	public GameObject godfatherPrefab6;
	public GameObject godfatherPrefab7;
	public GameObject godfatherPrefab8;

	public GameObject lumberjackPrefab1;
	public GameObject lumberjackPrefab2;
	public GameObject lumberjackPrefab3;
	public GameObject lumberjackPrefab4;
	public GameObject lumberjackPrefab5;
	public GameObject lumberjackPrefab6;
	public GameObject lumberjackPrefab7;
	public GameObject lumberjackPrefab8;

	public GameObject rockstarPrefab1;
	public GameObject rockstarPrefab2;
	public GameObject rockstarPrefab3;
	public GameObject rockstarPrefab4;
	public GameObject rockstarPrefab5;
	public GameObject rockstarPrefab6;
	public GameObject rockstarPrefab7;
	public GameObject rockstarPrefab8;

	public GameObject pilotPrefab1;
	public GameObject pilotPrefab2;
	public GameObject pilotPrefab3;
	public GameObject pilotPrefab4;
	public GameObject pilotPrefab5;
	public GameObject pilotPrefab6;
	public GameObject pilotPrefab7;
	public GameObject pilotPrefab8;

	public GameObject stewartPrefab1;
	public GameObject stewartPrefab2;
	public GameObject stewartPrefab3;
	public GameObject stewartPrefab4;
	public GameObject stewartPrefab5;
	public GameObject stewartPrefab6;
	public GameObject stewartPrefab7;
	public GameObject stewartPrefab8;

	public GameObject policePrefab1;
	public GameObject policePrefab2;
	public GameObject policePrefab3;
	public GameObject policePrefab4;
	public GameObject policePrefab5;
	public GameObject policePrefab6;
	public GameObject policePrefab7;
	public GameObject policePrefab8;

	public GameObject firePrefab1;
	public GameObject firePrefab2;
	public GameObject firePrefab3;
	public GameObject firePrefab4;
	public GameObject firePrefab5;
	public GameObject firePrefab6;
	public GameObject firePrefab7;
	public GameObject firePrefab8;

	public GameObject vikingPrefab1;
	public GameObject vikingPrefab2;
	public GameObject vikingPrefab3;
	public GameObject vikingPrefab4;
	public GameObject vikingPrefab5;
	public GameObject vikingPrefab6;
	public GameObject vikingPrefab7;
	public GameObject vikingPrefab8;

	public GameObject mormonPrefab1;
	public GameObject mormonPrefab2;
	public GameObject mormonPrefab3;
	public GameObject mormonPrefab4;
	public GameObject mormonPrefab5;
	public GameObject mormonPrefab6;
	public GameObject mormonPrefab7;
	public GameObject mormonPrefab8;

	public GameObject hunterPrefab1;
	public GameObject hunterPrefab2;
	public GameObject hunterPrefab3;
	public GameObject hunterPrefab4;
	public GameObject hunterPrefab5;
	public GameObject hunterPrefab6;
	public GameObject hunterPrefab7;
	public GameObject hunterPrefab8;

	public GameObject sasqPrefab1;
	public GameObject sasqPrefab2;
	public GameObject sasqPrefab3;
	public GameObject sasqPrefab4;
	public GameObject sasqPrefab5;
	public GameObject sasqPrefab6;
	public GameObject sasqPrefab7;
	public GameObject sasqPrefab8;

	public GameObject grimPrefab1;
	public GameObject grimPrefab2;
	public GameObject grimPrefab3;
	public GameObject grimPrefab4;
	public GameObject grimPrefab5;
	public GameObject grimPrefab6;
	public GameObject grimPrefab7;
	public GameObject grimPrefab8;

	public GameObject jackPrefab1;
	public GameObject jackPrefab2;
	public GameObject jackPrefab3;
	public GameObject jackPrefab4;
	public GameObject jackPrefab5;
	public GameObject jackPrefab6;
	public GameObject jackPrefab7;
	public GameObject jackPrefab8;

	public GameObject queenPrefab1;
	public GameObject queenPrefab2;
	public GameObject queenPrefab3;
	public GameObject queenPrefab4;
	public GameObject queenPrefab5;
	public GameObject queenPrefab6;
	public GameObject queenPrefab7;
	public GameObject queenPrefab8;

	public GameObject kingPrefab1;
	public GameObject kingPrefab2;
	public GameObject kingPrefab3;
	public GameObject kingPrefab4;
	public GameObject kingPrefab5;
	public GameObject kingPrefab6;
	public GameObject kingPrefab7;
	public GameObject kingPrefab8;

	/// <summary>
	/// lifeguardPrefab1-8 through surferPrefab1-8 belong to the four names that have only a plain
	/// PH and Char set.
	/// </summary>
	public GameObject lifeguardPrefab1;
	public GameObject lifeguardPrefab2;
	public GameObject lifeguardPrefab3;
	public GameObject lifeguardPrefab4;
	public GameObject lifeguardPrefab5;
	public GameObject lifeguardPrefab6;
	public GameObject lifeguardPrefab7;
	public GameObject lifeguardPrefab8;

	public GameObject konaPrefab1;
	public GameObject konaPrefab2;
	public GameObject konaPrefab3;
	public GameObject konaPrefab4;
	public GameObject konaPrefab5;
	public GameObject konaPrefab6;
	public GameObject konaPrefab7;
	public GameObject konaPrefab8;

	public GameObject musclesPrefab1;
	public GameObject musclesPrefab2;
	public GameObject musclesPrefab3;
	public GameObject musclesPrefab4;
	public GameObject musclesPrefab5;
	public GameObject musclesPrefab6;
	public GameObject musclesPrefab7;
	public GameObject musclesPrefab8;

	public GameObject surferPrefab1;
	public GameObject surferPrefab2;
	public GameObject surferPrefab3;
	public GameObject surferPrefab4;
	public GameObject surferPrefab5;
	public GameObject surferPrefab6;
	public GameObject surferPrefab7;
	public GameObject surferPrefab8;

	/// <summary>
	/// sharksuitPrefab1-8, couchPrefab1-8, flickPrefab1-8 and armchairPrefab1-8 close the prefab
	/// list. Each of these names also has a Panel set.
	/// </summary>
	public GameObject sharksuitPrefab1;
	public GameObject sharksuitPrefab2;
	public GameObject sharksuitPrefab3;
	public GameObject sharksuitPrefab4;
	public GameObject sharksuitPrefab5;
	public GameObject sharksuitPrefab6;
	public GameObject sharksuitPrefab7;
	public GameObject sharksuitPrefab8;

	public GameObject couchPrefab1;
	public GameObject couchPrefab2;
	public GameObject couchPrefab3;
	public GameObject couchPrefab4;
	public GameObject couchPrefab5;
	public GameObject couchPrefab6;
	public GameObject couchPrefab7;
	public GameObject couchPrefab8;

	public GameObject flickPrefab1;
	public GameObject flickPrefab2;
	public GameObject flickPrefab3;
	public GameObject flickPrefab4;
	public GameObject flickPrefab5;
	public GameObject flickPrefab6;
	public GameObject flickPrefab7;
	public GameObject flickPrefab8;

	public GameObject armchairPrefab1;
	public GameObject armchairPrefab2;
	public GameObject armchairPrefab3;
	public GameObject armchairPrefab4;
	public GameObject armchairPrefab5;
	public GameObject armchairPrefab6;
	public GameObject armchairPrefab7;
	public GameObject armchairPrefab8;

	/// <summary>
	/// Each name now gets eight PHChar fields numbered 1 to 8, matching its eight prefab slots and
	/// its eight private number-only fields (cow1 to cow8 here). The 22 names with an info panel
	/// also get a PanelPHChar group of eight right after their plain one.
	/// </summary>
	public GameObject cowPHChar1;
	public GameObject cowPHChar2;
	public GameObject cowPHChar3;
	public GameObject cowPHChar4;
	public GameObject cowPHChar5;
	public GameObject cowPHChar6;
	public GameObject cowPHChar7;
	public GameObject cowPHChar8;

	public GameObject pigPHChar1;
	public GameObject pigPHChar2;
	public GameObject pigPHChar3;
	public GameObject pigPHChar4;
	public GameObject pigPHChar5;
	public GameObject pigPHChar6;
	public GameObject pigPHChar7;
	public GameObject pigPHChar8;

	/// <summary>
	/// pigPanelPHChar1 to pigPanelPHChar8 are the Panel counterpart of pigPHChar1-8. Together with
	/// pigPanelPHPin1-3 and pigPanelPHUni1-8 they make 19 public Panel PH fields for pig.
	/// </summary>
	public GameObject pigPanelPHChar1;
	public GameObject pigPanelPHChar2;
	public GameObject pigPanelPHChar3;
	public GameObject pigPanelPHChar4;
	public GameObject pigPanelPHChar5;
	public GameObject pigPanelPHChar6;
	public GameObject pigPanelPHChar7;
	public GameObject pigPanelPHChar8;

	/// <summary>
	/// trexPHChar1 to trexPHChar8 end with the number, unlike trex1Prefab to trex8Prefab above.
	/// </summary>
	public GameObject trexPHChar1;
	public GameObject trexPHChar2;
	public GameObject trexPHChar3;
	public GameObject trexPHChar4;
	public GameObject trexPHChar5;
	public GameObject trexPHChar6;
	public GameObject trexPHChar7;
	public GameObject trexPHChar8;

	/// <summary>
	/// kylethellamaPHChar1 to kylethellamaPHChar8 keep the lowercase spelling used by every
	/// kylethellama GameObject field.
	/// </summary>
	public GameObject kylethellamaPHChar1;
	public GameObject kylethellamaPHChar2;
	public GameObject kylethellamaPHChar3;
	public GameObject kylethellamaPHChar4;
	public GameObject kylethellamaPHChar5;
	public GameObject kylethellamaPHChar6;
	public GameObject kylethellamaPHChar7;
	public GameObject kylethellamaPHChar8;

	public GameObject squirrelPHChar1;
	public GameObject squirrelPHChar2;
	public GameObject squirrelPHChar3;
	public GameObject squirrelPHChar4;
	public GameObject squirrelPHChar5;
	public GameObject squirrelPHChar6;
	public GameObject squirrelPHChar7;
	public GameObject squirrelPHChar8;

	public GameObject robberPHChar1;
	public GameObject robberPHChar2;
	public GameObject robberPHChar3;
	public GameObject robberPHChar4;
	public GameObject robberPHChar5;
	public GameObject robberPHChar6;
	public GameObject robberPHChar7;
	public GameObject robberPHChar8;

	public GameObject armyDudePHChar1;
	public GameObject armyDudePHChar2;
	public GameObject armyDudePHChar3;
	public GameObject armyDudePHChar4;
	public GameObject armyDudePHChar5;
	public GameObject armyDudePHChar6;
	public GameObject armyDudePHChar7;
	public GameObject armyDudePHChar8;

	public GameObject cavemanPHChar1;
	public GameObject cavemanPHChar2;
	public GameObject cavemanPHChar3;
	public GameObject cavemanPHChar4;
	public GameObject cavemanPHChar5;
	public GameObject cavemanPHChar6;
	public GameObject cavemanPHChar7;
	public GameObject cavemanPHChar8;

	public GameObject mimePHChar1;
	public GameObject mimePHChar2;
	public GameObject mimePHChar3;
	public GameObject mimePHChar4;
	public GameObject mimePHChar5;
	public GameObject mimePHChar6;
	public GameObject mimePHChar7;
	public GameObject mimePHChar8;

	public GameObject mountainManPHChar1;
	public GameObject mountainManPHChar2;
	public GameObject mountainManPHChar3;
	public GameObject mountainManPHChar4;
	public GameObject mountainManPHChar5;
	public GameObject mountainManPHChar6;
	public GameObject mountainManPHChar7;
	public GameObject mountainManPHChar8;

	public GameObject yetiPHChar1;
	public GameObject yetiPHChar2;
	public GameObject yetiPHChar3;
	public GameObject yetiPHChar4;
	public GameObject yetiPHChar5;
	public GameObject yetiPHChar6;
	public GameObject yetiPHChar7;
	public GameObject yetiPHChar8;

	/// <summary>
	/// yetiPanelPHChar1 to yetiPanelPHChar8 are the Panel counterpart of yetiPHChar1-8 and line up
	/// with the private yetiPanel1 to yetiPanel8.
	/// </summary>
	public GameObject yetiPanelPHChar1;
	public GameObject yetiPanelPHChar2;
	public GameObject yetiPanelPHChar3;
	public GameObject yetiPanelPHChar4;
	public GameObject yetiPanelPHChar5;
	public GameObject yetiPanelPHChar6;
	public GameObject yetiPanelPHChar7;
	public GameObject yetiPanelPHChar8;

	public GameObject ninjaPHChar1;
	public GameObject ninjaPHChar2;
	public GameObject ninjaPHChar3;
	public GameObject ninjaPHChar4;
	public GameObject ninjaPHChar5;
	public GameObject ninjaPHChar6;
	public GameObject ninjaPHChar7;
	public GameObject ninjaPHChar8;

	public GameObject golferPHChar1;
	public GameObject golferPHChar2;
	public GameObject golferPHChar3;
	public GameObject golferPHChar4;
	public GameObject golferPHChar5;
	public GameObject golferPHChar6;
	public GameObject golferPHChar7;
	public GameObject golferPHChar8;

	public GameObject chickenPHChar1;
	public GameObject chickenPHChar2;
	public GameObject chickenPHChar3;
	public GameObject chickenPHChar4;
	public GameObject chickenPHChar5;
	public GameObject chickenPHChar6;
	public GameObject chickenPHChar7;
	public GameObject chickenPHChar8;

	public GameObject cookPHChar1;
	public GameObject cookPHChar2;
	public GameObject cookPHChar3;
	public GameObject cookPHChar4;
	public GameObject cookPHChar5;
	public GameObject cookPHChar6;
	public GameObject cookPHChar7;
	public GameObject cookPHChar8;

	public GameObject genghisPHChar1;
	public GameObject genghisPHChar2;
	public GameObject genghisPHChar3;
	public GameObject genghisPHChar4;
	public GameObject genghisPHChar5;
	public GameObject genghisPHChar6;
	public GameObject genghisPHChar7;
	public GameObject genghisPHChar8;

	public GameObject babyPHChar1;
	public GameObject babyPHChar2;
	public GameObject babyPHChar3;
	public GameObject babyPHChar4;
	public GameObject babyPHChar5;
	public GameObject babyPHChar6;
	public GameObject babyPHChar7;
	public GameObject babyPHChar8;

	public GameObject footballerPHChar1;
	public GameObject footballerPHChar2;
	public GameObject footballerPHChar3;
	public GameObject footballerPHChar4;
	public GameObject footballerPHChar5;
	public GameObject footballerPHChar6;
	public GameObject footballerPHChar7;
	public GameObject footballerPHChar8;

	public GameObject unicornPHChar1;
	public GameObject unicornPHChar2;
	public GameObject unicornPHChar3;
	public GameObject unicornPHChar4;
	public GameObject unicornPHChar5;
	public GameObject unicornPHChar6;
	public GameObject unicornPHChar7;
	public GameObject unicornPHChar8;

	public GameObject alienPHChar1;
	public GameObject alienPHChar2;
	public GameObject alienPHChar3;
	public GameObject alienPHChar4;
	public GameObject alienPHChar5;
	public GameObject alienPHChar6;
	public GameObject alienPHChar7;
	public GameObject alienPHChar8;

	public GameObject dogPHChar1;
	public GameObject dogPHChar2;
	public GameObject dogPHChar3;
	public GameObject dogPHChar4;
	public GameObject dogPHChar5;
	public GameObject dogPHChar6;
	public GameObject dogPHChar7;
	public GameObject dogPHChar8;

	public GameObject luchadorPHChar1;
	public GameObject luchadorPHChar2;
	public GameObject luchadorPHChar3;
	public GameObject luchadorPHChar4;
	public GameObject luchadorPHChar5;
	public GameObject luchadorPHChar6;
	public GameObject luchadorPHChar7;
	public GameObject luchadorPHChar8;

	public GameObject magicianPHChar1;
	public GameObject magicianPHChar2;
	public GameObject magicianPHChar3;
	public GameObject magicianPHChar4;
	public GameObject magicianPHChar5;
	public GameObject magicianPHChar6;
	public GameObject magicianPHChar7;
	public GameObject magicianPHChar8;

	public GameObject clownPHChar1;
	public GameObject clownPHChar2;
	public GameObject clownPHChar3;
	public GameObject clownPHChar4;
	public GameObject clownPHChar5;
	public GameObject clownPHChar6;
	public GameObject clownPHChar7;
	public GameObject clownPHChar8;

	public GameObject creepyClownPHChar1;
	public GameObject creepyClownPHChar2;
	public GameObject creepyClownPHChar3;
	public GameObject creepyClownPHChar4;
	public GameObject creepyClownPHChar5;
	public GameObject creepyClownPHChar6;
	public GameObject creepyClownPHChar7;
	public GameObject creepyClownPHChar8;

	public GameObject botPHChar1;
	public GameObject botPHChar2;
	public GameObject botPHChar3;
	public GameObject botPHChar4;
	public GameObject botPHChar5;
	public GameObject botPHChar6;
	public GameObject botPHChar7;
	public GameObject botPHChar8;

	public GameObject ratPHChar1;
	public GameObject ratPHChar2;
	public GameObject ratPHChar3;
	public GameObject ratPHChar4;
	public GameObject ratPHChar5;
	public GameObject ratPHChar6;
	public GameObject ratPHChar7;
	public GameObject ratPHChar8;

	public GameObject sheriffPHChar1;
	public GameObject sheriffPHChar2;
	public GameObject sheriffPHChar3;
	public GameObject sheriffPHChar4;
	public GameObject sheriffPHChar5;
	public GameObject sheriffPHChar6;
	public GameObject sheriffPHChar7;
	public GameObject sheriffPHChar8;

	/// <summary>
	/// sheriffPanelPHChar1 to sheriffPanelPHChar8 are the Panel counterpart of sheriffPHChar1-8 and
	/// line up with the private sheriffPanel1 to sheriffPanel8.
	/// </summary>
	public GameObject sheriffPanelPHChar1;
	public GameObject sheriffPanelPHChar2;
	public GameObject sheriffPanelPHChar3;
	public GameObject sheriffPanelPHChar4;
	public GameObject sheriffPanelPHChar5;
	public GameObject sheriffPanelPHChar6;
	public GameObject sheriffPanelPHChar7;
	public GameObject sheriffPanelPHChar8;

	public GameObject constructionPHChar1;
	public GameObject constructionPHChar2;
	public GameObject constructionPHChar3;
	public GameObject constructionPHChar4;
	public GameObject constructionPHChar5;
	public GameObject constructionPHChar6;
	public GameObject constructionPHChar7;
	public GameObject constructionPHChar8;

	public GameObject detectivePHChar1;
	public GameObject detectivePHChar2;
	public GameObject detectivePHChar3;
	public GameObject detectivePHChar4;
	public GameObject detectivePHChar5;
	public GameObject detectivePHChar6;
	public GameObject detectivePHChar7;
	public GameObject detectivePHChar8;

	public GameObject penguinPHChar1;
	public GameObject penguinPHChar2;
	public GameObject penguinPHChar3;
	public GameObject penguinPHChar4;
	public GameObject penguinPHChar5;
	public GameObject penguinPHChar6;
	public GameObject penguinPHChar7;
	public GameObject penguinPHChar8;

	public GameObject discoPHChar1;
	public GameObject discoPHChar2;
	public GameObject discoPHChar3;
	public GameObject discoPHChar4;
	public GameObject discoPHChar5;
	public GameObject discoPHChar6;
	public GameObject discoPHChar7;
	public GameObject discoPHChar8;

	public GameObject wolfPHChar1;
	public GameObject wolfPHChar2;
	public GameObject wolfPHChar3;
	public GameObject wolfPHChar4;
	public GameObject wolfPHChar5;
	public GameObject wolfPHChar6;
	public GameObject wolfPHChar7;
	public GameObject wolfPHChar8;

	/// <summary>
	/// yesManPHChar1 to yesManPHChar8 use a capital M, while the prefab group above is spelled
	/// yesmanPrefab1-8.
	/// </summary>
	public GameObject yesManPHChar1;
	public GameObject yesManPHChar2;
	public GameObject yesManPHChar3;
	public GameObject yesManPHChar4;
	public GameObject yesManPHChar5;
	public GameObject yesManPHChar6;
	public GameObject yesManPHChar7;
	public GameObject yesManPHChar8;

	public GameObject wizardPHChar1;
	public GameObject wizardPHChar2;
	public GameObject wizardPHChar3;
	public GameObject wizardPHChar4;
	public GameObject wizardPHChar5;
	public GameObject wizardPHChar6;
	public GameObject wizardPHChar7;
	public GameObject wizardPHChar8;

	public GameObject samuraiPHChar1;
	public GameObject samuraiPHChar2;
	public GameObject samuraiPHChar3;
	public GameObject samuraiPHChar4;
	public GameObject samuraiPHChar5;
	public GameObject samuraiPHChar6;
	public GameObject samuraiPHChar7;
	public GameObject samuraiPHChar8;

	public GameObject pingpongPHChar1;
	public GameObject pingpongPHChar2;
	public GameObject pingpongPHChar3;
	public GameObject pingpongPHChar4;
	public GameObject pingpongPHChar5;
	public GameObject pingpongPHChar6;
	public GameObject pingpongPHChar7;
	public GameObject pingpongPHChar8;

	public GameObject elvisPHChar1;
	public GameObject elvisPHChar2;
	public GameObject elvisPHChar3;
	public GameObject elvisPHChar4;
	public GameObject elvisPHChar5;
	public GameObject elvisPHChar6;
	public GameObject elvisPHChar7;
	public GameObject elvisPHChar8;

	public GameObject hockeyPHChar1;
	public GameObject hockeyPHChar2;
	public GameObject hockeyPHChar3;
	public GameObject hockeyPHChar4;
	public GameObject hockeyPHChar5;
	public GameObject hockeyPHChar6;
	public GameObject hockeyPHChar7;
	public GameObject hockeyPHChar8;

	public GameObject sheepPHChar1;
	public GameObject sheepPHChar2;
	public GameObject sheepPHChar3;
	public GameObject sheepPHChar4;
	public GameObject sheepPHChar5;
	public GameObject sheepPHChar6;
	public GameObject sheepPHChar7;
	public GameObject sheepPHChar8;

	public GameObject robinhoodPHChar1;
	public GameObject robinhoodPHChar2;
	public GameObject robinhoodPHChar3;
	public GameObject robinhoodPHChar4;
	public GameObject robinhoodPHChar5;
	public GameObject robinhoodPHChar6;
	public GameObject robinhoodPHChar7;
	public GameObject robinhoodPHChar8;

	public GameObject soccerPHChar1;
	public GameObject soccerPHChar2;
	public GameObject soccerPHChar3;
	public GameObject soccerPHChar4;
	public GameObject soccerPHChar5;
	public GameObject soccerPHChar6;
	public GameObject soccerPHChar7;
	public GameObject soccerPHChar8;

	public GameObject coyotePHChar1;
	public GameObject coyotePHChar2;
	public GameObject coyotePHChar3;
	public GameObject coyotePHChar4;
	public GameObject coyotePHChar5;
	public GameObject coyotePHChar6;
	public GameObject coyotePHChar7;
	public GameObject coyotePHChar8;

	public GameObject judgePHChar1;
	public GameObject judgePHChar2;
	public GameObject judgePHChar3;
	public GameObject judgePHChar4;
	public GameObject judgePHChar5;
	public GameObject judgePHChar6;
	public GameObject judgePHChar7;
	public GameObject judgePHChar8;

	public GameObject dentistPHChar1;
	public GameObject dentistPHChar2;
	public GameObject dentistPHChar3;
	public GameObject dentistPHChar4;
	public GameObject dentistPHChar5;
	public GameObject dentistPHChar6;
	public GameObject dentistPHChar7;
	public GameObject dentistPHChar8;

	public GameObject basketballPHChar1;
	public GameObject basketballPHChar2;
	public GameObject basketballPHChar3;
	public GameObject basketballPHChar4;
	public GameObject basketballPHChar5;
	public GameObject basketballPHChar6;
	public GameObject basketballPHChar7;
	public GameObject basketballPHChar8;

	public GameObject eskimoPHChar1;
	public GameObject eskimoPHChar2;
	public GameObject eskimoPHChar3;
	public GameObject eskimoPHChar4;
	public GameObject eskimoPHChar5;
	public GameObject eskimoPHChar6;
	public GameObject eskimoPHChar7;
	public GameObject eskimoPHChar8;

	public GameObject hipsterPHChar1;
	public GameObject hipsterPHChar2;
	public GameObject hipsterPHChar3;
	public GameObject hipsterPHChar4;
	public GameObject hipsterPHChar5;
	public GameObject hipsterPHChar6;
	public GameObject hipsterPHChar7;
	public GameObject hipsterPHChar8;

	public GameObject tennisPHChar1;
	public GameObject tennisPHChar2;
	public GameObject tennisPHChar3;
	public GameObject tennisPHChar4;
	public GameObject tennisPHChar5;
	public GameObject tennisPHChar6;
	public GameObject tennisPHChar7;
	public GameObject tennisPHChar8;

	public GameObject plumberPHChar1;
	public GameObject plumberPHChar2;
	public GameObject plumberPHChar3;
	public GameObject plumberPHChar4;
	public GameObject plumberPHChar5;
	public GameObject plumberPHChar6;
	public GameObject plumberPHChar7;
	public GameObject plumberPHChar8;

	public GameObject godfatherPHChar1;
	public GameObject godfatherPHChar2;
	public GameObject godfatherPHChar3;
	public GameObject godfatherPHChar4;
	public GameObject godfatherPHChar5;
	public GameObject godfatherPHChar6;
	public GameObject godfatherPHChar7;
	public GameObject godfatherPHChar8;

	/// <summary>
	/// godfatherPanelPHChar1 to godfatherPanelPHChar8 begin the alternating plain and Panel Char
	/// groups that run through king.
	/// </summary>
	public GameObject godfatherPanelPHChar1;
	public GameObject godfatherPanelPHChar2;
	public GameObject godfatherPanelPHChar3;
	public GameObject godfatherPanelPHChar4;
	public GameObject godfatherPanelPHChar5;
	public GameObject godfatherPanelPHChar6;
	public GameObject godfatherPanelPHChar7;
	public GameObject godfatherPanelPHChar8;

	public GameObject lumberjackPHChar1;
	public GameObject lumberjackPHChar2;
	public GameObject lumberjackPHChar3;
	public GameObject lumberjackPHChar4;
	public GameObject lumberjackPHChar5;
	public GameObject lumberjackPHChar6;
	public GameObject lumberjackPHChar7;
	public GameObject lumberjackPHChar8;

	/// <summary>
	/// lumberjackPanelPHChar1 to lumberjackPanelPHChar8 are the Panel counterpart of
	/// lumberjackPHChar1-8.
	/// </summary>
	public GameObject lumberjackPanelPHChar1;
	public GameObject lumberjackPanelPHChar2;
	public GameObject lumberjackPanelPHChar3;
	public GameObject lumberjackPanelPHChar4;
	public GameObject lumberjackPanelPHChar5;
	public GameObject lumberjackPanelPHChar6;
	public GameObject lumberjackPanelPHChar7;
	public GameObject lumberjackPanelPHChar8;

	public GameObject rockstarPHChar1;
	public GameObject rockstarPHChar2;
	public GameObject rockstarPHChar3;
	public GameObject rockstarPHChar4;
	public GameObject rockstarPHChar5;
	public GameObject rockstarPHChar6;
	public GameObject rockstarPHChar7;
	public GameObject rockstarPHChar8;

	/// <summary>
	/// rockstarPanelPHChar1 to rockstarPanelPHChar8 are the Panel counterpart of rockstarPHChar1-8.
	/// </summary>
	public GameObject rockstarPanelPHChar1;
	public GameObject rockstarPanelPHChar2;
	public GameObject rockstarPanelPHChar3;
	public GameObject rockstarPanelPHChar4;
	public GameObject rockstarPanelPHChar5;
	public GameObject rockstarPanelPHChar6;
	public GameObject rockstarPanelPHChar7;
	public GameObject rockstarPanelPHChar8;

	public GameObject pilotPHChar1;
	public GameObject pilotPHChar2;
	public GameObject pilotPHChar3;
	public GameObject pilotPHChar4;
	public GameObject pilotPHChar5;
	public GameObject pilotPHChar6;
	public GameObject pilotPHChar7;
	public GameObject pilotPHChar8;

	/// <summary>
	/// pilotPanelPHChar1 to pilotPanelPHChar8 are the Panel counterpart of pilotPHChar1-8.
	/// </summary>
	public GameObject pilotPanelPHChar1;
	public GameObject pilotPanelPHChar2;
	public GameObject pilotPanelPHChar3;
	public GameObject pilotPanelPHChar4;
	public GameObject pilotPanelPHChar5;
	public GameObject pilotPanelPHChar6;
	public GameObject pilotPanelPHChar7;
	public GameObject pilotPanelPHChar8;

	public GameObject stewartPHChar1;
	public GameObject stewartPHChar2;
	public GameObject stewartPHChar3;
	public GameObject stewartPHChar4;
	public GameObject stewartPHChar5;
	public GameObject stewartPHChar6;
	public GameObject stewartPHChar7;
	public GameObject stewartPHChar8;

	/// <summary>
	/// stewartPanelPHChar1 to stewartPanelPHChar8 are the Panel counterpart of stewartPHChar1-8.
	/// </summary>
	public GameObject stewartPanelPHChar1;
	public GameObject stewartPanelPHChar2;
	public GameObject stewartPanelPHChar3;
	public GameObject stewartPanelPHChar4;
	public GameObject stewartPanelPHChar5;
	public GameObject stewartPanelPHChar6;
	public GameObject stewartPanelPHChar7;
	public GameObject stewartPanelPHChar8;

	public GameObject policePHChar1;
	public GameObject policePHChar2;
	public GameObject policePHChar3;
	public GameObject policePHChar4;
	public GameObject policePHChar5;
	public GameObject policePHChar6;
	public GameObject policePHChar7;
	public GameObject policePHChar8;

	/// <summary>
	/// policePanelPHChar1 to policePanelPHChar8 are the Panel counterpart of policePHChar1-8.
	/// </summary>
	public GameObject policePanelPHChar1;
	public GameObject policePanelPHChar2;
	public GameObject policePanelPHChar3;
	public GameObject policePanelPHChar4;
	public GameObject policePanelPHChar5;
	public GameObject policePanelPHChar6;
	public GameObject policePanelPHChar7;
	public GameObject policePanelPHChar8;

	public GameObject firePHChar1;
	public GameObject firePHChar2;
	public GameObject firePHChar3;
	public GameObject firePHChar4;
	public GameObject firePHChar5;
	public GameObject firePHChar6;
	public GameObject firePHChar7;
	public GameObject firePHChar8;

	/// <summary>
	/// firePanelPHChar1 to firePanelPHChar8 are the Panel counterpart of firePHChar1-8.
	/// </summary>
	public GameObject firePanelPHChar1;
	public GameObject firePanelPHChar2;
	public GameObject firePanelPHChar3;
	public GameObject firePanelPHChar4;
	public GameObject firePanelPHChar5;
	public GameObject firePanelPHChar6;
	public GameObject firePanelPHChar7;
	public GameObject firePanelPHChar8;

	public GameObject vikingPHChar1;
	public GameObject vikingPHChar2;
	public GameObject vikingPHChar3;
	public GameObject vikingPHChar4;
	public GameObject vikingPHChar5;
	public GameObject vikingPHChar6;
	public GameObject vikingPHChar7;
	public GameObject vikingPHChar8;

	/// <summary>
	/// vikingPanelPHChar1 to vikingPanelPHChar8 are the Panel counterpart of vikingPHChar1-8.
	/// </summary>
	public GameObject vikingPanelPHChar1;
	public GameObject vikingPanelPHChar2;
	public GameObject vikingPanelPHChar3;
	public GameObject vikingPanelPHChar4;
	public GameObject vikingPanelPHChar5;
	public GameObject vikingPanelPHChar6;
	public GameObject vikingPanelPHChar7;
	public GameObject vikingPanelPHChar8;

	public GameObject mormonPHChar1;
	public GameObject mormonPHChar2;
	public GameObject mormonPHChar3;
	public GameObject mormonPHChar4;
	public GameObject mormonPHChar5;
	public GameObject mormonPHChar6;
	public GameObject mormonPHChar7;
	public GameObject mormonPHChar8;

	/// <summary>
	/// mormonPanelPHChar1 to mormonPanelPHChar8 are the Panel counterpart of mormonPHChar1-8.
	/// </summary>
	public GameObject mormonPanelPHChar1;
	public GameObject mormonPanelPHChar2;
	public GameObject mormonPanelPHChar3;
	public GameObject mormonPanelPHChar4;
	public GameObject mormonPanelPHChar5;
	public GameObject mormonPanelPHChar6;
	public GameObject mormonPanelPHChar7;
	public GameObject mormonPanelPHChar8;

	public GameObject hunterPHChar1;
	public GameObject hunterPHChar2;
	public GameObject hunterPHChar3;
	public GameObject hunterPHChar4;
	public GameObject hunterPHChar5;
	public GameObject hunterPHChar6;
	public GameObject hunterPHChar7;
	public GameObject hunterPHChar8;

	/// <summary>
	/// hunterPanelPHChar1 to hunterPanelPHChar8 are the Panel counterpart of hunterPHChar1-8.
	/// </summary>
	public GameObject hunterPanelPHChar1;
	public GameObject hunterPanelPHChar2;
	public GameObject hunterPanelPHChar3;
	public GameObject hunterPanelPHChar4;
	public GameObject hunterPanelPHChar5;
	public GameObject hunterPanelPHChar6;
	public GameObject hunterPanelPHChar7;
	public GameObject hunterPanelPHChar8;

	public GameObject sasqPHChar1;
	public GameObject sasqPHChar2;
	public GameObject sasqPHChar3;
	public GameObject sasqPHChar4;
	public GameObject sasqPHChar5;
	public GameObject sasqPHChar6;
	public GameObject sasqPHChar7;
	public GameObject sasqPHChar8;

	/// <summary>
	/// sasqPanelPHChar1 to sasqPanelPHChar8 are the Panel counterpart of sasqPHChar1-8.
	/// </summary>
	public GameObject sasqPanelPHChar1;
	public GameObject sasqPanelPHChar2;
	public GameObject sasqPanelPHChar3;
	public GameObject sasqPanelPHChar4;
	public GameObject sasqPanelPHChar5;
	public GameObject sasqPanelPHChar6;
	public GameObject sasqPanelPHChar7;
	public GameObject sasqPanelPHChar8;

	public GameObject grimPHChar1;
	public GameObject grimPHChar2;
	public GameObject grimPHChar3;
	public GameObject grimPHChar4;
	public GameObject grimPHChar5;
	public GameObject grimPHChar6;
	public GameObject grimPHChar7;
	public GameObject grimPHChar8;

	/// <summary>
	/// grimPanelPHChar1 to grimPanelPHChar8 are the Panel counterpart of grimPHChar1-8.
	/// </summary>
	public GameObject grimPanelPHChar1;
	public GameObject grimPanelPHChar2;
	public GameObject grimPanelPHChar3;
	public GameObject grimPanelPHChar4;
	public GameObject grimPanelPHChar5;
	public GameObject grimPanelPHChar6;
	public GameObject grimPanelPHChar7;
	public GameObject grimPanelPHChar8;

	public GameObject jackPHChar1;
	public GameObject jackPHChar2;
	public GameObject jackPHChar3;
	public GameObject jackPHChar4;
	public GameObject jackPHChar5;
	public GameObject jackPHChar6;
	public GameObject jackPHChar7;
	public GameObject jackPHChar8;

	/// <summary>
	/// jackPanelPHChar1 to jackPanelPHChar8 are the Panel counterpart of jackPHChar1-8.
	/// </summary>
	public GameObject jackPanelPHChar1;
	public GameObject jackPanelPHChar2;
	public GameObject jackPanelPHChar3;
	public GameObject jackPanelPHChar4;
	public GameObject jackPanelPHChar5;
	public GameObject jackPanelPHChar6;
	public GameObject jackPanelPHChar7;
	public GameObject jackPanelPHChar8;

	public GameObject queenPHChar1;
	public GameObject queenPHChar2;
	public GameObject queenPHChar3;
	public GameObject queenPHChar4;
	public GameObject queenPHChar5;
	public GameObject queenPHChar6;
	public GameObject queenPHChar7;
	public GameObject queenPHChar8;

	/// <summary>
	/// queenPanelPHChar1 to queenPanelPHChar8 are the Panel counterpart of queenPHChar1-8.
	/// </summary>
	public GameObject queenPanelPHChar1;
	public GameObject queenPanelPHChar2;
	public GameObject queenPanelPHChar3;
	public GameObject queenPanelPHChar4;
	public GameObject queenPanelPHChar5;
	public GameObject queenPanelPHChar6;
	public GameObject queenPanelPHChar7;
	public GameObject queenPanelPHChar8;

	public GameObject kingPHChar1;
	public GameObject kingPHChar2;
	public GameObject kingPHChar3;
	public GameObject kingPHChar4;
	public GameObject kingPHChar5;
	public GameObject kingPHChar6;
	public GameObject kingPHChar7;
	public GameObject kingPHChar8;

	/// <summary>
	/// kingPanelPHChar1 to kingPanelPHChar8 are the Panel counterpart of kingPHChar1-8.
	/// </summary>
	public GameObject kingPanelPHChar1;
	public GameObject kingPanelPHChar2;
	public GameObject kingPanelPHChar3;
	public GameObject kingPanelPHChar4;
	public GameObject kingPanelPHChar5;
	public GameObject kingPanelPHChar6;
	public GameObject kingPanelPHChar7;
	public GameObject kingPanelPHChar8;

	/// <summary>
	/// lifeguardPHChar1 to lifeguardPHChar8 start the four plain-only Char groups: lifeguard, kona,
	/// muscles and surfer.
	/// </summary>
	public GameObject lifeguardPHChar1;
	public GameObject lifeguardPHChar2;
	public GameObject lifeguardPHChar3;
	public GameObject lifeguardPHChar4;
	public GameObject lifeguardPHChar5;
	public GameObject lifeguardPHChar6;
	public GameObject lifeguardPHChar7;
	public GameObject lifeguardPHChar8;

	public GameObject konaPHChar1;
	public GameObject konaPHChar2;
	public GameObject konaPHChar3;
	public GameObject konaPHChar4;
	public GameObject konaPHChar5;
	public GameObject konaPHChar6;
	public GameObject konaPHChar7;
	public GameObject konaPHChar8;

	public GameObject musclesPHChar1;
	public GameObject musclesPHChar2;
	public GameObject musclesPHChar3;
	public GameObject musclesPHChar4;
	public GameObject musclesPHChar5;
	public GameObject musclesPHChar6;
	public GameObject musclesPHChar7;
	public GameObject musclesPHChar8;

	public GameObject surferPHChar1;
	public GameObject surferPHChar2;
	public GameObject surferPHChar3;
	public GameObject surferPHChar4;
	public GameObject surferPHChar5;
	public GameObject surferPHChar6;
	public GameObject surferPHChar7;
	public GameObject surferPHChar8;

	public GameObject sharksuitPHChar1;
	public GameObject sharksuitPHChar2;
	public GameObject sharksuitPHChar3;
	public GameObject sharksuitPHChar4;
	public GameObject sharksuitPHChar5;
	public GameObject sharksuitPHChar6;
	public GameObject sharksuitPHChar7;
	public GameObject sharksuitPHChar8;

	/// <summary>
	/// sharksuitPanelPHChar1 to sharksuitPanelPHChar8 are the Panel counterpart of
	/// sharksuitPHChar1-8.
	/// </summary>
	public GameObject sharksuitPanelPHChar1;
	public GameObject sharksuitPanelPHChar2;
	public GameObject sharksuitPanelPHChar3;
	public GameObject sharksuitPanelPHChar4;
	public GameObject sharksuitPanelPHChar5;
	public GameObject sharksuitPanelPHChar6;
	public GameObject sharksuitPanelPHChar7;
	public GameObject sharksuitPanelPHChar8;

	public GameObject couchPHChar1;
	public GameObject couchPHChar2;
	public GameObject couchPHChar3;
	public GameObject couchPHChar4;
	public GameObject couchPHChar5;
	public GameObject couchPHChar6;
	public GameObject couchPHChar7;
	public GameObject couchPHChar8;

	/// <summary>
	/// couchPanelPHChar1 to couchPanelPHChar8 are the Panel counterpart of couchPHChar1-8.
	/// </summary>
	public GameObject couchPanelPHChar1;
	public GameObject couchPanelPHChar2;
	public GameObject couchPanelPHChar3;
	public GameObject couchPanelPHChar4;
	public GameObject couchPanelPHChar5;
	public GameObject couchPanelPHChar6;
	public GameObject couchPanelPHChar7;
	public GameObject couchPanelPHChar8;

	public GameObject flickPHChar1;
	public GameObject flickPHChar2;
	public GameObject flickPHChar3;
	public GameObject flickPHChar4;
	public GameObject flickPHChar5;
	public GameObject flickPHChar6;
	public GameObject flickPHChar7;
	public GameObject flickPHChar8;

	/// <summary>
	/// flickPanelPHChar1 to flickPanelPHChar8 are the Panel counterpart of flickPHChar1-8.
	/// </summary>
	public GameObject flickPanelPHChar1;
	public GameObject flickPanelPHChar2;
	public GameObject flickPanelPHChar3;
	public GameObject flickPanelPHChar4;
	public GameObject flickPanelPHChar5;
	public GameObject flickPanelPHChar6;
	public GameObject flickPanelPHChar7;
	public GameObject flickPanelPHChar8;

	/// <summary>
	/// armchairPhChar1 to armchairPhChar8 spell Ph with a lowercase h, unlike every other PHChar
	/// group and unlike armchairPanelPHChar1-8 just below, so a case-sensitive search for PHChar
	/// skips them. Renaming them changes their serialized key, and their Inspector assignments
	/// would be lost unless FormerlySerializedAs keeps the old names.
	/// </summary>
	public GameObject armchairPhChar1;
	public GameObject armchairPhChar2;
	public GameObject armchairPhChar3;
	public GameObject armchairPhChar4;
	public GameObject armchairPhChar5;
	public GameObject armchairPhChar6;
	public GameObject armchairPhChar7;
	public GameObject armchairPhChar8;

	/// <summary>
	/// armchairPanelPHChar1 to armchairPanelPHChar8 use uppercase PH and are the last public fields
	/// in the class.
	/// </summary>
	public GameObject armchairPanelPHChar1;
	public GameObject armchairPanelPHChar2;
	public GameObject armchairPanelPHChar3;
	public GameObject armchairPanelPHChar4;
	public GameObject armchairPanelPHChar5;
	public GameObject armchairPanelPHChar6;
	public GameObject armchairPanelPHChar7;
	public GameObject armchairPanelPHChar8;

	/// <summary>
	/// From here on every field is private, so Unity neither serializes it nor shows it in the
	/// Inspector. Each starts null on every new instance and holds only what code stores. The
	/// groups mirror the public ones by name: cowPin1-3 against cowPHPin1-3, cow1-8 against
	/// Cow1Prefab-Cow8Prefab and cowPHChar1-8, and cowUni1-8 against cowPHUni1-8. If code destroys
	/// an object one of these points at, Unity's overloaded == reports null even though the C#
	/// reference remains.
	/// </summary>
	private GameObject cowPin1;
	private GameObject cowPin2;
	private GameObject cowPin3;

	/// <summary>
	/// cow1 to cow8 are numbered 1 to 8 like Cow1Prefab to Cow8Prefab, but they are separate
	/// private references that start null.
	/// </summary>
	private GameObject cow1;
	private GameObject cow2;
	private GameObject cow3;
	private GameObject cow4;
	private GameObject cow5;
	private GameObject cow6;
	private GameObject cow7;
	private GameObject cow8;

	/// <summary>
	/// cowUni1 to cowUni8 mirror the numbering of cowPHUni1-8 and uniPrefab1-8.
	/// </summary>
	private GameObject cowUni1;
	private GameObject cowUni2;
	private GameObject cowUni3;
	private GameObject cowUni4;
	private GameObject cowUni5;
	private GameObject cowUni6;
	private GameObject cowUni7;
	private GameObject cowUni8;

	/// <summary>
	/// pig has six private groups: pigPin1-3, pig1-8 and pigUni1-8 here, then pigPanelPin1-3,
	/// pigPanel1-8 and pigPanelUni1-8. That is 38 private references, all null until code assigns
	/// them.
	/// </summary>
	private GameObject pigPin1;
	private GameObject pigPin2;
	private GameObject pigPin3;

	private GameObject pig1;
	private GameObject pig2;
	private GameObject pig3;
	private GameObject pig4;
	private GameObject pig5;
	private GameObject pig6;
	private GameObject pig7;
	private GameObject pig8;

	private GameObject pigUni1;
	private GameObject pigUni2;
	private GameObject pigUni3;
	private GameObject pigUni4;
	private GameObject pigUni5;
	private GameObject pigUni6;
	private GameObject pigUni7;
	private GameObject pigUni8;

	/// <summary>
	/// pigPanelPin1-3, pigPanel1-8 and pigPanelUni1-8 are the private side of pigPanelPHPin1-3,
	/// pigPanelPHChar1-8 and pigPanelPHUni1-8.
	/// </summary>
	private GameObject pigPanelPin1;
	private GameObject pigPanelPin2;
	private GameObject pigPanelPin3;

	private GameObject pigPanel1;
	private GameObject pigPanel2;
	private GameObject pigPanel3;
	private GameObject pigPanel4;
	private GameObject pigPanel5;
	private GameObject pigPanel6;
	private GameObject pigPanel7;
	private GameObject pigPanel8;

	private GameObject pigPanelUni1;
	private GameObject pigPanelUni2;
	private GameObject pigPanelUni3;
	private GameObject pigPanelUni4;
	private GameObject pigPanelUni5;
	private GameObject pigPanelUni6;
	private GameObject pigPanelUni7;
	private GameObject pigPanelUni8;

	/// <summary>
	/// trexPin1-3, trex1-8 and trexUni1-8 are private and per instance, so two components of this
	/// type each keep their own copies.
	/// </summary>
	private GameObject trexPin1;
	private GameObject trexPin2;
	private GameObject trexPin3;

	private GameObject trex1;
	private GameObject trex2;
	private GameObject trex3;
	private GameObject trex4;
	private GameObject trex5;
	private GameObject trex6;
	private GameObject trex7;
	private GameObject trex8;

	private GameObject trexUni1;
	private GameObject trexUni2;
	private GameObject trexUni3;
	private GameObject trexUni4;
	private GameObject trexUni5;
	private GameObject trexUni6;
	private GameObject trexUni7;
	private GameObject trexUni8;

	/// <summary>
	/// kylethellamaPin1-3, kylethellama1-8 and kylethellamaUni1-8 keep the lowercase spelling of
	/// their public counterparts.
	/// </summary>
	private GameObject kylethellamaPin1;
	private GameObject kylethellamaPin2;
	private GameObject kylethellamaPin3;

	private GameObject kylethellama1;
	private GameObject kylethellama2;
	private GameObject kylethellama3;
	private GameObject kylethellama4;
	private GameObject kylethellama5;
	private GameObject kylethellama6;
	private GameObject kylethellama7;
	private GameObject kylethellama8;

	private GameObject kylethellamaUni1;
	private GameObject kylethellamaUni2;
	private GameObject kylethellamaUni3;
	private GameObject kylethellamaUni4;
	private GameObject kylethellamaUni5;
	private GameObject kylethellamaUni6;
	private GameObject kylethellamaUni7;
	private GameObject kylethellamaUni8;

	/// <summary>
	/// squirrelPin1-3, squirrel1-8 and squirrelUni1-8 are not visible in the Inspector; showing
	/// them there would need [SerializeField] or public.
	/// </summary>
	private GameObject squirrelPin1;
	private GameObject squirrelPin2;
	private GameObject squirrelPin3;

	private GameObject squirrel1;
	private GameObject squirrel2;
	private GameObject squirrel3;
	private GameObject squirrel4;
	private GameObject squirrel5;
	private GameObject squirrel6;
	private GameObject squirrel7;
	private GameObject squirrel8;

	private GameObject squirrelUni1;
	private GameObject squirrelUni2;
	private GameObject squirrelUni3;
	private GameObject squirrelUni4;
	private GameObject squirrelUni5;
	private GameObject squirrelUni6;
	private GameObject squirrelUni7;
	private GameObject squirrelUni8;

	/// <summary>
	/// robberPin1-3, robber1-8 and robberUni1-8 start null on each new instance and hold only what
	/// code stores.
	/// </summary>
	private GameObject robberPin1;
	private GameObject robberPin2;
	private GameObject robberPin3;

	private GameObject robber1;
	private GameObject robber2;
	private GameObject robber3;
	private GameObject robber4;
	private GameObject robber5;
	private GameObject robber6;
	private GameObject robber7;
	private GameObject robber8;

	private GameObject robberUni1;
	private GameObject robberUni2;
	private GameObject robberUni3;
	private GameObject robberUni4;
	private GameObject robberUni5;
	private GameObject robberUni6;
	private GameObject robberUni7;
	private GameObject robberUni8;

	/// <summary>
	/// armyDudePin1-3, armyDude1-8 and armyDudeUni1-8 keep the capital D of the public armyDude
	/// fields.
	/// </summary>
	private GameObject armyDudePin1;
	private GameObject armyDudePin2;
	private GameObject armyDudePin3;

	private GameObject armyDude1;
	private GameObject armyDude2;
	private GameObject armyDude3;
	private GameObject armyDude4;
	private GameObject armyDude5;
	private GameObject armyDude6;
	private GameObject armyDude7;
	private GameObject armyDude8;

	private GameObject armyDudeUni1;
	private GameObject armyDudeUni2;
	private GameObject armyDudeUni3;
	private GameObject armyDudeUni4;
	private GameObject armyDudeUni5;
	private GameObject armyDudeUni6;
	private GameObject armyDudeUni7;
	private GameObject armyDudeUni8;

	/// <summary>
	/// cavemanPin1-3, caveman1-8 and cavemanUni1-8 end with their number, while the prefab slots
	/// for caveman put it first.
	/// </summary>
	private GameObject cavemanPin1;
	private GameObject cavemanPin2;
	private GameObject cavemanPin3;

	private GameObject caveman1;
	private GameObject caveman2;
	private GameObject caveman3;
	private GameObject caveman4;
	private GameObject caveman5;
	private GameObject caveman6;
	private GameObject caveman7;
	private GameObject caveman8;

	private GameObject cavemanUni1;
	private GameObject cavemanUni2;
	private GameObject cavemanUni3;
	private GameObject cavemanUni4;
	private GameObject cavemanUni5;
	private GameObject cavemanUni6;
	private GameObject cavemanUni7;
	private GameObject cavemanUni8;

	/// <summary>
	/// mimePin1-3, mime1-8 and mimeUni1-8 are the private side of mimePHPin1-3, mimePrefab1-8 and
	/// mimePHUni1-8.
	/// </summary>
	private GameObject mimePin1;
	private GameObject mimePin2;
	private GameObject mimePin3;

	private GameObject mime1;
	private GameObject mime2;
	private GameObject mime3;
	private GameObject mime4;
	private GameObject mime5;
	private GameObject mime6;
	private GameObject mime7;
	private GameObject mime8;

	private GameObject mimeUni1;
	private GameObject mimeUni2;
	private GameObject mimeUni3;
	private GameObject mimeUni4;
	private GameObject mimeUni5;
	private GameObject mimeUni6;
	private GameObject mimeUni7;
	private GameObject mimeUni8;

	/// <summary>
	/// mountainManPin1-3, mountainMan1-8 and mountainManUni1-8 keep the capital M of the public
	/// groups.
	/// </summary>
	private GameObject mountainManPin1;
	private GameObject mountainManPin2;
	private GameObject mountainManPin3;

	private GameObject mountainMan1;
	private GameObject mountainMan2;
	private GameObject mountainMan3;
	private GameObject mountainMan4;
	private GameObject mountainMan5;
	private GameObject mountainMan6;
	private GameObject mountainMan7;
	private GameObject mountainMan8;

	private GameObject mountainManUni1;
	private GameObject mountainManUni2;
	private GameObject mountainManUni3;
	private GameObject mountainManUni4;
	private GameObject mountainManUni5;
	private GameObject mountainManUni6;
	private GameObject mountainManUni7;
	private GameObject mountainManUni8;

	/// <summary>
	/// yeti has six private groups: yetiPin1-3, yeti1-8 and yetiUni1-8 here, and the yetiPanel
	/// groups that follow.
	/// </summary>
	private GameObject yetiPin1;
	private GameObject yetiPin2;
	private GameObject yetiPin3;

	private GameObject yeti1;
	private GameObject yeti2;
	private GameObject yeti3;
	private GameObject yeti4;
	private GameObject yeti5;
	private GameObject yeti6;
	private GameObject yeti7;
	private GameObject yeti8;

	private GameObject yetiUni1;
	private GameObject yetiUni2;
	private GameObject yetiUni3;
	private GameObject yetiUni4;
	private GameObject yetiUni5;
	private GameObject yetiUni6;
	private GameObject yetiUni7;
	private GameObject yetiUni8;

	/// <summary>
	/// yetiPanelPin1-3, yetiPanel1-8 and yetiPanelUni1-8 are the private side of the yeti Panel
	/// set.
	/// </summary>
	private GameObject yetiPanelPin1;
	private GameObject yetiPanelPin2;
	private GameObject yetiPanelPin3;

	private GameObject yetiPanel1;
	private GameObject yetiPanel2;
	private GameObject yetiPanel3;
	private GameObject yetiPanel4;
	private GameObject yetiPanel5;
	private GameObject yetiPanel6;
	private GameObject yetiPanel7;
	private GameObject yetiPanel8;

	private GameObject yetiPanelUni1;
	private GameObject yetiPanelUni2;
	private GameObject yetiPanelUni3;
	private GameObject yetiPanelUni4;
	private GameObject yetiPanelUni5;
	private GameObject yetiPanelUni6;
	private GameObject yetiPanelUni7;
	private GameObject yetiPanelUni8;

	/// <summary>
	/// ninjaPin1-3, ninja1-8 and ninjaUni1-8 add 19 private references, each null until assigned.
	/// </summary>
	private GameObject ninjaPin1;
	private GameObject ninjaPin2;
	private GameObject ninjaPin3;

	private GameObject ninja1;
	private GameObject ninja2;
	private GameObject ninja3;
	private GameObject ninja4;
	private GameObject ninja5;
	private GameObject ninja6;
	private GameObject ninja7;
	private GameObject ninja8;

	private GameObject ninjaUni1;
	private GameObject ninjaUni2;
	private GameObject ninjaUni3;
	private GameObject ninjaUni4;
	private GameObject ninjaUni5;
	private GameObject ninjaUni6;
	private GameObject ninjaUni7;
	private GameObject ninjaUni8;

	/// <summary>
	/// golferPin1-3, golfer1-8 and golferUni1-8 are private and per instance, and they are not
	/// shown in the Inspector.
	/// </summary>
	private GameObject golferPin1;
	private GameObject golferPin2;
	private GameObject golferPin3;

	private GameObject golfer1;
	private GameObject golfer2;
	private GameObject golfer3;
	private GameObject golfer4;
	private GameObject golfer5;
	private GameObject golfer6;
	private GameObject golfer7;
	private GameObject golfer8;

	private GameObject golferUni1;
	private GameObject golferUni2;
	private GameObject golferUni3;
	private GameObject golferUni4;
	private GameObject golferUni5;
	private GameObject golferUni6;
	private GameObject golferUni7;
	private GameObject golferUni8;

	/// <summary>
	/// chickenPin1-3, chicken1-8 and chickenUni1-8 mirror chickenPHPin1-3, chickenPrefab1-8 and
	/// chickenPHUni1-8.
	/// </summary>
	private GameObject chickenPin1;
	private GameObject chickenPin2;
	private GameObject chickenPin3;

	private GameObject chicken1;
	private GameObject chicken2;
	private GameObject chicken3;
	private GameObject chicken4;
	private GameObject chicken5;
	private GameObject chicken6;
	private GameObject chicken7;
	private GameObject chicken8;

	private GameObject chickenUni1;
	private GameObject chickenUni2;
	private GameObject chickenUni3;
	private GameObject chickenUni4;
	private GameObject chickenUni5;
	private GameObject chickenUni6;
	private GameObject chickenUni7;
	private GameObject chickenUni8;

	/// <summary>
	/// cookPin1-3, cook1-8 and cookUni1-8 start null on every new instance.
	/// </summary>
	private GameObject cookPin1;
	private GameObject cookPin2;
	private GameObject cookPin3;

	private GameObject cook1;
	private GameObject cook2;
	private GameObject cook3;
	private GameObject cook4;
	private GameObject cook5;
	private GameObject cook6;
	private GameObject cook7;
	private GameObject cook8;

	private GameObject cookUni1;
	private GameObject cookUni2;
	private GameObject cookUni3;
	private GameObject cookUni4;
	private GameObject cookUni5;
	private GameObject cookUni6;
	private GameObject cookUni7;
	private GameObject cookUni8;

	/// <summary>
	/// genghisPin1-3, genghis1-8 and genghisUni1-8 compare equal to null after any object they
	/// point at is destroyed.
	/// </summary>
	private GameObject genghisPin1;
	private GameObject genghisPin2;
	private GameObject genghisPin3;

	private GameObject genghis1;
	private GameObject genghis2;
	private GameObject genghis3;
	private GameObject genghis4;
	private GameObject genghis5;
	private GameObject genghis6;
	private GameObject genghis7;
	private GameObject genghis8;

	private GameObject genghisUni1;
	private GameObject genghisUni2;
	private GameObject genghisUni3;
	private GameObject genghisUni4;
	private GameObject genghisUni5;
	private GameObject genghisUni6;
	private GameObject genghisUni7;
	private GameObject genghisUni8;

	/// <summary>
	/// babyPin1-3, baby1-8 and babyUni1-8 are the private side of the baby PH and prefab groups.
	/// </summary>
	private GameObject babyPin1;
	private GameObject babyPin2;
	private GameObject babyPin3;

	private GameObject baby1;
	private GameObject baby2;
	private GameObject baby3;
	private GameObject baby4;
	private GameObject baby5;
	private GameObject baby6;
	private GameObject baby7;
	private GameObject baby8;

	private GameObject babyUni1;
	private GameObject babyUni2;
	private GameObject babyUni3;
	private GameObject babyUni4;
	private GameObject babyUni5;
	private GameObject babyUni6;
	private GameObject babyUni7;
	private GameObject babyUni8;

	/// <summary>
	/// footballerPin1-3, footballer1-8 and footballerUni1-8 hold only what code assigns; the
	/// Inspector cannot set them.
	/// </summary>
	private GameObject footballerPin1;
	private GameObject footballerPin2;
	private GameObject footballerPin3;

	private GameObject footballer1;
	private GameObject footballer2;
	private GameObject footballer3;
	private GameObject footballer4;
	private GameObject footballer5;
	private GameObject footballer6;
	private GameObject footballer7;
	private GameObject footballer8;

	private GameObject footballerUni1;
	private GameObject footballerUni2;
	private GameObject footballerUni3;
	private GameObject footballerUni4;
	private GameObject footballerUni5;
	private GameObject footballerUni6;
	private GameObject footballerUni7;
	private GameObject footballerUni8;

	/// <summary>
	/// unicornPin1-3, unicorn1-8 and unicornUni1-8 mirror unicornPHPin1-3, unicornPrefab1-8 and
	/// unicornPHUni1-8.
	/// </summary>
	private GameObject unicornPin1;
	private GameObject unicornPin2;
	private GameObject unicornPin3;

	private GameObject unicorn1;
	private GameObject unicorn2;
	private GameObject unicorn3;
	private GameObject unicorn4;
	private GameObject unicorn5;
	private GameObject unicorn6;
	private GameObject unicorn7;
	private GameObject unicorn8;

	private GameObject unicornUni1;
	private GameObject unicornUni2;
	private GameObject unicornUni3;
	private GameObject unicornUni4;
	private GameObject unicornUni5;
	private GameObject unicornUni6;
	private GameObject unicornUni7;
	private GameObject unicornUni8;

	/// <summary>
	/// alienPin1-3, alien1-8 and alienUni1-8 are private and start null.
	/// </summary>
	private GameObject alienPin1;
	private GameObject alienPin2;
	private GameObject alienPin3;

	private GameObject alien1;
	private GameObject alien2;
	private GameObject alien3;
	private GameObject alien4;
	private GameObject alien5;
	private GameObject alien6;
	private GameObject alien7;
	private GameObject alien8;

	private GameObject alienUni1;
	private GameObject alienUni2;
	private GameObject alienUni3;
	private GameObject alienUni4;
	private GameObject alienUni5;
	private GameObject alienUni6;
	private GameObject alienUni7;
	private GameObject alienUni8;

	/// <summary>
	/// dogPin1-3, dog1-8 and dogUni1-8 are per instance and not serialized.
	/// </summary>
	private GameObject dogPin1;
	private GameObject dogPin2;
	private GameObject dogPin3;

	private GameObject dog1;
	private GameObject dog2;
	private GameObject dog3;
	private GameObject dog4;
	private GameObject dog5;
	private GameObject dog6;
	private GameObject dog7;
	private GameObject dog8;

	private GameObject dogUni1;
	private GameObject dogUni2;
	private GameObject dogUni3;
	private GameObject dogUni4;
	private GameObject dogUni5;
	private GameObject dogUni6;
	private GameObject dogUni7;
	private GameObject dogUni8;

	/// <summary>
	/// luchadorPin1-3, luchador1-8 and luchadorUni1-8 mirror the public luchador groups by number.
	/// </summary>
	private GameObject luchadorPin1;
	private GameObject luchadorPin2;
	private GameObject luchadorPin3;

	private GameObject luchador1;
	private GameObject luchador2;
	private GameObject luchador3;
	private GameObject luchador4;
	private GameObject luchador5;
	private GameObject luchador6;
	private GameObject luchador7;
	private GameObject luchador8;

	private GameObject luchadorUni1;
	private GameObject luchadorUni2;
	private GameObject luchadorUni3;
	private GameObject luchadorUni4;
	private GameObject luchadorUni5;
	private GameObject luchadorUni6;
	private GameObject luchadorUni7;
	private GameObject luchadorUni8;

	/// <summary>
	/// magicianPin1-3, magician1-8 and magicianUni1-8 start null and hold only what code stores.
	/// </summary>
	private GameObject magicianPin1;
	private GameObject magicianPin2;
	private GameObject magicianPin3;

	private GameObject magician1;
	private GameObject magician2;
	private GameObject magician3;
	private GameObject magician4;
	private GameObject magician5;
	private GameObject magician6;
	private GameObject magician7;
	private GameObject magician8;

	private GameObject magicianUni1;
	private GameObject magicianUni2;
	private GameObject magicianUni3;
	private GameObject magicianUni4;
	private GameObject magicianUni5;
	private GameObject magicianUni6;
	private GameObject magicianUni7;
	private GameObject magicianUni8;

	/// <summary>
	/// clownPin1-3, clown1-8 and clownUni1-8 are separate from the creepyClown fields that follow.
	/// </summary>
	private GameObject clownPin1;
	private GameObject clownPin2;
	private GameObject clownPin3;

	private GameObject clown1;
	private GameObject clown2;
	private GameObject clown3;
	private GameObject clown4;
	private GameObject clown5;
	private GameObject clown6;
	private GameObject clown7;
	private GameObject clown8;

	private GameObject clownUni1;
	private GameObject clownUni2;
	private GameObject clownUni3;
	private GameObject clownUni4;
	private GameObject clownUni5;
	private GameObject clownUni6;
	private GameObject clownUni7;
	private GameObject clownUni8;

	/// <summary>
	/// creepyClownPin1-3, creepyClown1-8 and creepyClownUni1-8 keep the capital C of the public
	/// creepyClown fields.
	/// </summary>
	private GameObject creepyClownPin1;
	private GameObject creepyClownPin2;
	private GameObject creepyClownPin3;

	private GameObject creepyClown1;
	private GameObject creepyClown2;
	private GameObject creepyClown3;
	private GameObject creepyClown4;
	private GameObject creepyClown5;
	private GameObject creepyClown6;
	private GameObject creepyClown7;
	private GameObject creepyClown8;

	private GameObject creepyClownUni1;
	private GameObject creepyClownUni2;
	private GameObject creepyClownUni3;
	private GameObject creepyClownUni4;
	private GameObject creepyClownUni5;
	private GameObject creepyClownUni6;
	private GameObject creepyClownUni7;
	private GameObject creepyClownUni8;

	/// <summary>
	/// botPin1-3, bot1-8 and botUni1-8 are private and not shown in the Inspector.
	/// </summary>
	private GameObject botPin1;
	private GameObject botPin2;
	private GameObject botPin3;

	private GameObject bot1;
	private GameObject bot2;
	private GameObject bot3;
	private GameObject bot4;
	private GameObject bot5;
	private GameObject bot6;
	private GameObject bot7;
	private GameObject bot8;

	private GameObject botUni1;
	private GameObject botUni2;
	private GameObject botUni3;
	private GameObject botUni4;
	private GameObject botUni5;
	private GameObject botUni6;
	private GameObject botUni7;
	private GameObject botUni8;

	/// <summary>
	/// ratPin1-3, rat1-8 and ratUni1-8 mirror ratPHPin1-3, ratPrefab1-8 and ratPHUni1-8.
	/// </summary>
	private GameObject ratPin1;
	private GameObject ratPin2;
	private GameObject ratPin3;

	private GameObject rat1;
	private GameObject rat2;
	private GameObject rat3;
	private GameObject rat4;
	private GameObject rat5;
	private GameObject rat6;
	private GameObject rat7;
	private GameObject rat8;

	private GameObject ratUni1;
	private GameObject ratUni2;
	private GameObject ratUni3;
	private GameObject ratUni4;
	private GameObject ratUni5;
	private GameObject ratUni6;
	private GameObject ratUni7;
	private GameObject ratUni8;

	/// <summary>
	/// sheriff has six private groups: sheriffPin1-3, sheriff1-8 and sheriffUni1-8 here, and the
	/// sheriffPanel groups next.
	/// </summary>
	private GameObject sheriffPin1;
	private GameObject sheriffPin2;
	private GameObject sheriffPin3;

	private GameObject sheriff1;
	private GameObject sheriff2;
	private GameObject sheriff3;
	private GameObject sheriff4;
	private GameObject sheriff5;
	private GameObject sheriff6;
	private GameObject sheriff7;
	private GameObject sheriff8;

	private GameObject sheriffUni1;
	private GameObject sheriffUni2;
	private GameObject sheriffUni3;
	private GameObject sheriffUni4;
	private GameObject sheriffUni5;
	private GameObject sheriffUni6;
	private GameObject sheriffUni7;
	private GameObject sheriffUni8;

	/// <summary>
	/// sheriffPanelPin1-3, sheriffPanel1-8 and sheriffPanelUni1-8 are the private side of the
	/// sheriff Panel set.
	/// </summary>
	private GameObject sheriffPanelPin1;
	private GameObject sheriffPanelPin2;
	private GameObject sheriffPanelPin3;

	private GameObject sheriffPanel1;
	private GameObject sheriffPanel2;
	private GameObject sheriffPanel3;
	private GameObject sheriffPanel4;
	private GameObject sheriffPanel5;
	private GameObject sheriffPanel6;
	private GameObject sheriffPanel7;
	private GameObject sheriffPanel8;

	private GameObject sheriffPanelUni1;
	private GameObject sheriffPanelUni2;
	private GameObject sheriffPanelUni3;
	private GameObject sheriffPanelUni4;
	private GameObject sheriffPanelUni5;
	private GameObject sheriffPanelUni6;
	private GameObject sheriffPanelUni7;
	private GameObject sheriffPanelUni8;

	/// <summary>
	/// constructionPin1-3, construction1-8 and constructionUni1-8 start null on every new instance.
	/// </summary>
	private GameObject constructionPin1;
	private GameObject constructionPin2;
	private GameObject constructionPin3;

	private GameObject construction1;
	private GameObject construction2;
	private GameObject construction3;
	private GameObject construction4;
	private GameObject construction5;
	private GameObject construction6;
	private GameObject construction7;
	private GameObject construction8;

	private GameObject constructionUni1;
	private GameObject constructionUni2;
	private GameObject constructionUni3;
	private GameObject constructionUni4;
	private GameObject constructionUni5;
	private GameObject constructionUni6;
	private GameObject constructionUni7;
	private GameObject constructionUni8;

	/// <summary>
	/// detectivePin1-3, detective1-8 and detectiveUni1-8 are private and per instance.
	/// </summary>
	private GameObject detectivePin1;
	private GameObject detectivePin2;
	private GameObject detectivePin3;

	private GameObject detective1;
	private GameObject detective2;
	private GameObject detective3;
	private GameObject detective4;
	private GameObject detective5;
	private GameObject detective6;
	private GameObject detective7;
	private GameObject detective8;

	private GameObject detectiveUni1;
	private GameObject detectiveUni2;
	private GameObject detectiveUni3;
	private GameObject detectiveUni4;
	private GameObject detectiveUni5;
	private GameObject detectiveUni6;
	private GameObject detectiveUni7;
	private GameObject detectiveUni8;

	/// <summary>
	/// penguinPin1-3, penguin1-8 and penguinUni1-8 mirror the public penguin groups by number.
	/// </summary>
	private GameObject penguinPin1;
	private GameObject penguinPin2;
	private GameObject penguinPin3;

	private GameObject penguin1;
	private GameObject penguin2;
	private GameObject penguin3;
	private GameObject penguin4;
	private GameObject penguin5;
	private GameObject penguin6;
	private GameObject penguin7;
	private GameObject penguin8;

	private GameObject penguinUni1;
	private GameObject penguinUni2;
	private GameObject penguinUni3;
	private GameObject penguinUni4;
	private GameObject penguinUni5;
	private GameObject penguinUni6;
	private GameObject penguinUni7;
	private GameObject penguinUni8;

	/// <summary>
	/// discoPin1-3, disco1-8 and discoUni1-8 hold only what code assigns.
	/// </summary>
	private GameObject discoPin1;
	private GameObject discoPin2;
	private GameObject discoPin3;

	private GameObject disco1;
	private GameObject disco2;
	private GameObject disco3;
	private GameObject disco4;
	private GameObject disco5;
	private GameObject disco6;
	private GameObject disco7;
	private GameObject disco8;

	private GameObject discoUni1;
	private GameObject discoUni2;
	private GameObject discoUni3;
	private GameObject discoUni4;
	private GameObject discoUni5;
	private GameObject discoUni6;
	private GameObject discoUni7;
	private GameObject discoUni8;

	/// <summary>
	/// wolfPin1-3, wolf1-8 and wolfUni1-8 are not serialized and start null.
	/// </summary>
	private GameObject wolfPin1;
	private GameObject wolfPin2;
	private GameObject wolfPin3;

	private GameObject wolf1;
	private GameObject wolf2;
	private GameObject wolf3;
	private GameObject wolf4;
	private GameObject wolf5;
	private GameObject wolf6;
	private GameObject wolf7;
	private GameObject wolf8;

	private GameObject wolfUni1;
	private GameObject wolfUni2;
	private GameObject wolfUni3;
	private GameObject wolfUni4;
	private GameObject wolfUni5;
	private GameObject wolfUni6;
	private GameObject wolfUni7;
	private GameObject wolfUni8;

	/// <summary>
	/// yesManPin1-3, yesMan1-8 and yesManUni1-8 use a capital M, which matches yesManPHPin1 but not
	/// yesmanPrefab1.
	/// </summary>
	private GameObject yesManPin1;
	private GameObject yesManPin2;
	private GameObject yesManPin3;

	private GameObject yesMan1;
	private GameObject yesMan2;
	private GameObject yesMan3;
	private GameObject yesMan4;
	private GameObject yesMan5;
	private GameObject yesMan6;
	private GameObject yesMan7;
	private GameObject yesMan8;

	private GameObject yesManUni1;
	private GameObject yesManUni2;
	private GameObject yesManUni3;
	private GameObject yesManUni4;
	private GameObject yesManUni5;
	private GameObject yesManUni6;
	private GameObject yesManUni7;
	private GameObject yesManUni8;

	/// <summary>
	/// wizardPin1-3, wizard1-8 and wizardUni1-8 mirror wizardPHPin1-3, wizardPrefab1-8 and
	/// wizardPHUni1-8.
	/// </summary>
	private GameObject wizardPin1;
	private GameObject wizardPin2;
	private GameObject wizardPin3;

	private GameObject wizard1;
	private GameObject wizard2;
	private GameObject wizard3;
	private GameObject wizard4;
	private GameObject wizard5;
	private GameObject wizard6;
	private GameObject wizard7;
	private GameObject wizard8;

	private GameObject wizardUni1;
	private GameObject wizardUni2;
	private GameObject wizardUni3;
	private GameObject wizardUni4;
	private GameObject wizardUni5;
	private GameObject wizardUni6;
	private GameObject wizardUni7;
	private GameObject wizardUni8;

	/// <summary>
	/// samuraiPin1-3, samurai1-8 and samuraiUni1-8 are private and per instance.
	/// </summary>
	private GameObject samuraiPin1;
	private GameObject samuraiPin2;
	private GameObject samuraiPin3;

	private GameObject samurai1;
	private GameObject samurai2;
	private GameObject samurai3;
	private GameObject samurai4;
	private GameObject samurai5;
	private GameObject samurai6;
	private GameObject samurai7;
	private GameObject samurai8;

	private GameObject samuraiUni1;
	private GameObject samuraiUni2;
	private GameObject samuraiUni3;
	private GameObject samuraiUni4;
	private GameObject samuraiUni5;
	private GameObject samuraiUni6;
	private GameObject samuraiUni7;
	private GameObject samuraiUni8;

	/// <summary>
	/// pingpongPin1-3, pingpong1-8 and pingpongUni1-8 keep the all-lowercase spelling of the public
	/// pingpong fields.
	/// </summary>
	private GameObject pingpongPin1;
	private GameObject pingpongPin2;
	private GameObject pingpongPin3;

	private GameObject pingpong1;
	private GameObject pingpong2;
	private GameObject pingpong3;
	private GameObject pingpong4;
	private GameObject pingpong5;
	private GameObject pingpong6;
	private GameObject pingpong7;
	private GameObject pingpong8;

	private GameObject pingpongUni1;
	private GameObject pingpongUni2;
	private GameObject pingpongUni3;
	private GameObject pingpongUni4;
	private GameObject pingpongUni5;
	private GameObject pingpongUni6;
	private GameObject pingpongUni7;
	private GameObject pingpongUni8;

	/// <summary>
	/// elvisPin1-3, elvis1-8 and elvisUni1-8 start null on every new instance.
	/// </summary>
	private GameObject elvisPin1;
	private GameObject elvisPin2;
	private GameObject elvisPin3;

	private GameObject elvis1;
	private GameObject elvis2;
	private GameObject elvis3;
	private GameObject elvis4;
	private GameObject elvis5;
	private GameObject elvis6;
	private GameObject elvis7;
	private GameObject elvis8;

	private GameObject elvisUni1;
	private GameObject elvisUni2;
	private GameObject elvisUni3;
	private GameObject elvisUni4;
	private GameObject elvisUni5;
	private GameObject elvisUni6;
	private GameObject elvisUni7;
	private GameObject elvisUni8;

	/// <summary>
	/// hockeyPin1-3, hockey1-8 and hockeyUni1-8 mirror the public hockey groups by number.
	/// </summary>
	private GameObject hockeyPin1;
	private GameObject hockeyPin2;
	private GameObject hockeyPin3;

	private GameObject hockey1;
	private GameObject hockey2;
	private GameObject hockey3;
	private GameObject hockey4;
	private GameObject hockey5;
	private GameObject hockey6;
	private GameObject hockey7;
	private GameObject hockey8;

	private GameObject hockeyUni1;
	private GameObject hockeyUni2;
	private GameObject hockeyUni3;
	private GameObject hockeyUni4;
	private GameObject hockeyUni5;
	private GameObject hockeyUni6;
	private GameObject hockeyUni7;
	private GameObject hockeyUni8;

	/// <summary>
	/// sheepPin1-3, sheep1-8 and sheepUni1-8 are not shown in the Inspector.
	/// </summary>
	private GameObject sheepPin1;
	private GameObject sheepPin2;
	private GameObject sheepPin3;

	private GameObject sheep1;
	private GameObject sheep2;
	private GameObject sheep3;
	private GameObject sheep4;
	private GameObject sheep5;
	private GameObject sheep6;
	private GameObject sheep7;
	private GameObject sheep8;

	private GameObject sheepUni1;
	private GameObject sheepUni2;
	private GameObject sheepUni3;
	private GameObject sheepUni4;
	private GameObject sheepUni5;
	private GameObject sheepUni6;
	private GameObject sheepUni7;
	private GameObject sheepUni8;

	/// <summary>
	/// robinhoodPin1-3, robinhood1-8 and robinhoodUni1-8 keep the lowercase spelling of the public
	/// robinhood fields.
	/// </summary>
	private GameObject robinhoodPin1;
	private GameObject robinhoodPin2;
	private GameObject robinhoodPin3;

	private GameObject robinhood1;
	private GameObject robinhood2;
	private GameObject robinhood3;
	private GameObject robinhood4;
	private GameObject robinhood5;
	private GameObject robinhood6;
	private GameObject robinhood7;
	private GameObject robinhood8;

	private GameObject robinhoodUni1;
	private GameObject robinhoodUni2;
	private GameObject robinhoodUni3;
	private GameObject robinhoodUni4;
	private GameObject robinhoodUni5;
	private GameObject robinhoodUni6;
	private GameObject robinhoodUni7;
	private GameObject robinhoodUni8;

	/// <summary>
	/// soccerPin1-3, soccer1-8 and soccerUni1-8 hold only what code stores.
	/// </summary>
	private GameObject soccerPin1;
	private GameObject soccerPin2;
	private GameObject soccerPin3;

	private GameObject soccer1;
	private GameObject soccer2;
	private GameObject soccer3;
	private GameObject soccer4;
	private GameObject soccer5;
	private GameObject soccer6;
	private GameObject soccer7;
	private GameObject soccer8;

	private GameObject soccerUni1;
	private GameObject soccerUni2;
	private GameObject soccerUni3;
	private GameObject soccerUni4;
	private GameObject soccerUni5;
	private GameObject soccerUni6;
	private GameObject soccerUni7;
	private GameObject soccerUni8;

	/// <summary>
	/// coyotePin1-3, coyote1-8 and coyoteUni1-8 are private and start null.
	/// </summary>
	private GameObject coyotePin1;
	private GameObject coyotePin2;
	private GameObject coyotePin3;

	private GameObject coyote1;
	private GameObject coyote2;
	private GameObject coyote3;
	private GameObject coyote4;
	private GameObject coyote5;
	private GameObject coyote6;
	private GameObject coyote7;
	private GameObject coyote8;

	private GameObject coyoteUni1;
	private GameObject coyoteUni2;
	private GameObject coyoteUni3;
	private GameObject coyoteUni4;
	private GameObject coyoteUni5;
	private GameObject coyoteUni6;
	private GameObject coyoteUni7;
	private GameObject coyoteUni8;

	/// <summary>
	/// judgePin1-3, judge1-8 and judgeUni1-8 mirror judgePHPin1-3, judgePrefab1-8 and
	/// judgePHUni1-8.
	/// </summary>
	private GameObject judgePin1;
	private GameObject judgePin2;
	private GameObject judgePin3;

	private GameObject judge1;
	private GameObject judge2;
	private GameObject judge3;
	private GameObject judge4;
	private GameObject judge5;
	private GameObject judge6;
	private GameObject judge7;
	private GameObject judge8;

	private GameObject judgeUni1;
	private GameObject judgeUni2;
	private GameObject judgeUni3;
	private GameObject judgeUni4;
	private GameObject judgeUni5;
	private GameObject judgeUni6;
	private GameObject judgeUni7;
	private GameObject judgeUni8;

	/// <summary>
	/// dentistPin1-3, dentist1-8 and dentistUni1-8 are per instance and not serialized.
	/// </summary>
	private GameObject dentistPin1;
	private GameObject dentistPin2;
	private GameObject dentistPin3;

	private GameObject dentist1;
	private GameObject dentist2;
	private GameObject dentist3;
	private GameObject dentist4;
	private GameObject dentist5;
	private GameObject dentist6;
	private GameObject dentist7;
	private GameObject dentist8;

	private GameObject dentistUni1;
	private GameObject dentistUni2;
	private GameObject dentistUni3;
	private GameObject dentistUni4;
	private GameObject dentistUni5;
	private GameObject dentistUni6;
	private GameObject dentistUni7;
	private GameObject dentistUni8;

	/// <summary>
	/// basketballPin1-3, basketball1-8 and basketballUni1-8 start null on every new instance.
	/// </summary>
	private GameObject basketballPin1;
	private GameObject basketballPin2;
	private GameObject basketballPin3;

	private GameObject basketball1;
	private GameObject basketball2;
	private GameObject basketball3;
	private GameObject basketball4;
	private GameObject basketball5;
	private GameObject basketball6;
	private GameObject basketball7;
	private GameObject basketball8;

	private GameObject basketballUni1;
	private GameObject basketballUni2;
	private GameObject basketballUni3;
	private GameObject basketballUni4;
	private GameObject basketballUni5;
	private GameObject basketballUni6;
	private GameObject basketballUni7;
	private GameObject basketballUni8;

	/// <summary>
	/// eskimoPin1-3, eskimo1-8 and eskimoUni1-8 mirror the public eskimo groups by number.
	/// </summary>
	private GameObject eskimoPin1;
	private GameObject eskimoPin2;
	private GameObject eskimoPin3;

	private GameObject eskimo1;
	private GameObject eskimo2;
	private GameObject eskimo3;
	private GameObject eskimo4;
	private GameObject eskimo5;
	private GameObject eskimo6;
	private GameObject eskimo7;
	private GameObject eskimo8;

	private GameObject eskimoUni1;
	private GameObject eskimoUni2;
	private GameObject eskimoUni3;
	private GameObject eskimoUni4;
	private GameObject eskimoUni5;
	private GameObject eskimoUni6;
	private GameObject eskimoUni7;
	private GameObject eskimoUni8;

	/// <summary>
	/// hipsterPin1-3, hipster1-8 and hipsterUni1-8 are private and not shown in the Inspector.
	/// </summary>
	private GameObject hipsterPin1;
	private GameObject hipsterPin2;
	private GameObject hipsterPin3;

	private GameObject hipster1;
	private GameObject hipster2;
	private GameObject hipster3;
	private GameObject hipster4;
	private GameObject hipster5;
	private GameObject hipster6;
	private GameObject hipster7;
	private GameObject hipster8;

	private GameObject hipsterUni1;
	private GameObject hipsterUni2;
	private GameObject hipsterUni3;
	private GameObject hipsterUni4;
	private GameObject hipsterUni5;
	private GameObject hipsterUni6;
	private GameObject hipsterUni7;
	private GameObject hipsterUni8;

	/// <summary>
	/// tennisPin1-3, tennis1-8 and tennisUni1-8 hold only what code assigns.
	/// </summary>
	private GameObject tennisPin1;
	private GameObject tennisPin2;
	private GameObject tennisPin3;

	private GameObject tennis1;
	private GameObject tennis2;
	private GameObject tennis3;
	private GameObject tennis4;
	private GameObject tennis5;
	private GameObject tennis6;
	private GameObject tennis7;
	private GameObject tennis8;

	private GameObject tennisUni1;
	private GameObject tennisUni2;
	private GameObject tennisUni3;
	private GameObject tennisUni4;
	private GameObject tennisUni5;
	private GameObject tennisUni6;
	private GameObject tennisUni7;
	private GameObject tennisUni8;

	/// <summary>
	/// plumberPin1-3, plumber1-8 and plumberUni1-8 are the last plain-only private set before the
	/// Panel-carrying names.
	/// </summary>
	private GameObject plumberPin1;
	private GameObject plumberPin2;
	private GameObject plumberPin3;

	private GameObject plumber1;
	private GameObject plumber2;
	private GameObject plumber3;
	private GameObject plumber4;
	private GameObject plumber5;
	private GameObject plumber6;
	private GameObject plumber7;
	private GameObject plumber8;

	private GameObject plumberUni1;
	private GameObject plumberUni2;
	private GameObject plumberUni3;
	private GameObject plumberUni4;
	private GameObject plumberUni5;
	private GameObject plumberUni6;
	private GameObject plumberUni7;
	private GameObject plumberUni8;

	/// <summary>
	/// godfather has six private groups: godfatherPin1-3, godfather1-8 and godfatherUni1-8 here,
	/// and the godfatherPanel groups next. That makes 38 references, all null until assigned.
	/// </summary>
	private GameObject godfatherPin1;
	private GameObject godfatherPin2;
	private GameObject godfatherPin3;

	private GameObject godfather1;
	private GameObject godfather2;
	private GameObject godfather3;
	private GameObject godfather4;
	private GameObject godfather5;
	private GameObject godfather6;
	private GameObject godfather7;
	private GameObject godfather8;

	private GameObject godfatherUni1;
	private GameObject godfatherUni2;
	private GameObject godfatherUni3;
	private GameObject godfatherUni4;
	private GameObject godfatherUni5;
	private GameObject godfatherUni6;
	private GameObject godfatherUni7;
	private GameObject godfatherUni8;

	/// <summary>
	/// godfatherPanelPin1-3, godfatherPanel1-8 and godfatherPanelUni1-8 are the private side of the
	/// godfather Panel set.
	/// </summary>
	private GameObject godfatherPanelPin1;
	private GameObject godfatherPanelPin2;
	private GameObject godfatherPanelPin3;

	private GameObject godfatherPanel1;
	private GameObject godfatherPanel2;
	private GameObject godfatherPanel3;
	private GameObject godfatherPanel4;
	private GameObject godfatherPanel5;
	private GameObject godfatherPanel6;
	private GameObject godfatherPanel7;
	private GameObject godfatherPanel8;

	private GameObject godfatherPanelUni1;
	private GameObject godfatherPanelUni2;
	private GameObject godfatherPanelUni3;
	private GameObject godfatherPanelUni4;
	private GameObject godfatherPanelUni5;
	private GameObject godfatherPanelUni6;
	private GameObject godfatherPanelUni7;
	private GameObject godfatherPanelUni8;

	/// <summary>
	/// lumberjackPin1-3, lumberjack1-8 and lumberjackUni1-8 mirror the plain lumberjack set.
	/// </summary>
	private GameObject lumberjackPin1;
	private GameObject lumberjackPin2;
	private GameObject lumberjackPin3;

	private GameObject lumberjack1;
	private GameObject lumberjack2;
	private GameObject lumberjack3;
	private GameObject lumberjack4;
	private GameObject lumberjack5;
	private GameObject lumberjack6;
	private GameObject lumberjack7;
	private GameObject lumberjack8;

	private GameObject lumberjackUni1;
	private GameObject lumberjackUni2;
	private GameObject lumberjackUni3;
	private GameObject lumberjackUni4;
	private GameObject lumberjackUni5;
	private GameObject lumberjackUni6;
	private GameObject lumberjackUni7;
	private GameObject lumberjackUni8;

	/// <summary>
	/// lumberjackPanelPin1-3, lumberjackPanel1-8 and lumberjackPanelUni1-8 mirror the lumberjack
	/// Panel set.
	/// </summary>
	private GameObject lumberjackPanelPin1;
	private GameObject lumberjackPanelPin2;
	private GameObject lumberjackPanelPin3;

	private GameObject lumberjackPanel1;
	private GameObject lumberjackPanel2;
	private GameObject lumberjackPanel3;
	private GameObject lumberjackPanel4;
	private GameObject lumberjackPanel5;
	private GameObject lumberjackPanel6;
	private GameObject lumberjackPanel7;
	private GameObject lumberjackPanel8;

	private GameObject lumberjackPanelUni1;
	private GameObject lumberjackPanelUni2;
	private GameObject lumberjackPanelUni3;
	private GameObject lumberjackPanelUni4;
	private GameObject lumberjackPanelUni5;
	private GameObject lumberjackPanelUni6;
	private GameObject lumberjackPanelUni7;
	private GameObject lumberjackPanelUni8;

	/// <summary>
	/// rockstarPin1-3, rockstar1-8 and rockstarUni1-8 mirror the plain rockstar set.
	/// </summary>
	private GameObject rockstarPin1;
	private GameObject rockstarPin2;
	private GameObject rockstarPin3;

	private GameObject rockstar1;
	private GameObject rockstar2;
	private GameObject rockstar3;
	private GameObject rockstar4;
	private GameObject rockstar5;
	private GameObject rockstar6;
	private GameObject rockstar7;
	private GameObject rockstar8;

	private GameObject rockstarUni1;
	private GameObject rockstarUni2;
	private GameObject rockstarUni3;
	private GameObject rockstarUni4;
	private GameObject rockstarUni5;
	private GameObject rockstarUni6;
	private GameObject rockstarUni7;
	private GameObject rockstarUni8;

	/// <summary>
	/// rockstarPanelPin1-3, rockstarPanel1-8 and rockstarPanelUni1-8 mirror the rockstar Panel set.
	/// </summary>
	private GameObject rockstarPanelPin1;
	private GameObject rockstarPanelPin2;
	private GameObject rockstarPanelPin3;

	private GameObject rockstarPanel1;
	private GameObject rockstarPanel2;
	private GameObject rockstarPanel3;
	private GameObject rockstarPanel4;
	private GameObject rockstarPanel5;
	private GameObject rockstarPanel6;
	private GameObject rockstarPanel7;
	private GameObject rockstarPanel8;

	private GameObject rockstarPanelUni1;
	private GameObject rockstarPanelUni2;
	private GameObject rockstarPanelUni3;
	private GameObject rockstarPanelUni4;
	private GameObject rockstarPanelUni5;
	private GameObject rockstarPanelUni6;
	private GameObject rockstarPanelUni7;
	private GameObject rockstarPanelUni8;

	/// <summary>
	/// pilotPin1-3, pilot1-8 and pilotUni1-8 mirror the plain pilot set.
	/// </summary>
	private GameObject pilotPin1;
	private GameObject pilotPin2;
	private GameObject pilotPin3;

	private GameObject pilot1;
	private GameObject pilot2;
	private GameObject pilot3;
	private GameObject pilot4;
	private GameObject pilot5;
	private GameObject pilot6;
	private GameObject pilot7;
	private GameObject pilot8;

	private GameObject pilotUni1;
	private GameObject pilotUni2;
	private GameObject pilotUni3;
	private GameObject pilotUni4;
	private GameObject pilotUni5;
	private GameObject pilotUni6;
	private GameObject pilotUni7;
	private GameObject pilotUni8;

	/// <summary>
	/// pilotPanelPin1-3, pilotPanel1-8 and pilotPanelUni1-8 mirror the pilot Panel set.
	/// </summary>
	private GameObject pilotPanelPin1;
	private GameObject pilotPanelPin2;
	private GameObject pilotPanelPin3;

	private GameObject pilotPanel1;
	private GameObject pilotPanel2;
	private GameObject pilotPanel3;
	private GameObject pilotPanel4;
	private GameObject pilotPanel5;
	private GameObject pilotPanel6;
	private GameObject pilotPanel7;
	private GameObject pilotPanel8;

	private GameObject pilotPanelUni1;
	private GameObject pilotPanelUni2;
	private GameObject pilotPanelUni3;
	private GameObject pilotPanelUni4;
	private GameObject pilotPanelUni5;
	private GameObject pilotPanelUni6;
	private GameObject pilotPanelUni7;
	private GameObject pilotPanelUni8;

	/// <summary>
	/// stewartPin1-3, stewart1-8 and stewartUni1-8 mirror the plain stewart set.
	/// </summary>
	private GameObject stewartPin1;
	private GameObject stewartPin2;
	private GameObject stewartPin3;

	private GameObject stewart1;
	private GameObject stewart2;
	private GameObject stewart3;
	private GameObject stewart4;
	private GameObject stewart5;
	private GameObject stewart6;
	private GameObject stewart7;
	private GameObject stewart8;

	private GameObject stewartUni1;
	private GameObject stewartUni2;
	private GameObject stewartUni3;
	private GameObject stewartUni4;
	private GameObject stewartUni5;
	private GameObject stewartUni6;
	private GameObject stewartUni7;
	private GameObject stewartUni8;

	/// <summary>
	/// stewartPanelPin1-3, stewartPanel1-8 and stewartPanelUni1-8 mirror the stewart Panel set.
	/// </summary>
	private GameObject stewartPanelPin1;
	private GameObject stewartPanelPin2;
	private GameObject stewartPanelPin3;

	private GameObject stewartPanel1;
	private GameObject stewartPanel2;
	private GameObject stewartPanel3;
	private GameObject stewartPanel4;
	private GameObject stewartPanel5;
	private GameObject stewartPanel6;
	private GameObject stewartPanel7;
	private GameObject stewartPanel8;

	private GameObject stewartPanelUni1;
	private GameObject stewartPanelUni2;
	private GameObject stewartPanelUni3;
	private GameObject stewartPanelUni4;
	private GameObject stewartPanelUni5;
	private GameObject stewartPanelUni6;
	private GameObject stewartPanelUni7;
	private GameObject stewartPanelUni8;

	/// <summary>
	/// policePin1-3, police1-8 and policeUni1-8 mirror the plain police set.
	/// </summary>
	private GameObject policePin1;
	private GameObject policePin2;
	private GameObject policePin3;

	private GameObject police1;
	private GameObject police2;
	private GameObject police3;
	private GameObject police4;
	private GameObject police5;
	private GameObject police6;
	private GameObject police7;
	private GameObject police8;

	private GameObject policeUni1;
	private GameObject policeUni2;
	private GameObject policeUni3;
	private GameObject policeUni4;
	private GameObject policeUni5;
	private GameObject policeUni6;
	private GameObject policeUni7;
	private GameObject policeUni8;

	/// <summary>
	/// policePanelPin1-3, policePanel1-8 and policePanelUni1-8 mirror the police Panel set.
	/// </summary>
	private GameObject policePanelPin1;
	private GameObject policePanelPin2;
	private GameObject policePanelPin3;

	private GameObject policePanel1;
	private GameObject policePanel2;
	private GameObject policePanel3;
	private GameObject policePanel4;
	private GameObject policePanel5;
	private GameObject policePanel6;
	private GameObject policePanel7;
	private GameObject policePanel8;

	private GameObject policePanelUni1;
	private GameObject policePanelUni2;
	private GameObject policePanelUni3;
	private GameObject policePanelUni4;
	private GameObject policePanelUni5;
	private GameObject policePanelUni6;
	private GameObject policePanelUni7;
	private GameObject policePanelUni8;

	/// <summary>
	/// firePin1-3, fire1-8 and fireUni1-8 mirror the plain fire set.
	/// </summary>
	private GameObject firePin1;
	private GameObject firePin2;
	private GameObject firePin3;

	private GameObject fire1;
	private GameObject fire2;
	private GameObject fire3;
	private GameObject fire4;
	private GameObject fire5;
	private GameObject fire6;
	private GameObject fire7;
	private GameObject fire8;

	private GameObject fireUni1;
	private GameObject fireUni2;
	private GameObject fireUni3;
	private GameObject fireUni4;
	private GameObject fireUni5;
	private GameObject fireUni6;
	private GameObject fireUni7;
	private GameObject fireUni8;

	/// <summary>
	/// firePanelPin1-3, firePanel1-8 and firePanelUni1-8 mirror the fire Panel set.
	/// </summary>
	private GameObject firePanelPin1;
	private GameObject firePanelPin2;
	private GameObject firePanelPin3;

	private GameObject firePanel1;
	private GameObject firePanel2;
	private GameObject firePanel3;
	private GameObject firePanel4;
	private GameObject firePanel5;
	private GameObject firePanel6;
	private GameObject firePanel7;
	private GameObject firePanel8;

	private GameObject firePanelUni1;
	private GameObject firePanelUni2;
	private GameObject firePanelUni3;
	private GameObject firePanelUni4;
	private GameObject firePanelUni5;
	private GameObject firePanelUni6;
	private GameObject firePanelUni7;
	private GameObject firePanelUni8;

	/// <summary>
	/// vikingPin1-3, viking1-8 and vikingUni1-8 mirror the plain viking set.
	/// </summary>
	private GameObject vikingPin1;
	private GameObject vikingPin2;
	private GameObject vikingPin3;

	private GameObject viking1;
	private GameObject viking2;
	private GameObject viking3;
	private GameObject viking4;
	private GameObject viking5;
	private GameObject viking6;
	private GameObject viking7;
	private GameObject viking8;

	private GameObject vikingUni1;
	private GameObject vikingUni2;
	private GameObject vikingUni3;
	private GameObject vikingUni4;
	private GameObject vikingUni5;
	private GameObject vikingUni6;
	private GameObject vikingUni7;
	private GameObject vikingUni8;

	/// <summary>
	/// vikingPanelPin1-3, vikingPanel1-8 and vikingPanelUni1-8 mirror the viking Panel set.
	/// </summary>
	private GameObject vikingPanelPin1;
	private GameObject vikingPanelPin2;
	private GameObject vikingPanelPin3;

	private GameObject vikingPanel1;
	private GameObject vikingPanel2;
	private GameObject vikingPanel3;
	private GameObject vikingPanel4;
	private GameObject vikingPanel5;
	private GameObject vikingPanel6;
	private GameObject vikingPanel7;
	private GameObject vikingPanel8;

	private GameObject vikingPanelUni1;
	private GameObject vikingPanelUni2;
	private GameObject vikingPanelUni3;
	private GameObject vikingPanelUni4;
	private GameObject vikingPanelUni5;
	private GameObject vikingPanelUni6;
	private GameObject vikingPanelUni7;
	private GameObject vikingPanelUni8;

	/// <summary>
	/// mormonPin1-3, mormon1-8 and mormonUni1-8 mirror the plain mormon set.
	/// </summary>
	private GameObject mormonPin1;
	private GameObject mormonPin2;
	private GameObject mormonPin3;

	private GameObject mormon1;
	private GameObject mormon2;
	private GameObject mormon3;
	private GameObject mormon4;
	private GameObject mormon5;
	private GameObject mormon6;
	private GameObject mormon7;
	private GameObject mormon8;

	private GameObject mormonUni1;
	private GameObject mormonUni2;
	private GameObject mormonUni3;
	private GameObject mormonUni4;
	private GameObject mormonUni5;
	private GameObject mormonUni6;
	private GameObject mormonUni7;
	private GameObject mormonUni8;

	/// <summary>
	/// mormonPanelPin1-3, mormonPanel1-8 and mormonPanelUni1-8 mirror the mormon Panel set.
	/// </summary>
	private GameObject mormonPanelPin1;
	private GameObject mormonPanelPin2;
	private GameObject mormonPanelPin3;

	private GameObject mormonPanel1;
	private GameObject mormonPanel2;
	private GameObject mormonPanel3;
	private GameObject mormonPanel4;
	private GameObject mormonPanel5;
	private GameObject mormonPanel6;
	private GameObject mormonPanel7;
	private GameObject mormonPanel8;

	private GameObject mormonPanelUni1;
	private GameObject mormonPanelUni2;
	private GameObject mormonPanelUni3;
	private GameObject mormonPanelUni4;
	private GameObject mormonPanelUni5;
	private GameObject mormonPanelUni6;
	private GameObject mormonPanelUni7;
	private GameObject mormonPanelUni8;

	/// <summary>
	/// hunterPin1-3, hunter1-8 and hunterUni1-8 mirror the plain hunter set.
	/// </summary>
	private GameObject hunterPin1;
	private GameObject hunterPin2;
	private GameObject hunterPin3;

	private GameObject hunter1;
	private GameObject hunter2;
	private GameObject hunter3;
	private GameObject hunter4;
	private GameObject hunter5;
	private GameObject hunter6;
	private GameObject hunter7;
	private GameObject hunter8;

	private GameObject hunterUni1;
	private GameObject hunterUni2;
	private GameObject hunterUni3;
	private GameObject hunterUni4;
	private GameObject hunterUni5;
	private GameObject hunterUni6;
	private GameObject hunterUni7;
	private GameObject hunterUni8;

	/// <summary>
	/// hunterPanelPin1-3, hunterPanel1-8 and hunterPanelUni1-8 mirror the hunter Panel set.
	/// </summary>
	private GameObject hunterPanelPin1;
	private GameObject hunterPanelPin2;
	private GameObject hunterPanelPin3;

	private GameObject hunterPanel1;
	private GameObject hunterPanel2;
	private GameObject hunterPanel3;
	private GameObject hunterPanel4;
	private GameObject hunterPanel5;
	private GameObject hunterPanel6;
	private GameObject hunterPanel7;
	private GameObject hunterPanel8;

	private GameObject hunterPanelUni1;
	private GameObject hunterPanelUni2;
	private GameObject hunterPanelUni3;
	private GameObject hunterPanelUni4;
	private GameObject hunterPanelUni5;
	private GameObject hunterPanelUni6;
	private GameObject hunterPanelUni7;
	private GameObject hunterPanelUni8;

	/// <summary>
	/// sasqPin1-3, sasq1-8 and sasqUni1-8 mirror the plain sasq set.
	/// </summary>
	private GameObject sasqPin1;
	private GameObject sasqPin2;
	private GameObject sasqPin3;

	private GameObject sasq1;
	private GameObject sasq2;
	private GameObject sasq3;
	private GameObject sasq4;
	private GameObject sasq5;
	private GameObject sasq6;
	private GameObject sasq7;
	private GameObject sasq8;

	private GameObject sasqUni1;
	private GameObject sasqUni2;
	private GameObject sasqUni3;
	private GameObject sasqUni4;
	private GameObject sasqUni5;
	private GameObject sasqUni6;
	private GameObject sasqUni7;
	private GameObject sasqUni8;

	/// <summary>
	/// sasqPanelPin1-3, sasqPanel1-8 and sasqPanelUni1-8 mirror the sasq Panel set.
	/// </summary>
	private GameObject sasqPanelPin1;
	private GameObject sasqPanelPin2;
	private GameObject sasqPanelPin3;

	private GameObject sasqPanel1;
	private GameObject sasqPanel2;
	private GameObject sasqPanel3;
	private GameObject sasqPanel4;
	private GameObject sasqPanel5;
	private GameObject sasqPanel6;
	private GameObject sasqPanel7;
	private GameObject sasqPanel8;

	private GameObject sasqPanelUni1;
	private GameObject sasqPanelUni2;
	private GameObject sasqPanelUni3;
	private GameObject sasqPanelUni4;
	private GameObject sasqPanelUni5;
	private GameObject sasqPanelUni6;
	private GameObject sasqPanelUni7;
	private GameObject sasqPanelUni8;

	/// <summary>
	/// grimPin1-3, grim1-8 and grimUni1-8 mirror the plain grim set.
	/// </summary>
	private GameObject grimPin1;
	private GameObject grimPin2;
	private GameObject grimPin3;

	private GameObject grim1;
	private GameObject grim2;
	private GameObject grim3;
	private GameObject grim4;
	private GameObject grim5;
	private GameObject grim6;
	private GameObject grim7;
	private GameObject grim8;

	private GameObject grimUni1;
	private GameObject grimUni2;
	private GameObject grimUni3;
	private GameObject grimUni4;
	private GameObject grimUni5;
	private GameObject grimUni6;
	private GameObject grimUni7;
	private GameObject grimUni8;

	/// <summary>
	/// grimPanelPin1-3, grimPanel1-8 and grimPanelUni1-8 mirror the grim Panel set.
	/// </summary>
	private GameObject grimPanelPin1;
	private GameObject grimPanelPin2;
	private GameObject grimPanelPin3;

	private GameObject grimPanel1;
	private GameObject grimPanel2;
	private GameObject grimPanel3;
	private GameObject grimPanel4;
	private GameObject grimPanel5;
	private GameObject grimPanel6;
	private GameObject grimPanel7;
	private GameObject grimPanel8;

	private GameObject grimPanelUni1;
	private GameObject grimPanelUni2;
	private GameObject grimPanelUni3;
	private GameObject grimPanelUni4;
	private GameObject grimPanelUni5;
	private GameObject grimPanelUni6;
	private GameObject grimPanelUni7;
	private GameObject grimPanelUni8;

	/// <summary>
	/// jackPin1-3, jack1-8 and jackUni1-8 mirror the plain jack set and are separate from the
	/// lumberjack fields.
	/// </summary>
	private GameObject jackPin1;
	private GameObject jackPin2;
	private GameObject jackPin3;

	private GameObject jack1;
	private GameObject jack2;
	private GameObject jack3;
	private GameObject jack4;
	private GameObject jack5;
	private GameObject jack6;
	private GameObject jack7;
	private GameObject jack8;

	private GameObject jackUni1;
	private GameObject jackUni2;
	private GameObject jackUni3;
	private GameObject jackUni4;
	private GameObject jackUni5;
	private GameObject jackUni6;
	private GameObject jackUni7;
	private GameObject jackUni8;

	/// <summary>
	/// jackPanelPin1-3, jackPanel1-8 and jackPanelUni1-8 mirror the jack Panel set.
	/// </summary>
	private GameObject jackPanelPin1;
	private GameObject jackPanelPin2;
	private GameObject jackPanelPin3;

	private GameObject jackPanel1;
	private GameObject jackPanel2;
	private GameObject jackPanel3;
	private GameObject jackPanel4;
	private GameObject jackPanel5;
	private GameObject jackPanel6;
	private GameObject jackPanel7;
	private GameObject jackPanel8;

	private GameObject jackPanelUni1;
	private GameObject jackPanelUni2;
	private GameObject jackPanelUni3;
	private GameObject jackPanelUni4;
	private GameObject jackPanelUni5;
	private GameObject jackPanelUni6;
	private GameObject jackPanelUni7;
	private GameObject jackPanelUni8;

	/// <summary>
	/// queenPin1-3, queen1-8 and queenUni1-8 mirror the plain queen set.
	/// </summary>
	private GameObject queenPin1;
	private GameObject queenPin2;
	private GameObject queenPin3;

	private GameObject queen1;
	private GameObject queen2;
	private GameObject queen3;
	private GameObject queen4;
	private GameObject queen5;
	private GameObject queen6;
	private GameObject queen7;
	private GameObject queen8;

	private GameObject queenUni1;
	private GameObject queenUni2;
	private GameObject queenUni3;
	private GameObject queenUni4;
	private GameObject queenUni5;
	private GameObject queenUni6;
	private GameObject queenUni7;
	private GameObject queenUni8;

	/// <summary>
	/// queenPanelPin1-3, queenPanel1-8 and queenPanelUni1-8 mirror the queen Panel set.
	/// </summary>
	private GameObject queenPanelPin1;
	private GameObject queenPanelPin2;
	private GameObject queenPanelPin3;

	private GameObject queenPanel1;
	private GameObject queenPanel2;
	private GameObject queenPanel3;
	private GameObject queenPanel4;
	private GameObject queenPanel5;
	private GameObject queenPanel6;
	private GameObject queenPanel7;
	private GameObject queenPanel8;

	private GameObject queenPanelUni1;
	private GameObject queenPanelUni2;
	private GameObject queenPanelUni3;
	private GameObject queenPanelUni4;
	private GameObject queenPanelUni5;
	private GameObject queenPanelUni6;
	private GameObject queenPanelUni7;
	private GameObject queenPanelUni8;

	/// <summary>
	/// kingPin1-3, king1-8 and kingUni1-8 mirror the plain king set.
	/// </summary>
	private GameObject kingPin1;
	private GameObject kingPin2;
	private GameObject kingPin3;

	private GameObject king1;
	private GameObject king2;
	private GameObject king3;
	private GameObject king4;
	private GameObject king5;
	private GameObject king6;
	private GameObject king7;
	private GameObject king8;

	private GameObject kingUni1;
	private GameObject kingUni2;
	private GameObject kingUni3;
	private GameObject kingUni4;
	private GameObject kingUni5;
	private GameObject kingUni6;
	private GameObject kingUni7;
	private GameObject kingUni8;

	/// <summary>
	/// kingPanelPin1-3, kingPanel1-8 and kingPanelUni1-8 mirror the king Panel set and close the
	/// run of Panel-carrying names that began with godfather.
	/// </summary>
	private GameObject kingPanelPin1;
	private GameObject kingPanelPin2;
	private GameObject kingPanelPin3;

	private GameObject kingPanel1;
	private GameObject kingPanel2;
	private GameObject kingPanel3;
	private GameObject kingPanel4;
	private GameObject kingPanel5;
	private GameObject kingPanel6;
	private GameObject kingPanel7;
	private GameObject kingPanel8;

	private GameObject kingPanelUni1;
	private GameObject kingPanelUni2;
	private GameObject kingPanelUni3;
	private GameObject kingPanelUni4;
	private GameObject kingPanelUni5;
	private GameObject kingPanelUni6;
	private GameObject kingPanelUni7;
	private GameObject kingPanelUni8;

	/// <summary>
	/// lifeguardPin1-3, lifeguard1-8 and lifeguardUni1-8 start the four plain-only private sets:
	/// lifeguard, kona, muscles and surfer.
	/// </summary>
	private GameObject lifeguardPin1;
	private GameObject lifeguardPin2;
	private GameObject lifeguardPin3;

	private GameObject lifeguard1;
	private GameObject lifeguard2;
	private GameObject lifeguard3;
	private GameObject lifeguard4;
	private GameObject lifeguard5;
	private GameObject lifeguard6;
	private GameObject lifeguard7;
	private GameObject lifeguard8;

	private GameObject lifeguardUni1;
	private GameObject lifeguardUni2;
	private GameObject lifeguardUni3;
	private GameObject lifeguardUni4;
	private GameObject lifeguardUni5;
	private GameObject lifeguardUni6;
	private GameObject lifeguardUni7;
	private GameObject lifeguardUni8;

	/// <summary>
	/// konaPin1-3, kona1-8 and konaUni1-8 are private and start null.
	/// </summary>
	private GameObject konaPin1;
	private GameObject konaPin2;
	private GameObject konaPin3;

	private GameObject kona1;
	private GameObject kona2;
	private GameObject kona3;
	private GameObject kona4;
	private GameObject kona5;
	private GameObject kona6;
	private GameObject kona7;
	private GameObject kona8;

	private GameObject konaUni1;
	private GameObject konaUni2;
	private GameObject konaUni3;
	private GameObject konaUni4;
	private GameObject konaUni5;
	private GameObject konaUni6;
	private GameObject konaUni7;
	private GameObject konaUni8;

	/// <summary>
	/// musclesPin1-3, muscles1-8 and musclesUni1-8 mirror the public muscles groups by number.
	/// </summary>
	private GameObject musclesPin1;
	private GameObject musclesPin2;
	private GameObject musclesPin3;

	private GameObject muscles1;
	private GameObject muscles2;
	private GameObject muscles3;
	private GameObject muscles4;
	private GameObject muscles5;
	private GameObject muscles6;
	private GameObject muscles7;
	private GameObject muscles8;

	private GameObject musclesUni1;
	private GameObject musclesUni2;
	private GameObject musclesUni3;
	private GameObject musclesUni4;
	private GameObject musclesUni5;
	private GameObject musclesUni6;
	private GameObject musclesUni7;
	private GameObject musclesUni8;

	/// <summary>
	/// surferPin1-3, surfer1-8 and surferUni1-8 hold only what code assigns.
	/// </summary>
	private GameObject surferPin1;
	private GameObject surferPin2;
	private GameObject surferPin3;

	private GameObject surfer1;
	private GameObject surfer2;
	private GameObject surfer3;
	private GameObject surfer4;
	private GameObject surfer5;
	private GameObject surfer6;
	private GameObject surfer7;
	private GameObject surfer8;

	private GameObject surferUni1;
	private GameObject surferUni2;
	private GameObject surferUni3;
	private GameObject surferUni4;
	private GameObject surferUni5;
	private GameObject surferUni6;
	private GameObject surferUni7;
	private GameObject surferUni8;

	/// <summary>
	/// sharksuitPin1-3, sharksuit1-8 and sharksuitUni1-8 mirror the plain sharksuit set.
	/// </summary>
	private GameObject sharksuitPin1;
	private GameObject sharksuitPin2;
	private GameObject sharksuitPin3;

	private GameObject sharksuit1;
	private GameObject sharksuit2;
	private GameObject sharksuit3;
	private GameObject sharksuit4;
	private GameObject sharksuit5;
	private GameObject sharksuit6;
	private GameObject sharksuit7;
	private GameObject sharksuit8;

	private GameObject sharksuitUni1;
	private GameObject sharksuitUni2;
	private GameObject sharksuitUni3;
	private GameObject sharksuitUni4;
	private GameObject sharksuitUni5;
	private GameObject sharksuitUni6;
	private GameObject sharksuitUni7;
	private GameObject sharksuitUni8;

	/// <summary>
	/// sharksuitPanelPin1-3, sharksuitPanel1-8 and sharksuitPanelUni1-8 mirror the sharksuit Panel
	/// set.
	/// </summary>
	private GameObject sharksuitPanelPin1;
	private GameObject sharksuitPanelPin2;
	private GameObject sharksuitPanelPin3;

	private GameObject sharksuitPanel1;
	private GameObject sharksuitPanel2;
	private GameObject sharksuitPanel3;
	private GameObject sharksuitPanel4;
	private GameObject sharksuitPanel5;
	private GameObject sharksuitPanel6;
	private GameObject sharksuitPanel7;
	private GameObject sharksuitPanel8;

	private GameObject sharksuitPanelUni1;
	private GameObject sharksuitPanelUni2;
	private GameObject sharksuitPanelUni3;
	private GameObject sharksuitPanelUni4;
	private GameObject sharksuitPanelUni5;
	private GameObject sharksuitPanelUni6;
	private GameObject sharksuitPanelUni7;
	private GameObject sharksuitPanelUni8;

	/// <summary>
	/// couchPin1-3, couch1-8 and couchUni1-8 mirror the plain couch set.
	/// </summary>
	private GameObject couchPin1;
	private GameObject couchPin2;
	private GameObject couchPin3;

	private GameObject couch1;
	private GameObject couch2;
	private GameObject couch3;
	private GameObject couch4;
	private GameObject couch5;
	private GameObject couch6;
	private GameObject couch7;
	private GameObject couch8;

	private GameObject couchUni1;
	private GameObject couchUni2;
	private GameObject couchUni3;
	private GameObject couchUni4;
	private GameObject couchUni5;
	private GameObject couchUni6;
	private GameObject couchUni7;
	private GameObject couchUni8;

	/// <summary>
	/// couchPanelPin1-3, couchPanel1-8 and couchPanelUni1-8 mirror the couch Panel set.
	/// </summary>
	private GameObject couchPanelPin1;
	private GameObject couchPanelPin2;
	private GameObject couchPanelPin3;

	private GameObject couchPanel1;
	private GameObject couchPanel2;
	private GameObject couchPanel3;
	private GameObject couchPanel4;
	private GameObject couchPanel5;
	private GameObject couchPanel6;
	private GameObject couchPanel7;
	private GameObject couchPanel8;

	private GameObject couchPanelUni1;
	private GameObject couchPanelUni2;
	private GameObject couchPanelUni3;
	private GameObject couchPanelUni4;
	private GameObject couchPanelUni5;
	private GameObject couchPanelUni6;
	private GameObject couchPanelUni7;
	private GameObject couchPanelUni8;

	/// <summary>
	/// flickPin1-3, flick1-8 and flickUni1-8 mirror the plain flick set.
	/// </summary>
	private GameObject flickPin1;
	private GameObject flickPin2;
	private GameObject flickPin3;

	private GameObject flick1;
	private GameObject flick2;
	private GameObject flick3;
	private GameObject flick4;
	private GameObject flick5;
	private GameObject flick6;
	private GameObject flick7;
	private GameObject flick8;

	private GameObject flickUni1;
	private GameObject flickUni2;
	private GameObject flickUni3;
	private GameObject flickUni4;
	private GameObject flickUni5;
	private GameObject flickUni6;
	private GameObject flickUni7;
	private GameObject flickUni8;

	/// <summary>
	/// flickPanelPin1-3, flickPanel1-8 and flickPanelUni1-8 mirror the flick Panel set.
	/// </summary>
	private GameObject flickPanelPin1;
	private GameObject flickPanelPin2;
	private GameObject flickPanelPin3;

	private GameObject flickPanel1;
	private GameObject flickPanel2;
	private GameObject flickPanel3;
	private GameObject flickPanel4;
	private GameObject flickPanel5;
	private GameObject flickPanel6;
	private GameObject flickPanel7;
	private GameObject flickPanel8;

	private GameObject flickPanelUni1;
	private GameObject flickPanelUni2;
	private GameObject flickPanelUni3;
	private GameObject flickPanelUni4;
	private GameObject flickPanelUni5;
	private GameObject flickPanelUni6;
	private GameObject flickPanelUni7;
	private GameObject flickPanelUni8;

	/// <summary>
	/// armchairPin1-3, armchair1-8 and armchairUni1-8 mirror the plain armchair set, whose Char
	/// group is spelled armchairPhChar.
	/// </summary>
	private GameObject armchairPin1;
	private GameObject armchairPin2;
	private GameObject armchairPin3;

	private GameObject armchair1;
	private GameObject armchair2;
	private GameObject armchair3;
	private GameObject armchair4;
	private GameObject armchair5;
	private GameObject armchair6;
	private GameObject armchair7;
	private GameObject armchair8;

	private GameObject armchairUni1;
	private GameObject armchairUni2;
	private GameObject armchairUni3;
	private GameObject armchairUni4;
	private GameObject armchairUni5;
	private GameObject armchairUni6;
	private GameObject armchairUni7;
	private GameObject armchairUni8;

	/// <summary>
	/// armchairPanelPin1-3, armchairPanel1-8 and armchairPanelUni1-8 mirror the armchair Panel set
	/// and are the last per-name fields.
	/// </summary>
	private GameObject armchairPanelPin1;
	private GameObject armchairPanelPin2;
	private GameObject armchairPanelPin3;

	private GameObject armchairPanel1;
	private GameObject armchairPanel2;
	private GameObject armchairPanel3;
	private GameObject armchairPanel4;
	private GameObject armchairPanel5;
	private GameObject armchairPanel6;
	private GameObject armchairPanel7;
	private GameObject armchairPanel8;

	private GameObject armchairPanelUni1;
	private GameObject armchairPanelUni2;
	private GameObject armchairPanelUni3;
	private GameObject armchairPanelUni4;
	private GameObject armchairPanelUni5;
	private GameObject armchairPanelUni6;
	private GameObject armchairPanelUni7;
	private GameObject armchairPanelUni8;

	/// <summary>
	/// distanceToCenterArray is private and null until code creates it. Nothing here sets its size,
	/// so its length is whatever the creating code chooses, and indexing it before then throws
	/// NullReferenceException.
	/// </summary>
	private float[] distanceToCenterArray;
	/// <summary>
	/// minDistance starts at 0f, dragging at false, and buttonDistance and minButtonNumber at 0.
	/// None of them is serialized, so every new instance begins from these defaults.
	/// </summary>
	private float minDistance;
	private bool dragging;
	private int buttonDistance;
	private int minButtonNumber;
	/// <summary>
	/// lastRaycastHitObject starts null. After the object it points at is destroyed, it compares
	/// equal to null through Unity's overloaded == even though the field itself is never cleared.
	/// </summary>
	private GameObject lastRaycastHitObject;
	/// <summary>
	/// These five ints are private instance fields that start at 0. Unlike the static counters near
	/// the top, each component instance keeps its own copies, and a newly created instance starts
	/// them at 0 again.
	/// </summary>
	private int charCountCurrentlyUnlocked;
	private int charCountTotalChars;
	private int beginningCoinCount;
	private int currentCoinCount;
	private int lockedArrayLength;
}
