// The start program's scenes (not scene files): each is built in code from the game's own components,
// on objects named as the components' fields name them, the way the scene file would hold them.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder creates the scene's objects with SceneBuilder.Add, places or hides the ones that
/// need it, and only then calls Wire. Wire resolves a field to an object that already carries the
/// field's name, and creates a blank placeholder otherwise. So anything added or nested before Wire
/// is the object the fields get.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Host.Start calls this before Engine.Start("PreScene1"), so every scene name must be
	/// registered before the first load.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("PreScene1", PreScene1);
		Engine.RegisterScene("Tutorial", Tutorial);
		Engine.RegisterScene("Scene1", Scene1);
	}

	/// <summary>
	/// Only top-level objects, with no nesting. Wire runs last so that a field typed as one of the
	/// game's scripts finds the instance added here when it searches Engine.Objects.
	/// </summary>
	static void PreScene1()
	{
		var b = new SceneBuilder();
		b.Add("PreScene1Controller", typeof(PreScene1Controller), typeof(AudioSource));
		b.Add("LoadingVariables", typeof(LoadingVariables));
		b.Add("BillingInit", typeof(BillingInit));
		b.Add("HeyZapInit", typeof(HeyZapInit));
		b.Add("TargetFramerate60", typeof(TargetFramerate60));
		b.Add("NotificationInit", typeof(NotificationInit));
		b.Add("GameCenter", typeof(GameCenter));
		// The object's name is what fields resolve by, not its component's type name.
		b.Add("PlayServices", typeof(PlayServiceExamplePelranix));
		b.Add("AndroidBack", typeof(AndroidBackButton));
		b.Wire();
	}

	static void Tutorial()
	{
		var b = new SceneBuilder();
		b.Add("Tutorial_Controller", typeof(Tutorial_Controller));
		b.Add("TutorialButtons", typeof(TutorialEndButton), typeof(TutorialRestartButton));
		b.Add("Water", typeof(Water_Tutorial), typeof(BoxCollider));
		b.Add("AndroidBack", typeof(AndroidBackButton));
		// Creating these before Wire means Wire reuses them and they keep the hidden state. A name
		// containing "Text" gets a Text component and every other name an Image, so startText1
		// gets a Text and bottomImage1 an Image.
		foreach (string hidden in new[] { "bottomImage1", "bottomImage2", "startText1", "startText2", "centerImage2_bullet" })
			b.Placeholder(hidden, hidden.Contains("Text") ? typeof(Text) : typeof(Image)).SetActive(false);
		b.Wire();
	}

	static void Scene1()
	{
		var b = new SceneBuilder();
		b.Add("Loader", typeof(Loader));
		// Host finds the runner by the "Player" tag for the hit and show commands.
		GameObject player = b.Add("player", typeof(PlayerController));
		player.tag = "Player";
		// Wire leaves value-type fields alone, so a number like jumpSpeed must be set by hand.
		player.GetComponent<PlayerController>().jumpSpeed = 10f;
		b.Add("ScoreStuff", typeof(ScoreStuff));
		b.Add("CoinStuff", typeof(CoinStuff));
		b.Add("Scene1Controller", typeof(Scene1Controller));
		b.Add("AndroidBack", typeof(AndroidBackButton));
		b.Add("Water", typeof(Water), typeof(BoxCollider));

		b.Add("canvasLoading", typeof(CanvasLoadingController), typeof(Animator), typeof(LogoAnimation));
		// Listing RectTransform only makes Add build a UI object; Add never adds that type itself.
		b.Add("canvasOverlay", typeof(RectTransform), typeof(GraphicRaycaster), typeof(RestartButton), typeof(Animator));
		b.Add("charSelectCanvas", typeof(RectTransform), typeof(GraphicRaycaster), typeof(ScrollRectSnapController_CharSelect));
		b.Add("startButton", typeof(Button), typeof(StartButton));
		b.Add("charSelectButton", typeof(Button), typeof(CharSelectorButton));
		b.Add("gameOverPanel", typeof(RectTransform), typeof(GameOverPanelController), typeof(AudioSource)).SetActive(false);
		b.Add("settingsPanel", typeof(RectTransform), typeof(SettingsPanelController)).SetActive(false);
		b.Add("settingsButton", typeof(Button), typeof(SettingsButton)).SetActive(false);
		// This button carries no script of its own. Host's press command looks a script up by type
		// on any object, so RestartButton on canvasOverlay still answers.
		b.Add("restartButton", typeof(Button)).SetActive(false);
		b.Add("leaderboardButton", typeof(Button), typeof(LeaderboardButton)).SetActive(false);
		b.Add("screenshotButton", typeof(Button), typeof(ScreenshotButton));
		b.Add("restorePurchasesButton", typeof(Button), typeof(RestorePurchasesButton));
		b.Add("RecordingController", typeof(RecordingController));
		b.Add("recordButton", typeof(Button));
		b.Add("stopRecordButton", typeof(Button)).SetActive(false);
		b.Add("pigInfoPanel", typeof(RectTransform), typeof(PigInfoPanelController));
		b.Add("prizeMachine", typeof(PrizeMachineController));
		b.Add("prizeMachineButton", typeof(Button), typeof(PrizeMachineButton), typeof(TheClawButton));
		b.Add("watchAdButton", typeof(Button), typeof(WatchAdButton));
		b.Add("freeGiftButton", typeof(Button), typeof(GiftButton));
		b.Add("rateUsButton", typeof(Button), typeof(RateUsButton));
		b.Add("downloadButton", typeof(Button), typeof(DownloadButton));
		b.Add("coinText", typeof(Text), typeof(CoinText));
		b.Add("coinText1", typeof(Text), typeof(CoinText));
		b.Add("scoreText", typeof(Text), typeof(ScoreText));
		b.Add("scoreText1", typeof(Text), typeof(ScoreText1));
		b.Add("bestScoreText", typeof(Text), typeof(ScoreTextBest));
		b.Add("bestScoreText1", typeof(Text), typeof(ScoreTextBest1));
		b.Add("coinsToGoText", typeof(Text), typeof(CoinsToGoText));
		b.Add("prizeMachineNameText", typeof(Text)).SetActive(false);
		b.Add("prizeMachineTryAgainOrNewText", typeof(Text)).SetActive(false);

		b.Add("mainCamera", typeof(Camera), typeof(CameraScript));
		b.Add("mainCameraDuplicate", typeof(Camera), typeof(CameraScriptDuplicate)).SetActive(false);
		// Wire skips reference fields that are already set. Setting player here keeps this camera
		// on goCharacter, where the field name alone would resolve it to the runner object.
		b.Add("mainCameraGOCharacters", typeof(Camera), typeof(CameraScriptGOCharacters)).GetComponent<CameraScriptGOCharacters>().player = b.Placeholder("goCharacter", null).transform;
		b.Add("mainCameraPrizeMachine", typeof(Camera), typeof(CameraScriptPrizeMachine)).GetComponent<CameraScriptPrizeMachine>().player = b.Placeholder("prizeMachineCharacter", null).transform;
		// Fields named prizeMachineCamera resolve to the same camera object.
		b.Alias("prizeMachineCamera", "mainCameraPrizeMachine");

		// Nest creates blank placeholders for names not yet added. The options and their buttons
		// therefore exist under the panel before Wire, and are not made later under whichever
		// component first names them.
		b.Nest("gameOverPanel", "prizeMachineOption", "earnByWatchingAnAdOption", "freeGiftOption", "rateUsOption", "otherGames1Option",
			"otherGames3Option", "coinsToGoOption");
		b.Nest("charSelectCanvas", "charSelectCanvasCloseButton");
		b.Nest("prizeMachineOption", "prizeMachineButton");
		b.Nest("earnByWatchingAnAdOption", "watchAdButton");
		b.Nest("freeGiftOption", "freeGiftButton");
		b.Nest("rateUsOption", "rateUsButton");
		b.Nest("otherGames1Option", "downloadButton");
		b.Nest("otherGames3Option", "otherGames3OptionTheFloorButton", "otherGames3OptionColorHopButton", "otherGames3OptionTheSidewalkButton",
			"otherGames3OptionDHRoadkillButton", "otherGames3OptionLlamaramaButton");
		b.Nest("settingsPanel", "restorePurchasesButton");
		// No object called canvas has been added, so Nest creates it as a blank parent.
		b.Nest("canvas", "startButton", "charSelectButton", "coinText", "coinText1", "scoreText", "scoreText1", "bestScoreText", "bestScoreText1",
			"gameOverPanel", "settingsButton", "leaderboardButton", "restartButton", "recordButton", "stopRecordButton");
		b.Nest("coinsToGoOption", "coinsToGoText");

		// The selector, hidden until opened: cards 350 apart on the scroll panel, the centre marker at x = 0.
		GameObject selector = b.Placeholder("charSelect", typeof(RectTransform), b.Get("charSelectCanvas"));
		selector.SetActive(false);
		GameObject panel = b.Placeholder("scrollPanel", typeof(RectTransform), selector);
		// The scroll view's content is the card panel, and drag begin and end go to the carousel's
		// StartDrag and EndDrag.
		var scroll = b.Placeholder("panelScrollDirection", typeof(ScrollRect), selector).GetComponent<ScrollRect>();
		var carousel = b.Get("charSelectCanvas").GetComponent<ScrollRectSnapController_CharSelect>();
		scroll.content = (RectTransform)panel.transform;
		scroll.onBeginDrag = carousel.StartDrag;
		scroll.onEndDrag = carousel.EndDrag;
		b.Placeholder("centerObjectToCompare", typeof(RectTransform), selector);
		// The count 74 matches the array lengths in SceneBuilder, whose elements resolve by the
		// names charButton i, charCard i and charName i. Each card sits 350 to the right of the
		// one before it, so card 3 stands at x = 1050.
		for (int i = 0; i < 74; i++)
		{
			GameObject card = b.Placeholder("charButton" + i, typeof(Button), panel);
			((RectTransform)card.transform).anchoredPosition = new Vector2(350 * i, 0);
			b.Placeholder("charCard" + i, typeof(Animator), card);
			b.Placeholder("charName" + i, typeof(Text), card);
		}
		foreach (string control in new[] { "playButton", "buyButton", "questionMarkButton", "charSelectCloseButton" })
			b.Placeholder(control, typeof(Button), selector);
		// Wire must come before the lines below, because they Get objects that only exist once a
		// field has named them. Each name in the hidden list must exist by then, because Get
		// returns null for an unknown name.
		b.Wire();
		// A button's price shows and hides with it.
		b.Nest("buyButton", "charSelectBuyButtonPriceText");
		b.Nest("buyPigButton", "buyPigPriceText");
		b.Nest("IAPButton", "IAPButtonPriceText");
		foreach (string hidden in new[] { "canvasOverlayPMButton", "closeSettingsPanelButton", "reloadPrizeMachineButton", "IAPButton",
			"cashInCoinsButton", "closePrizeMachineButton", "canvasWorldSpace", "prizeMachineBackgroundImage", "charSelectCanvasCloseButton",
			"GameOverCharacterOptionBackgroundImage", "mainCamGOCharacters", "canvasWorldSpaceGOCharacters", "otherGames3OptionTheFloorButton",
			"otherGames3OptionColorHopButton", "otherGames3OptionTheSidewalkButton", "otherGames3OptionDHRoadkillButton", "otherGames3OptionLlamaramaButton" })
			b.Get(hidden).SetActive(false);
		// The game-over panel's options start hidden: its rotation shows one.
		foreach (Transform option in b.Get("gameOverPanel").GetComponentsInChildren<Transform>(true))
			if (option.name.EndsWith("Option") || option.name.EndsWith("Option1") || option.name.EndsWith("Option2")) option.gameObject.SetActive(false);
		// Each character's info panel holds its close buttons and its texts.
		foreach (string name in new[] { "pig", "yeti", "sheriff", "godfather", "lumberjack", "rockstar", "pilot", "stewart", "police", "fire", "viking",
			"mormon", "hunter", "sasq", "grim", "jack", "queen", "king", "sharksuit", "couch", "flick", "armchair" })
			foreach (string part in new[] { "InfoPanelCloseButton", "SecretUnlockedCloseButton", "NotAvailableText", "QuestionMarksText" })
				b.Get(name + part)?.transform.SetParent(b.Get(name + "InfoPanel").transform, false);
		// Layout runs last because it reads the Loader's wired fields to place their objects.
		Prefabs.Layout(b);
	}

	/// <summary>The logo's animation: its event fires when the clip ends, 2 s after the scene starts.</summary>
	class LogoAnimation : MonoBehaviour
	{
		/// <summary>
		/// Invoke counts game time, so the event arrives after 2 s of frames played with the wait
		/// command.
		/// </summary>
		void Start() { Invoke("End", 2f); }
		/// <summary>
		/// Raises on this object the event the loading clip's end would raise.
		/// </summary>
		void End() { Engine.AnimationEvent(gameObject, "SetLoadingAnimationEndedTrue"); }
	}
}
