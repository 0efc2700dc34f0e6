/*
 * Runs the character-select screen's info-panel closing, in-app purchase starts, startup and the
 * once-a-second layer refresh for the character models. Each close handler destroys that
 * character's spawned panel objects, hides its info panel and shows the main close button again.
 * Buy buttons wait 0.2 s through Invoke, then pass a product ID to the billing manager's purchase
 * method, either pig's or the one chosen by minButtonNumber. Awake hides every panel, measures the
 * button spacing and loads saved character data. OnEnable starts CheckIfLocked, which reads
 * lockedArray to set each player model's layer; OnDisable stops it.
 */
using UnityEngine;
using UnityEngine.UI;
using SA.IOSNative.StoreKit;
public partial class ScrollRectSnapController_CharSelect : MonoBehaviour {
	/// <summary>
	/// Destroys all 19 armchair panel objects: three pins, eight panels and eight "Uni" objects.
	/// Unity's Destroy is deferred until the end of the current frame, so the objects are still
	/// present for the rest of this call.
	/// </summary>
	public void DestroyArmchairPanelObjects()
	{
		Destroy(armchairPanelPin1);
		Destroy(armchairPanelPin2);
		Destroy(armchairPanelPin3);
		Destroy(armchairPanel1);
		Destroy(armchairPanel2);
		Destroy(armchairPanel3);
		Destroy(armchairPanel4);
		Destroy(armchairPanel5);
		Destroy(armchairPanel6);
		Destroy(armchairPanel7);
		Destroy(armchairPanel8);
		Destroy(armchairPanelUni1);
		Destroy(armchairPanelUni2);
		Destroy(armchairPanelUni3);
		Destroy(armchairPanelUni4);
		Destroy(armchairPanelUni5);
		Destroy(armchairPanelUni6);
		Destroy(armchairPanelUni7);
		Destroy(armchairPanelUni8);
	}
	/// <summary>
	/// All the close handlers that follow share one order: destroy the spawned objects, hide the
	/// info panel, then show charSelectCloseButton. Each relies on its own Destroy…PanelObjects
	/// method to clear that panel's children.
	/// </summary>
	public void YetiInfoPanelCloseButtonPress() {
		DestroyYetiPanelObjects();
		yetiInfoPanel.SetActive(false);
		// Showing the main close button again gives control back to the character selector once
		// the info panel is gone.
		charSelectCloseButton.SetActive(true);
	}
	public void SheriffInfoPanelCloseButtonPress() {
		DestroySheriffPanelObjects();
		sheriffInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void GodfatherInfoPanelCloseButtonPress() {
		DestroyGodfatherPanelObjects();
		godfatherInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void LumberjackInfoPanelCloseButtonPress() {
		DestroyLumberjackPanelObjects();
		lumberjackInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void RockstarInfoPanelCloseButtonPress() {
		DestroyRockstarPanelObjects();
		rockstarInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void PilotInfoPanelCloseButtonPress() {
		DestroyPilotPanelObjects();
		pilotInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void StewartInfoPanelCloseButtonPress() {
		DestroyStewartPanelObjects();
		stewartInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void PoliceInfoPanelCloseButtonPress() {
		DestroyPolicePanelObjects();
		policeInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void FireInfoPanelCloseButtonPress() {
		DestroyFirePanelObjects();
		fireInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void VikingInfoPanelCloseButtonPress() {
		DestroyVikingPanelObjects();
		vikingInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void MormonInfoPanelCloseButtonPress() {
		DestroyMormonPanelObjects();
		mormonInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void HunterInfoPanelCloseButtonPress() {
		DestroyHunterPanelObjects();
		hunterInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void SasqInfoPanelCloseButtonPress() {
		DestroySasqPanelObjects();
		sasqInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void GrimInfoPanelCloseButtonPress() {
		DestroyGrimPanelObjects();
		grimInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void JackInfoPanelCloseButtonPress() {
		DestroyJackPanelObjects();
		jackInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void QueenInfoPanelCloseButtonPress() {
		DestroyQueenPanelObjects();
		queenInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void KingInfoPanelCloseButtonPress() {
		DestroyKingPanelObjects();
		kingInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void SharksuitInfoPanelCloseButtonPress() {
		DestroySharksuitPanelObjects();
		sharksuitInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void CouchInfoPanelCloseButtonPress() {
		DestroyCouchPanelObjects();
		couchInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	public void FlickInfoPanelCloseButtonPress() {
		DestroyFlickPanelObjects();
		flickInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
	}
	/// <summary>
	/// Armchair uses DestroyArmchairPanelObjects, defined at the top of this file.
	/// </summary>
	public void ArmchairInfoPanelCloseButtonPress() {
		DestroyArmchairPanelObjects();
		armchairInfoPanel.SetActive(false);
		charSelectCloseButton.SetActive(true);
    }
    /// <summary>
    /// Pig has no separate destroy method; its 19 objects are destroyed inline with the same pins,
    /// panels and Uni layout as armchair.
    /// </summary>
    public void PigInfoPanelCloseButtonPress()
    {
		Destroy(pigPanelPin1);
		Destroy(pigPanelPin2);
		Destroy(pigPanelPin3);
		Destroy(pigPanel1);
		Destroy(pigPanel2);
		Destroy(pigPanel3);
		Destroy(pigPanel4);
		Destroy(pigPanel5);
		Destroy(pigPanel6);
		Destroy(pigPanel7);
		Destroy(pigPanel8);
		Destroy(pigPanelUni1);
		Destroy(pigPanelUni2);
		Destroy(pigPanelUni3);
		Destroy(pigPanelUni4);
		Destroy(pigPanelUni5);
		Destroy(pigPanelUni6);
		Destroy(pigPanelUni7);
		Destroy(pigPanelUni8);
        // The panel is hidden only after all Destroy calls are queued, matching the order the
        // other close handlers use.
        pigInfoPanel.SetActive(false);
        charSelectCloseButton.SetActive(true);
	}
	/// <summary>
	/// The button does not buy right away. It schedules BuyPigButtonnPressAndPause to run 0.2 s
	/// later.
	/// </summary>
	public void BuyPigButtonnPress()
	{
		// Invoke finds the method by its name string, so renaming BuyPigButtonnPressAndPause
		// without changing this string makes the call find nothing.
		Invoke("BuyPigButtonnPressAndPause", .2f);
	}
	private void BuyPigButtonnPressAndPause()
	{
		// Starts the purchase for the pig product ID through the billing manager's static purchase
		// method.
		GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.pig");
		// Character data and coin data are saved as soon as the purchase call returns. Nothing
		// here waits for a transaction result first.
		SerializeCharacterSave();
		CoinStuff.CoinStuffSave();
	}
	/// <summary>
	/// Same 0.2 s delayed-call pattern as the pig button. The product is chosen later, from
	/// minButtonNumber as it stands when the delayed call runs.
	/// </summary>
	public void BuyStandardCharacterButtonPress()
	{
		// The string must match the method name exactly for Invoke to reach it.
		Invoke("BuyStandardCharacterButtonPressAndPause", .2f);
	}
	/// <summary>
	/// Maps the current minButtonNumber to a product ID and starts that purchase. Unlike the pig
	/// path, this one saves nothing afterward.
	/// </summary>
	private void BuyStandardCharacterButtonPressAndPause()
	{
		// Only the listed values start a purchase. Any other value matches no case and does
		// nothing, including 0 to 2, 11, 28, 51 to 65, and anything above 69. For example,
		// minButtonNumber 19 buys the unicorn product, while 28 buys nothing.
		switch(minButtonNumber)
		{
		case 3:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.rex");
			break;
		case 4:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.kylethellama");
			break;
		case 5:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.squirrel");
			break;
		case 6:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.robbert");
			break;
		case 7:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.armydude1");
			break;
		case 8:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.caveman");
			break;
		case 9:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.mime");
			break;
		case 10:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.mountainman");
			break;
		case 12:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.ninja");
			break;
		case 13:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.golfer");
			break;
		case 14:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.chicken");
			break;
		case 15:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.cook");
			break;
		case 16:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.genghis");
			break;
		case 17:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.baby");
			break;
		case 18:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.footballer");
			break;
		case 19:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.unicorn");
			break;
		case 20:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.alien");
			break;
		case 21:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.dog");
			break;
		case 22:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.luchador");
			break;
		case 23:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.magician");
			break;
		case 24:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.clown");
			break;
		case 25:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.creepyclown");
			break;
		case 26:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.bot");
			break;
		case 27:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.rat");
			break;
		case 29:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.construction");
			break;
		case 30:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.detective");
			break;
		case 31:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.penguin");
			break;
		case 32:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.disco");
			break;
		case 33:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.wolf");
			break;
		case 34:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.yesman");
			break;
		case 35:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.wizard");
			break;
		case 36:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.samurai");
			break;
		case 37:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.pingpong");
			break;
		case 38:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.superstar");
			break;
		case 39:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.hockey");
			break;
		case 40:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.sheep");
			break;
		case 41:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.robinhood");
			break;
		case 42:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.soccer");
			break;
		case 43:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.coyote");
			break;
		case 44:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.judge");
			break;
		case 45:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.dentist");
			break;
		case 46:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.basketball");
			break;
		case 47:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.eskimo");
			break;
		case 48:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.hipster");
			break;
		case 49:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.tennis");
			break;
		case 50:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.plumber");
			break;
		// Numbering jumps from 50 to 66 here, so 51 to 65 start no purchase.
		case 66:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.lifeguard");
			break;
		case 67:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.kona");
			break;
		case 68:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.muscles");
			break;
		case 69:
			GameBillingManagerExamplePelranix.purchase("com.quavoro.supermadcow.surfer");
			break;
		}
	}
	/// <summary>
	/// Awake runs before OnEnable, so the panels are hidden and the arrays sized before
	/// CheckIfLocked first runs.
	/// </summary>
	void Awake()
	{
		// Every info panel starts hidden, so only a later open action shows one. The close
		// handlers rely on this starting state.
		pigInfoPanel.SetActive(false);
		yetiInfoPanel.SetActive(false);
		sheriffInfoPanel.SetActive(false);
		godfatherInfoPanel.SetActive(false);
		lumberjackInfoPanel.SetActive(false);
		rockstarInfoPanel.SetActive(false);
		pilotInfoPanel.SetActive(false);
		stewartInfoPanel.SetActive(false);
		policeInfoPanel.SetActive(false);
		fireInfoPanel.SetActive(false);
		vikingInfoPanel.SetActive(false);
		mormonInfoPanel.SetActive(false);
		hunterInfoPanel.SetActive(false);
		sasqInfoPanel.SetActive(false);
		grimInfoPanel.SetActive(false);
		jackInfoPanel.SetActive(false);
		queenInfoPanel.SetActive(false);
		kingInfoPanel.SetActive(false);
		sharksuitInfoPanel.SetActive(false);
		couchInfoPanel.SetActive(false);
		flickInfoPanel.SetActive(false);
		armchairInfoPanel.SetActive(false);
		// The character count text is hidden, and charSelectorOpen starts false.
		charCountText.gameObject.SetActive(false);
		charSelectorOpen = false;
		// The length is cached because CheckIfLocked uses it as its loop bound every second.
		buttonArrayLength = buttonArray.Length;
		// One distance slot is kept per button. A new array starts with every value at zero.
		distanceToCenterArray = new float[buttonArrayLength];
		lockedArrayLength = lockedArray.Length;
		// Button spacing is the absolute horizontal gap between the first two buttons' anchored
		// positions, cut down to an int. For example, x values of 0 and 250.6 give 250. This needs
		// at least two buttons, each with a RectTransform.
		buttonDistance = (int)Mathf.Abs(buttonArray[1].GetComponent<RectTransform>().anchoredPosition.x - buttonArray[0].GetComponent<RectTransform>().anchoredPosition.x);
		// The saved load runs before the next two lines, so whatever it writes into lockedArray
		// for slots 0 and 1 is then overwritten.
		SerializeCharacterLoad();
		// The first two entries are forced to 1 on every start, so CheckIfLocked always puts
		// players 0 and 1 on layer 0.
		lockedArray[0] = 1;
		lockedArray[1] = 1;
		// characterStatic and jugglingObjectsStatic are reset to 0 before the second load, so if
		// that load assigns them, its values win.
		characterStatic = 0;
		jugglingObjectsStatic = 0;
		SerializeCharacterStuffLoad();
	}
	/// <summary>
	/// Reads the localized price string for each product from the Android billing client's
	/// inventory into its own field. Each call assumes the inventory already holds details for that
	/// ID.
	/// </summary>
	private void FetchLocalPrices()
	{
		localPriceAlien = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.alien").LocalizedPrice;
		localPriceArmyDude = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.armydude1").LocalizedPrice;
		localPriceBaby = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.baby").LocalizedPrice;
		localPriceBasketball = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.basketball").LocalizedPrice;
		localPriceBot = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.bot").LocalizedPrice;
		localPriceCaveman = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.caveman").LocalizedPrice;
		localPriceChicken = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.chicken").LocalizedPrice;
		localPriceClown = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.clown").LocalizedPrice;
		localPriceConstruction = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.construction").LocalizedPrice;
		localPriceCook = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.cook").LocalizedPrice;
		localPriceCoyote = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.coyote").LocalizedPrice;
		localPriceCreepyClown = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.creepyclown").LocalizedPrice;
		localPriceDentist = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.dentist").LocalizedPrice;
		localPriceDetective = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.detective").LocalizedPrice;
		localPriceDisco = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.disco").LocalizedPrice;
		localPriceDog = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.dog").LocalizedPrice;
		// The field names do not always match the ID suffix. localPriceElvis holds "superstar",
		// localPriceTrex holds "rex" and localPriceRobber holds "robbert".
		localPriceElvis = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.superstar").LocalizedPrice;
		localPriceEskimo = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.eskimo").LocalizedPrice;
		localPriceFootballer = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.footballer").LocalizedPrice;
		localPriceGenghis = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.genghis").LocalizedPrice;
		localPriceGolfer = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.golfer").LocalizedPrice;
		localPriceHipster = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.hipster").LocalizedPrice;
		localPriceHockey = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.hockey").LocalizedPrice;
		localPriceJudge = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.judge").LocalizedPrice;
		localPriceKona = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.kona").LocalizedPrice;
		localPriceKyleTheLlama = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.kylethellama").LocalizedPrice;
		localPriceLifeguard = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.lifeguard").LocalizedPrice;
		localPriceLuchador = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.luchador").LocalizedPrice;
		localPriceMagician = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.magician").LocalizedPrice;
		localPriceMime = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.mime").LocalizedPrice;
		localPriceMountainMan = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.mountainman").LocalizedPrice;
		localPriceMuscles = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.muscles").LocalizedPrice;
		localPriceNinja = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.ninja").LocalizedPrice;
		localPricePenguin = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.penguin").LocalizedPrice;
		// Pig's price is fetched here along with the others, even though pig is bought through its
		// own button.
		localPricePig = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.pig").LocalizedPrice;
		localPricePingPong = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.pingpong").LocalizedPrice;
		localPricePlumber = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.plumber").LocalizedPrice;
		localPriceRat = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.rat").LocalizedPrice;
		localPriceRobber = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.robbert").LocalizedPrice;
		localPriceRobinHood = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.robinhood").LocalizedPrice;
		localPriceSamurai = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.samurai").LocalizedPrice;
		localPriceSheep = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.sheep").LocalizedPrice;
		localPriceSoccer = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.soccer").LocalizedPrice;
		localPriceSquirrel = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.squirrel").LocalizedPrice;
		localPriceSurfer = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.surfer").LocalizedPrice;
		localPriceTennis = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.tennis").LocalizedPrice;
		localPriceTrex = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.rex").LocalizedPrice;
		localPriceUnicorn = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.unicorn").LocalizedPrice;
		localPriceWizard = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.wizard").LocalizedPrice;
		localPriceWolf = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.wolf").LocalizedPrice;
		localPriceYesMan = AndroidInAppPurchaseManager.Client.Inventory.GetProductDetails("com.quavoro.supermadcow.yesman").LocalizedPrice;
	}
	/// <summary>
	/// Runs every time the object becomes active, so the timer, the coin baseline and the buy flag
	/// are reset on each reopening.
	/// </summary>
	void OnEnable()
	{
		// Shader.Find looks shaders up by name at runtime. A shader that is not in the build
		// returns null, so these names must match shaders that are included.
		mobileDiffuseShader = Shader.Find("Mobile/Diffuse");
		unlitShader = Shader.Find("Mobile/VertexLit");
		transparentShader = Shader.Find("Legacy Shaders/Transparent/Bumped Diffuse");

		// Calls CheckIfLocked right away and then every second while enabled. OnDisable cancels it
		// by the same name.
		InvokeRepeating("CheckIfLocked", 0f, 1f);
		// This snapshot is the baseline CoinCountSaver compares against to decide whether to save.
		beginningCoinCount = CoinStuff.coinCount;
		// Only localPriceAlien is tested, so the whole price fetch runs once, on the first enable
		// where that field is still null. Later enables reuse the cached strings.
		if(localPriceAlien == null)
		{
			FetchLocalPrices();
		}
		// Clearing the flag on each enable means a press from a previous opening does not carry
		// over.
		pressedBuyButton = false;
		scrollRectTurnedOn = true;
	}
	/// <summary>
	/// Stops both repeating calls by name and detaches the transaction handler from the static
	/// PaymentManager event.
	/// </summary>
	void OnDisable()
	{
		CancelInvoke("CheckIfLocked");
		CancelInvoke("CoinCountSaver");
		// Removing a handler that was never added has no effect on a C# event, so this line is
		// harmless even if nothing subscribed.
		PaymentManager.OnTransactionComplete -= OnTransactionComplete;
	}
	/// <summary>
	/// Clears pressedBuyButton once a StoreKit transaction reaches an end state.
	/// </summary>
	private void OnTransactionComplete(PurchaseResult result)
	{

		switch(result.State)
		{

		// Purchased, Restored and Failed fall through to the same branch. Any other state leaves
		// pressedBuyButton as it was.
		case PurchaseState.Purchased:
		case PurchaseState.Restored:
		case PurchaseState.Failed:
			pressedBuyButton = false;
			break;
		}
	}
	/// <summary>
	/// Saves coins only if the count has moved since the baseline taken in OnEnable. For example, a
	/// baseline of 100 and a current count of 120 saves, while 100 and 100 does not. The baseline
	/// is not updated here, so once the count differs, every later call saves again.
	/// </summary>
	private void CoinCountSaver()
	{
		currentCoinCount = CoinStuff.coinCount;
		if(currentCoinCount != beginningCoinCount)
		{
			CoinStuff.CoinStuffSave();
		}
	}
	/// <summary>
	/// Sets each player model's layer from its lockedArray entry, through
	/// SetLayerAndShaderRecursively.
	/// </summary>
	private void CheckIfLocked()
	{
		// The loop uses buttonArray's length, so lockedArray and playerArray must be at least that
		// long.
		for (int i = 0; i < buttonArrayLength; i++)
		{
			// An entry of 0 puts that player on layer 8. Any value other than 0 or 1 leaves the
			// model as it is.
			if(lockedArray[i] == 0)
			{
				SetLayerAndShaderRecursively(playerArray[i], 8);
			}
			else if(lockedArray[i] == 1)
			{
				// An entry of 1 puts that player on the Default layer, 0. Slots 0 and 1 always
				// take this branch because Awake forces them to 1.
				SetLayerAndShaderRecursively(playerArray[i], 0);
			}
		}
	}
}
