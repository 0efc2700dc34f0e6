/*
 * Declares the state of a Unity MonoBehaviour for a game-over screen, and declares nothing that
 * runs. It holds Inspector-wired references to panels, buttons, texts, an image, sprites, audio
 * clips, cameras and a large set of prefabs, plus private counters, timers, flags and instance
 * slots. Public fields are serialized by Unity and must be linked in the Inspector, while private
 * fields start at their C# defaults (null, 0, false, DateTime.MinValue) unless an initializer says
 * otherwise. Static fields hold one value shared by every instance and outlive any single
 * instance. Most declarations follow repeated patterns: per-character triples of panel objects,
 * pairs of texts, and runs of eight numbered prefab variants that match eight-slot placeholder and
 * instance fields.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms.GameCenter;
using System;
using FyberPlugin;


public partial class GameOverPanelController : MonoBehaviour
{

    /// <summary>
    /// Each option is a separate GameObject, so it has its own active state and can be switched
    /// with SetActive independently of the others. Because the field is public, Unity serializes it
    /// and it has to be linked in the Inspector. An unlinked reference compares equal to null, and
    /// calling a member on it throws.
    /// </summary>
    public GameObject freeGiftOption;
    public GameObject earnByWatchingAnAdOption;
    public GameObject prizeMachineOption;
    public GameObject coinsToGoOption;
    public GameObject countdownToGiftOption;
    /// <summary>
    /// These are references separate from freeGiftOption, so each one can be activated on its own.
    /// In Unity, deactivating a parent also hides its children whatever their own active flag is,
    /// so which object is switched matters if these are nested.
    /// </summary>
    public GameObject freeGiftButton;
    public GameObject freeGiftText;
    /// <summary>
    /// There are two numbered GameObjects here and two matching Text fields further down
    /// (numberOfActionFiguresText1 and numberOfActionFiguresText2). Changing one pair leaves the
    /// other untouched.
    /// </summary>
    public GameObject numberOfActionFiguresOption1;
    public GameObject numberOfActionFiguresOption2;
    public GameObject getThemAllOption;
    /// <summary>
    /// The container, its text, its button and the after-text are four independent references, and
    /// each keeps its own active state.
    /// </summary>
    public GameObject rateUsOption;
    public GameObject rateUsText;
    public GameObject rateUsButton;
    public GameObject rateUsAfterText;
    /// <summary>
    /// Three numbered option objects are declared here. Only the third has the per-button fields
    /// that follow, and only the second has a matching Text field (otherGames2Text).
    /// </summary>
    public GameObject otherGames1Option;
    public GameObject otherGames2Option;
    public GameObject otherGames3Option;
    /// <summary>
    /// These five button objects belong to otherGames3Option by name only. The Sprite assets
    /// further down (theSidewalkIcon, roadkillIcon, theFloorIcon, colorHopIcon, llamaramaIcon) are
    /// separate fields and are not linked to these buttons by anything in the declarations.
    /// </summary>
    public GameObject otherGames3OptionTheFloorButton;
    public GameObject otherGames3OptionColorHopButton;
    public GameObject otherGames3OptionTheSidewalkButton;
    public GameObject otherGames3OptionDHRoadkillButton;
    public GameObject otherGames3OptionLlamaramaButton;
    public GameObject unlockedAllChar1Option;
    public GameObject bannerCharactersDisplayOption;
    public GameObject mainCamGOCharacters;
    public GameObject GameOverCharacterOptionBackgroundImage;
    /// <summary>
    /// The button's price label is a separate Text field, IAPButtonPriceText. The private string
    /// localPrice further down starts as null until something assigns it.
    /// </summary>
    public GameObject IAPButton;
    public GameObject coinMultiplierAndBonusCoinsText;
    public GameObject notAvailableFromPrizeMachineText;
    public GameObject newActionFiguresMonthlyOption;
    /// <summary>
    /// These are plain GameObject references, not Button components. Reaching click handling or the
    /// interactable flag means calling GetComponent on them.
    /// </summary>
    public GameObject restartButton;
    public GameObject settingsButton;
    public GameObject leaderboardButton;
    /// <summary>
    /// The prize machine is spread over several independent references: this button and text, and
    /// further down canvasOverlayPMButton, cashInCoinsButton, closePrizeMachineButton and
    /// prizeMachineBackgroundImage. Hiding one does not hide the others unless they are parented
    /// together in the scene.
    /// </summary>
    public GameObject prizeMachineButton;
    public GameObject prizeMachineText;
    public GameObject coinsToGoText;
    public GameObject freeCoinsText;
    public GameObject watchAdButton;
    public GameObject charSelectCanvasCloseButton;
    /// <summary>
    /// From here, 21 character names each get the same three GameObjects in the same order: an info
    /// panel, its close button, and a close button for the secret-unlocked state. The list runs
    /// from yeti to armchair. The name prefix is the only thing that ties a triple together.
    /// </summary>
    public GameObject yetiInfoPanel;
    public GameObject yetiInfoPanelCloseButton;
    public GameObject yetiSecretUnlockedCloseButton;
    public GameObject sheriffInfoPanel;
    public GameObject sheriffInfoPanelCloseButton;
    public GameObject sheriffSecretUnlockedCloseButton;
    public GameObject godfatherInfoPanel;
    public GameObject godfatherInfoPanelCloseButton;
    public GameObject godfatherSecretUnlockedCloseButton;
    public GameObject lumberjackInfoPanel;
    public GameObject lumberjackInfoPanelCloseButton;
    public GameObject lumberjackSecretUnlockedCloseButton;
    public GameObject rockstarInfoPanel;
    public GameObject rockstarInfoPanelCloseButton;
    public GameObject rockstarSecretUnlockedCloseButton;
    public GameObject pilotInfoPanel;
    public GameObject pilotInfoPanelCloseButton;
    public GameObject pilotSecretUnlockedCloseButton;
    public GameObject stewartInfoPanel;
    public GameObject stewartInfoPanelCloseButton;
    public GameObject stewartSecretUnlockedCloseButton;
    public GameObject policeInfoPanel;
    public GameObject policeInfoPanelCloseButton;
    public GameObject policeSecretUnlockedCloseButton;
    public GameObject fireInfoPanel;
    public GameObject fireInfoPanelCloseButton;
    public GameObject fireSecretUnlockedCloseButton;
    public GameObject vikingInfoPanel;
    public GameObject vikingInfoPanelCloseButton;
    public GameObject vikingSecretUnlockedCloseButton;
    public GameObject mormonInfoPanel;
    public GameObject mormonInfoPanelCloseButton;
    public GameObject mormonSecretUnlockedCloseButton;
    public GameObject hunterInfoPanel;
    public GameObject hunterInfoPanelCloseButton;
    public GameObject hunterSecretUnlockedCloseButton;
    public GameObject sasqInfoPanel;
    public GameObject sasqInfoPanelCloseButton;
    public GameObject sasqSecretUnlockedCloseButton;
    public GameObject grimInfoPanel;
    public GameObject grimInfoPanelCloseButton;
    public GameObject grimSecretUnlockedCloseButton;
    public GameObject jackInfoPanel;
    public GameObject jackInfoPanelCloseButton;
    public GameObject jackSecretUnlockedCloseButton;
    public GameObject queenInfoPanel;
    public GameObject queenInfoPanelCloseButton;
    public GameObject queenSecretUnlockedCloseButton;
    public GameObject kingInfoPanel;
    public GameObject kingInfoPanelCloseButton;
    public GameObject kingSecretUnlockedCloseButton;
    public GameObject sharksuitInfoPanel;
    public GameObject sharksuitInfoPanelCloseButton;
    public GameObject sharksuitSecretUnlockedCloseButton;
    public GameObject couchInfoPanel;
    public GameObject couchInfoPanelCloseButton;
    public GameObject couchSecretUnlockedCloseButton;
    public GameObject flickInfoPanel;
    public GameObject flickInfoPanelCloseButton;
    public GameObject flickSecretUnlockedCloseButton;
    public GameObject armchairInfoPanel;
    public GameObject armchairInfoPanelCloseButton;
    public GameObject armchairSecretUnlockedCloseButton;
    /// <summary>
    /// Text fields reference the UI component itself rather than its GameObject. Setting .text
    /// changes the label directly, while hiding the label needs .gameObject.SetActive or the
    /// component's enabled flag.
    /// </summary>
    public Text newActionFiguresMonthlyText;
    public Text IAPButtonPriceText;
    public Text characterNameText;
    public Text questionMarkText;
    /// <summary>
    /// This label is separate from the countdownHours and countdownMinutes integers further down,
    /// so its text changes only when something writes to it.
    /// </summary>
    public Text countdownToGiftText;
    public Text youGotCoinsText;
    public Text watchedAdRewardText;
    public Text numberOfActionFiguresText1;
    public Text numberOfActionFiguresText2;
    public Text otherGames2Text;
    public Text unlockedAllChars1Text;
    /// <summary>
    /// These are the same 21 character names as the info panel triples above, in the same order,
    /// from yeti through armchair. Each name has a not-available text and a question-marks text.
    /// </summary>
    public Text yetiNotAvailableText;
    public Text yetiQuestionMarksText;
    public Text sheriffNotAvailableText;
    public Text sheriffQuestionMarksText;
    public Text godfatherNotAvailableText;
    public Text godfatherQuestionMarksText;
    public Text lumberjackNotAvailableText;
    public Text lumberjackQuestionMarksText;
    public Text rockstarNotAvailableText;
    public Text rockstarQuestionMarksText;
    public Text pilotNotAvailableText;
    public Text pilotQuestionMarksText;
    public Text stewartNotAvailableText;
    public Text stewartQuestionMarksText;
    public Text policeNotAvailableText;
    public Text policeQuestionMarksText;
    public Text fireNotAvailableText;
    public Text fireQuestionMarksText;
    public Text vikingNotAvailableText;
    public Text vikingQuestionMarksText;
    public Text mormonNotAvailableText;
    public Text mormonQuestionMarksText;
    public Text hunterNotAvailableText;
    public Text hunterQuestionMarksText;
    public Text sasqNotAvailableText;
    public Text sasqQuestionMarksText;
    public Text grimNotAvailableText;
    public Text grimQuestionMarksText;
    public Text jackNotAvailableText;
    public Text jackQuestionMarksText;
    public Text queenNotAvailableText;
    public Text queenQuestionMarksText;
    public Text kingNotAvailableText;
    public Text kingQuestionMarksText;
    public Text sharksuitNotAvailableText;
    public Text sharksuitQuestionMarksText;
    public Text couchNotAvailableText;
    public Text couchQuestionMarksText;
    public Text flickNotAvailableText;
    public Text flickQuestionMarksText;
    public Text armchairNotAvailableText;
    public Text armchairQuestionMarksText;
    /// <summary>
    /// This is an Image component, so the picture it shows is whatever Sprite is assigned to its
    /// sprite property. The five Sprite fields further down are assets that can be assigned to it.
    /// </summary>
    public Image gameIconImage;
    /// <summary>
    /// This is a prefab asset, not a scene object. Instantiate makes copies of it in the scene, and
    /// the asset itself is never placed there.
    /// </summary>
    public GameObject coinForGiftPrefab;
    public Loader loaderRef;
    /// <summary>
    /// AudioClip fields are assets and play only through an AudioSource. The private
    /// unlockedPlayerAudioSource near the end is one such source and stays null until assigned.
    /// coinClip stands apart from the per-character clips that follow.
    /// </summary>
    public AudioClip coinClip;
    /// <summary>
    /// There are 72 character clips, running from yetiClip to surferClip. Their names do not all
    /// match the prefab group names below: for instance there is a jawsClip and an oldWomanClip but
    /// no prefab groups with those names, so a clip and a prefab group cannot be matched by name
    /// alone.
    /// </summary>
    public AudioClip yetiClip;
    public AudioClip sheriffClip;
    public AudioClip godfatherClip;
    public AudioClip lumberjackClip;
    public AudioClip rockstarClip;
    public AudioClip pilotClip;
    public AudioClip stewartClip;
    public AudioClip policeClip;
    public AudioClip fireClip;
    public AudioClip vikingClip;
    public AudioClip mormonClip;
    public AudioClip hunterClip;
    public AudioClip sasqClip;
    public AudioClip grimClip;
    public AudioClip jackClip;
    public AudioClip queenClip;
    public AudioClip kingClip;
    public AudioClip jawsClip;
    public AudioClip couchClip;
    public AudioClip oldWomanClip;
    public AudioClip armchairClip;
    public AudioClip pigClip;
    public AudioClip trexClip;
    public AudioClip kylethellamaClip;
    public AudioClip squirrelClip;
    public AudioClip robberClip;
    public AudioClip armyDudeClip;
    public AudioClip cavemanClip;
    public AudioClip mimeClip;
    public AudioClip mountainManClip;
    public AudioClip ninjaClip;
    public AudioClip golferClip;
    public AudioClip chickenClip;
    public AudioClip cookClip;
    public AudioClip genghisClip;
    public AudioClip babyClip;
    public AudioClip footballerClip;
    public AudioClip unicornClip;
    public AudioClip alienClip;
    public AudioClip dogClip;
    public AudioClip luchadorClip;
    public AudioClip magicianClip;
    public AudioClip clownClip;
    public AudioClip creepyClownClip;
    public AudioClip botClip;
    public AudioClip ratClip;
    public AudioClip constructionClip;
    public AudioClip detectiveClip;
    public AudioClip penguinClip;
    public AudioClip discoClip;
    public AudioClip wolfClip;
    public AudioClip yesManClip;
    public AudioClip wizardClip;
    public AudioClip samuraiClip;
    public AudioClip pingpongClip;
    public AudioClip elvisClip;
    public AudioClip hockeyClip;
    public AudioClip sheepClip;
    public AudioClip robinhoodClip;
    public AudioClip soccerClip;
    public AudioClip coyoteClip;
    public AudioClip judgeClip;
    public AudioClip dentistClip;
    public AudioClip basketballClip;
    public AudioClip eskimoClip;
    public AudioClip hipsterClip;
    public AudioClip tennisClip;
    public AudioClip plumberClip;
    public AudioClip lifeguardClip;
    public AudioClip ukuleleClip;
    public AudioClip fuggetaboutitClip;
    public AudioClip surferClip;
    public ScrollRectSnapController_CharSelect ScrollRectSnapController_CharSelectRef;
    /// <summary>
    /// This is a Camera component rather than a GameObject, so camera settings can be changed
    /// through it directly without GetComponent.
    /// </summary>
    public Camera mainCameraDuplicate;
    /// <summary>
    /// charSelectCanvas and canvas are separate GameObjects, and so are canvasWorldSpace and
    /// canvasWorldSpaceGOCharacters further down. Showing one canvas does not by itself hide
    /// another.
    /// </summary>
    public GameObject charSelectCanvas;
    public GameObject canvas;
    public GameObject charSelect;
    public GameObject charSelectBuyButton;
    public GameObject charSelectPlayButton;
    public GameObject charSelectBackgroundImage;
    public GameObject canvasOverlayPMButton;
    public GameObject cashInCoinsButton;
    public GameObject closePrizeMachineButton;
    public GameObject canvasWorldSpace;
    public GameObject prizeMachineBackgroundImage;
    /// <summary>
    /// These are two distinct screenshot button references, and each can be shown or hidden on its
    /// own.
    /// </summary>
    public GameObject screenshotButton;
    public GameObject screenshotButtonGOPanel;
    public GameObject charSelectCharCount;
    public GameObject canvasWorldSpaceGOCharacters;
    /// <summary>
    /// The player is held as a Transform, so position, rotation and parent are reachable directly,
    /// and the owning object is reached through .gameObject.
    /// </summary>
    public Transform player;
    /// <summary>
    /// These sprite assets can be assigned to gameIconImage.sprite to change the icon it shows
    /// without instantiating anything.
    /// </summary>
    public Sprite theSidewalkIcon;
    public Sprite roadkillIcon;
    public Sprite theFloorIcon;
    public Sprite colorHopIcon;
    public Sprite llamaramaIcon;
    public GameObject playerPHObject;
    /// <summary>
    /// This field starts at 1, not 0. It is static and public, so every instance and any other
    /// script reading GameOverPanelController.previousCharacterShown share one value. That value
    /// survives the component being destroyed or a scene reload, until the script domain reloads.
    /// </summary>
    public static int previousCharacterShown = 1;
    /// <summary>
    /// This static counter starts at 0 and is shared by all instances. As an int in the default
    /// unchecked context, it would wrap to a negative number past int.MaxValue rather than throw.
    /// </summary>
    public static int numberTimesShownCharacterDisplay = 0;
    /// <summary>
    /// This static public flag can be set by any script through the class name. It keeps its value
    /// across instances and scene reloads, so whatever sets it has to clear it again as well.
    /// </summary>
    public static bool purchaseBegunOnGameOverPanel = false;
    /// <summary>
    /// Until assigned, a DateTime field holds DateTime.MinValue. Subtracting an unassigned
    /// lastGiftTime from a real current time gives a very large TimeSpan, so an elapsed-time
    /// comparison against it would show far more than any real wait.
    /// </summary>
    DateTime lastGiftTime;
    DateTime currentTime;
    DateTime fakeLastGiftTime;
    /// <summary>
    /// A TimeSpan field starts at TimeSpan.Zero.
    /// </summary>
    TimeSpan difference;
    /// <summary>
    /// If these are filled from a TimeSpan, note that .Hours and .Minutes are components in the
    /// ranges 0 to 23 and 0 to 59, while .TotalHours covers the whole span. For example, a span of
    /// one day and two hours has Hours equal to 2 but TotalHours equal to 26.
    /// </summary>
    int countdownHours;
    int countdownMinutes;
    int rateButtonValue;
    /// <summary>
    /// This flag starts false. Unity does not reset plain fields when a component is disabled and
    /// re-enabled, so the flag keeps the value it had at that point.
    /// </summary>
    bool textAnimationRunning = false;
    /// <summary>
    /// This count starts at 0 until something computes it.
    /// </summary>
    int charCountCurrentlyUnlocked;
    /// <summary>
    /// The total is a fixed literal, 122. It is not derived from the 73 prefab groups or 72
    /// character clips declared here, so adding fields does not change it.
    /// </summary>
    int charCountTotal = 122;
    int characterSelectionVariable;
    /// <summary>
    /// Both arrays are null until assigned, so reading Length or indexing them first throws. new
    /// int[n] fills an array with zeros. Assigning one array variable to the other copies the
    /// reference, not the contents, so both names would then point to the same array.
    /// </summary>
    int[] lockedCharArrayLocal;
    int[] lockedCharArrayLocalPrevious;
    /// <summary>
    /// Both counters start at 0, which matches the first index of a zero-based array.
    /// </summary>
    int lockedCharArrayCounter = 0;
    int lockedCharArrayCounterPrevious = 0;
    public RestartButton restartButtonRef;
    int howFrequentlyToShowPig = 0;
    /// <summary>
    /// LockedCharacterCheck clears all three and sets them again before each rotation reads them.
    /// </summary>
    bool prizeMachineCharStillAvailable = true;
    bool pigIsLocked = true;
    bool secretUnlockCharStillAvailable = false;
    /// <summary>
    /// These are eight scene anchors numbered 1 to 8. The same 1-to-8 numbering runs through
    /// uni1Placeholder–uni8Placeholder, charSelection1–8, uniSelection1–8, uniPrefab1–8,
    /// char1–char8, unicycle1–unicycle8 and every character's eight prefab variants.
    /// </summary>
    public GameObject charPlaceholder1;
    public GameObject charPlaceholder2;
    public GameObject charPlaceholder3;
    public GameObject charPlaceholder4;
    public GameObject charPlaceholder5;
    public GameObject charPlaceholder6;
    public GameObject charPlaceholder7;
    public GameObject charPlaceholder8;
    /// <summary>
    /// The pin family has three slots: three placeholders here, plus pin1–pin3 and a single
    /// pinSelection further down. That is fewer than the eight slots of the char and uni families.
    /// </summary>
    public GameObject pin1Placeholder;
    public GameObject pin2Placeholder;
    public GameObject pin3Placeholder;
    public GameObject uni1Placeholder;
    public GameObject uni2Placeholder;
    public GameObject uni3Placeholder;
    public GameObject uni4Placeholder;
    public GameObject uni5Placeholder;
    public GameObject uni6Placeholder;
    public GameObject uni7Placeholder;
    public GameObject uni8Placeholder;
    /// <summary>
    /// These private GameObject fields are not serialized by Unity, because they have no
    /// SerializeField attribute. They do not appear in the Inspector and start as null on every
    /// load.
    /// </summary>
    GameObject pinSelection;
    GameObject charSelection1;
    GameObject charSelection2;
    GameObject charSelection3;
    GameObject charSelection4;
    GameObject charSelection5;
    GameObject charSelection6;
    GameObject charSelection7;
    GameObject charSelection8;
    GameObject uniSelection1;
    GameObject uniSelection2;
    GameObject uniSelection3;
    GameObject uniSelection4;
    GameObject uniSelection5;
    GameObject uniSelection6;
    GameObject uniSelection7;
    GameObject uniSelection8;
    /// <summary>
    /// These eight numbered prefabs are one set, with no per-character name prefix, unlike the 73
    /// eight-prefab groups below.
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
    /// There are 73 single prefab fields from here, running from bowlingPinPrefab to bighandPrefab.
    /// None of them has numbered variants.
    /// </summary>
    public GameObject bowlingPinPrefab;
    public GameObject coinForJugglingPrefab;
    public GameObject saiSwordPrefab;
    public GameObject sawPrefab;
    public GameObject axePrefab;
    public GameObject moneybagPrefab;
    public GameObject tabletPrefab;
    public GameObject acornPrefab;
    public GameObject scissorsPrefab;
    public GameObject armyGunPrefab;
    public GameObject cavemanClubPrefab;
    public GameObject mimeJugglingObjectPrefab;
    public GameObject beaverHatPrefab;
    public GameObject snowConePrefab;
    public GameObject golfClubPrefab;
    public GameObject eggPrefab;
    public GameObject panPrefab;
    public GameObject baseballBatPrefab;
    public GameObject bottlePrefab;
    public GameObject footballPrefab;
    public GameObject rainbowPrefab;
    public GameObject alienGunPrefab;
    public GameObject bonePrefab;
    public GameObject tacoPrefab;
    public GameObject rabbitPrefab;
    public GameObject redBallPrefab;
    public GameObject lightSwordPrefab;
    public GameObject cheesePrefab;
    public GameObject pistolPrefab;
    public GameObject hammerPrefab;
    public GameObject magnifyingGlassPrefab;
    public GameObject fishPrefab;
    public GameObject discoBallPrefab;
    public GameObject drumstickPrefab;
    public GameObject wandPrefab;
    public GameObject samuraiSwordPrefab;
    public GameObject pingpongPaddlePrefab;
    public GameObject microphonePrefab;
    public GameObject hockeyStickPrefab;
    public GameObject scissorsSheepPrefab;
    public GameObject arrowPrefab;
    public GameObject soccerBallPrefab;
    public GameObject catPrefab;
    public GameObject gavelPrefab;
    public GameObject toothbrushPrefab;
    public GameObject basketballPrefab;
    public GameObject snowBallPrefab;
    public GameObject hipsterCoffeePrefab;
    public GameObject tennisRacketPrefab;
    public GameObject plungerPrefab;
    public GameObject godfatherGunPrefab;
    public GameObject chainsawPrefab;
    public GameObject guitarPrefab;
    public GameObject airplanePrefab;
    public GameObject wineGlassPrefab;
    public GameObject nightstickPrefab;
    public GameObject fireExtinguisherPrefab;
    public GameObject vikingAxePrefab;
    public GameObject bluebookPrefab;
    public GameObject hunterGunPrefab;
    public GameObject cameraPrefab;
    public GameObject scythePrefab;
    public GameObject scepterPrefab;
    public GameObject scepterQueenPrefab;
    public GameObject kingSwordPrefab;
    public GameObject lifeguardFloatPrefab;
    public GameObject ukulelePrefab;
    public GameObject dumbbellPrefab;
    public GameObject trophyPrefab;
    public GameObject legPrefab;
    public GameObject beerCanPrefab;
    public GameObject flowerPrefab;
    public GameObject bighandPrefab;
    /// <summary>
    /// From here to the end of the prefab list are 73 groups of eight numbered prefabs, 584 fields
    /// in all. The first group is Cow1Prefab–Cow8Prefab and the last is
    /// armchairPrefab1–armchairPrefab8.
    /// </summary>
    public GameObject Cow1Prefab;
    public GameObject Cow2Prefab;
    public GameObject Cow3Prefab;
    public GameObject Cow4Prefab;
    public GameObject Cow5Prefab;
    public GameObject Cow6Prefab;
    public GameObject Cow7Prefab;
    public GameObject Cow8Prefab;
    public GameObject pig1Prefab;
    public GameObject pig2Prefab;
    public GameObject pig3Prefab;
    public GameObject pig4Prefab;
    public GameObject pig5Prefab;
    public GameObject pig6Prefab;
    public GameObject pig7Prefab;
    public GameObject pig8Prefab;
    public GameObject trex1Prefab;
    public GameObject trex2Prefab;
    public GameObject trex3Prefab;
    public GameObject trex4Prefab;
    public GameObject trex5Prefab;
    public GameObject trex6Prefab;
    public GameObject trex7Prefab;
    public GameObject trex8Prefab;
    public GameObject kylethellama1Prefab;
    public GameObject kylethellama2Prefab;
    public GameObject kylethellama3Prefab;
    public GameObject kylethellama4Prefab;
    public GameObject kylethellama5Prefab;
    public GameObject kylethellama6Prefab;
    public GameObject kylethellama7Prefab;
    public GameObject kylethellama8Prefab;
    public GameObject squirrel1Prefab;
    public GameObject squirrel2Prefab;
    public GameObject squirrel3Prefab;
    public GameObject squirrel4Prefab;
    public GameObject squirrel5Prefab;
    public GameObject squirrel6Prefab;
    public GameObject squirrel7Prefab;
    public GameObject squirrel8Prefab;
    public GameObject robber1Prefab;
    public GameObject robber2Prefab;
    public GameObject robber3Prefab;
    public GameObject robber4Prefab;
    public GameObject robber5Prefab;
    public GameObject robber6Prefab;
    public GameObject robber7Prefab;
    public GameObject robber8Prefab;
    public GameObject armyDude1Prefab;
    public GameObject armyDude2Prefab;
    public GameObject armyDude3Prefab;
    public GameObject armyDude4Prefab;
    public GameObject armyDude5Prefab;
    public GameObject armyDude6Prefab;
    public GameObject armyDude7Prefab;
    public GameObject armyDude8Prefab;
    public GameObject caveman1Prefab;
    public GameObject caveman2Prefab;
    public GameObject caveman3Prefab;
    public GameObject caveman4Prefab;
    public GameObject caveman5Prefab;
    public GameObject caveman6Prefab;
    public GameObject caveman7Prefab;
    public GameObject caveman8Prefab;
    /// <summary>
    /// The naming style changes here. The first eight groups put the number before "Prefab"
    /// (Cow1Prefab, pig1Prefab … caveman8Prefab), and from mime onward it comes after
    /// (mimePrefab1), so a name search has to allow for both forms.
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
    /// Yeti is the first of the 21 names that also have an info panel triple and a text pair above.
    /// Each of those 21 names has an eight-prefab group in this list.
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
    /// From godfather through king, 15 consecutive groups all belong to the 21 names that have info
    /// panels and text pairs above.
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
    /// The lifeguard, kona, muscles and surfer groups have no info panel triple or text pair above.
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
    /// The last four groups, sharksuit, couch, flick and armchair, close out the 21 names that have
    /// info panel triples and text pairs above.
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
    /// These private slots are null until assigned and are not serialized. Overwriting one of these
    /// fields does not remove the object it pointed to from the scene; only Destroy does that.
    /// </summary>
    GameObject pin1;
    GameObject pin2;
    GameObject pin3;
    /// <summary>
    /// There are eight character slots, numbered like the eight charPlaceholder fields and each
    /// character's eight prefabs.
    /// </summary>
    GameObject char1;
    GameObject char2;
    GameObject char3;
    GameObject char4;
    GameObject char5;
    GameObject char6;
    GameObject char7;
    GameObject char8;
    /// <summary>
    /// There are eight unicycle slots, numbered like the uniPlaceholder and uniPrefab fields.
    /// </summary>
    GameObject unicycle1;
    GameObject unicycle2;
    GameObject unicycle3;
    GameObject unicycle4;
    GameObject unicycle5;
    GameObject unicycle6;
    GameObject unicycle7;
    GameObject unicycle8;
    /// <summary>
    /// This string starts as null until something assigns it.
    /// </summary>
    string localPrice;
    /// <summary>
    /// Both flags start false. They are instance fields, so unlike the statics above, a new
    /// instance of the component starts with them false again.
    /// </summary>
    bool pressedWatchAdButton = false;
    bool pressedGiftButton = false;
    /// <summary>
    /// This field is private and not serialized, so it stays null until code assigns an AudioSource
    /// to it. Playing a clip through it before then throws.
    /// </summary>
    AudioSource unlockedPlayerAudioSource;
    /// <summary>
    /// Both fields start at 0 and are instance fields. They reset whenever a new instance is
    /// created, whereas the static previousCharacterShown starts at 1 and persists across
    /// instances.
    /// </summary>
    int previousOptionLocal;
    int previousOptionLocalMinus1;
}
