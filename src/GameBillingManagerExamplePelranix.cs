/*
 * Connects to Android in-app billing, unlocks bought characters and saves the result. init
 * registers handlers on AndroidInAppPurchaseManager and connects once. A successful connection
 * asks for product details, and a successful retrieval runs UpdateStoreData, which marks every
 * owned SKU in ScrollRectSnapController_CharSelect.lockedArray before the manager is flagged
 * ready. purchase sends a buy request whose result comes back through OnProductPurchased and is
 * applied by OnProcessingPurchasedProduct. Both paths write the same lockedArray slots,
 * CoinStuff.coinCount and the RestoredAlready PlayerPrefs key, and both end by saving the
 * character data.
 */
using UnityEngine;

public class GameBillingManagerExamplePelranix : MonoBehaviour  
{
	/// <summary>
	/// These are store product IDs, one per character. OnProcessingPurchasedProduct and
	/// UpdateStoreData each map every one of these 51 SKUs to the same lockedArray slot. A new
	/// character therefore needs a constant here and a matching branch with the same index in both
	/// methods.
	/// </summary>
	public const string Alien 			= "com.quavoro.supermadcow.alien";
	public const string ArmyDude 		= "com.quavoro.supermadcow.armydude1";
	public const string Baby 			= "com.quavoro.supermadcow.baby";
	public const string Basketball 		= "com.quavoro.supermadcow.basketball";
	public const string Bot 			= "com.quavoro.supermadcow.bot";
	public const string Caveman 		= "com.quavoro.supermadcow.caveman";
	public const string Chicken 		= "com.quavoro.supermadcow.chicken";
	public const string Clown 			= "com.quavoro.supermadcow.clown";
	public const string Construction 	= "com.quavoro.supermadcow.construction";
	public const string Cook 			= "com.quavoro.supermadcow.cook";
	public const string Coyote 			= "com.quavoro.supermadcow.coyote";
	public const string CreepyClown 	= "com.quavoro.supermadcow.creepyclown";
	public const string Dentist 		= "com.quavoro.supermadcow.dentist";
	public const string Detective 		= "com.quavoro.supermadcow.detective";
	public const string Disco 			= "com.quavoro.supermadcow.disco";
	public const string Dog 			= "com.quavoro.supermadcow.dog";
	public const string Eskimo 			= "com.quavoro.supermadcow.eskimo";
	public const string Footballer 		= "com.quavoro.supermadcow.footballer";
	public const string Genghis 		= "com.quavoro.supermadcow.genghis";
	public const string Golfer 			= "com.quavoro.supermadcow.golfer";
	public const string Hipster 		= "com.quavoro.supermadcow.hipster";
	public const string Hockey 			= "com.quavoro.supermadcow.hockey";
	public const string Judge 			= "com.quavoro.supermadcow.judge";
	public const string Kona 			= "com.quavoro.supermadcow.kona";
	public const string KyleTheLlama 	= "com.quavoro.supermadcow.kylethellama";
	public const string Lifeguard 		= "com.quavoro.supermadcow.lifeguard";
	public const string Luchador 		= "com.quavoro.supermadcow.luchador";
	public const string Magician 		= "com.quavoro.supermadcow.magician";
	public const string Mime 			= "com.quavoro.supermadcow.mime";
	public const string MountainMan 	= "com.quavoro.supermadcow.mountainman";
	public const string Muscles 		= "com.quavoro.supermadcow.muscles";
	public const string Ninja 			= "com.quavoro.supermadcow.ninja";
	public const string Penguin 		= "com.quavoro.supermadcow.penguin";
	public const string Pig 			= "com.quavoro.supermadcow.pig";
	public const string PingPong 		= "com.quavoro.supermadcow.pingpong";
	public const string Plumber 		= "com.quavoro.supermadcow.plumber";
	public const string Rat 			= "com.quavoro.supermadcow.rat";
	public const string Trex			= "com.quavoro.supermadcow.rex";
	public const string Robber 			= "com.quavoro.supermadcow.robbert";
	public const string RobinHood 		= "com.quavoro.supermadcow.robinhood";
	public const string Samurai 		= "com.quavoro.supermadcow.samurai";
	public const string Sheep 			= "com.quavoro.supermadcow.sheep";
	public const string Soccer 			= "com.quavoro.supermadcow.soccer";
	public const string Squirrel 		= "com.quavoro.supermadcow.squirrel";
	public const string Surfer 			= "com.quavoro.supermadcow.surfer";
	public const string Elvis 			= "com.quavoro.supermadcow.superstar";
	public const string Tennis 			= "com.quavoro.supermadcow.tennis";
	public const string Unicorn 		= "com.quavoro.supermadcow.unicorn";
	public const string Wizard 			= "com.quavoro.supermadcow.wizard";
	public const string Wolf 			= "com.quavoro.supermadcow.wolf";
	public const string YesMan 			= "com.quavoro.supermadcow.yesman";


	/// <summary>
	/// Set once init has registered the handlers and called Connect. It guards init so later calls
	/// neither add duplicate handlers nor connect again.
	/// </summary>
	static bool ListnersAdded = false;
	

	/// <summary>
	/// Becomes true only when product retrieval succeeds, right after UpdateStoreData has run;
	/// nothing here sets it back to false.
	/// </summary>
	static bool _isInited = false;
	/// <summary>
	/// Must run before purchases, because it attaches all three result handlers and starts the
	/// connection. Setup then continues through OnBillingConnected and OnRetrieveProductsFinised.
	/// </summary>
	public static void init() {
	

		// Returns before touching billing when an earlier call has finished, whether or not that
		// earlier setup succeeded.
		if(ListnersAdded) {
			return;
		}
		
		// Handlers are attached before Connect, so a setup result reported during or after the
		// call already has OnBillingConnected listening.
		AndroidInAppPurchaseManager.ActionProductPurchased 		+= OnProductPurchased;
		AndroidInAppPurchaseManager.ActionProductConsumed 		+= OnProductConsumed;
		AndroidInAppPurchaseManager.ActionBillingSetupFinished 	+= OnBillingConnected;
	
		// Starts the chain that ends in UpdateStoreData; until that chain succeeds, isInited
		// reports false.
		AndroidInAppPurchaseManager.Client.Connect ();

		ListnersAdded = true;
	}

	/// <summary>
	/// Only sends the request. The outcome arrives later through OnProductPurchased, which is
	/// attached only in init, so init has to run first for a purchase to unlock anything.
	/// </summary>
	public static void purchase(string SKU) {
		AndroidInAppPurchaseManager.Client.Purchase (SKU);
	}

	/// <summary>
	/// As with purchase, the result comes back through OnProductConsumed, which init attaches.
	/// </summary>
	public static void consume(string SKU) {
		AndroidInAppPurchaseManager.Client.Consume (SKU);
	}

	
	/// <summary>
	/// Lets callers check whether the store data has been applied and saved at least once.
	/// </summary>
	public static bool isInited {
		get {
			return _isInited;
		}
	}

	/// <summary>
	/// Applies one completed purchase. The SKU picks a lockedArray slot, which is set to 1 and kept
	/// in lockedListIndex, and the character data is saved at the end. The SKU constants all
	/// differ, so at most one branch below matches.
	/// </summary>
	static void OnProcessingPurchasedProduct(GooglePurchaseTemplate purchase) {

		// Stays 1 when the SKU matches no constant, and that is the value the game-over save calls
		// below then receive.
		int lockedListIndex = 1;

		// Example: a result whose SKU equals the Pig constant sets lockedArray[2] and
		// lockedListIndex 2, and every later branch is skipped because no other constant equals
		// that string.
		if (purchase.SKU == Pig)
		{
			ScrollRectSnapController_CharSelect.lockedArray [2] = 1;
            // This index is used only by the game-over panel save calls at the end.
            lockedListIndex = 2;
			// Besides its slot, the Pig SKU adds 5000 coins, so 120 becomes 5120, and the total is
			// saved straight away.
			CoinStuff.coinCount += 5000;
			CoinStuff.CoinStuffSave ();
			// Setting RestoredAlready here keeps UpdateStoreData from granting the same 5000 coins
			// again when it later finds Pig in the inventory.
			PlayerPrefs.SetInt ("RestoredAlready", 1);
			PlayerPrefs.Save ();
		} //PIG

		// The remaining branches only set their slot and lockedListIndex; none of them changes
		// coins or PlayerPrefs.
		if (purchase.SKU == Trex)
		{
			ScrollRectSnapController_CharSelect.lockedArray [3] = 1;
            lockedListIndex = 3;
        } //TREX

        if (purchase.SKU == KyleTheLlama)
		{
			ScrollRectSnapController_CharSelect.lockedArray [4] = 1;
            lockedListIndex = 4;
        } //KYLE THE LLAMA

        if (purchase.SKU == Squirrel)
		{
			ScrollRectSnapController_CharSelect.lockedArray [5] = 1;
            lockedListIndex = 5;
        } //SQUIRREL

        if (purchase.SKU == Robber)
		{
			ScrollRectSnapController_CharSelect.lockedArray [6] = 1;
            lockedListIndex = 6;
        } //ROBBER

        if (purchase.SKU == ArmyDude)
		{
			ScrollRectSnapController_CharSelect.lockedArray [7] = 1;
            lockedListIndex = 7;
        } //ARMY DUDE

        if (purchase.SKU == Caveman)
        {
            ScrollRectSnapController_CharSelect.lockedArray[8] = 1;
            lockedListIndex = 8;
        } //CAVEMAN

        if (purchase.SKU == Mime)
        {
            ScrollRectSnapController_CharSelect.lockedArray[9] = 1;
            lockedListIndex = 9;
        } //MIME

        if (purchase.SKU == MountainMan)
        {
            ScrollRectSnapController_CharSelect.lockedArray[10] = 1;
            lockedListIndex = 10;
        } //MOUNTAINMAN

        // Slot 11 is skipped; no SKU in this class uses it.
        if (purchase.SKU == Ninja)
		{
			ScrollRectSnapController_CharSelect.lockedArray [12] = 1;
            lockedListIndex = 12;
        } //NINJA

        if (purchase.SKU == Golfer)
		{
			ScrollRectSnapController_CharSelect.lockedArray [13] = 1;
            lockedListIndex = 13;
        } //GOLFER

        if (purchase.SKU == Chicken)
        {
            ScrollRectSnapController_CharSelect.lockedArray[14] = 1;
            lockedListIndex = 14;
        } //CHICKEN

        if (purchase.SKU == Cook)
        {
            ScrollRectSnapController_CharSelect.lockedArray[15] = 1;
            lockedListIndex = 15;
        } //COOK

        if (purchase.SKU == Genghis)
        {
            ScrollRectSnapController_CharSelect.lockedArray[16] = 1;
            lockedListIndex = 16;
        } //GENGHIS

        if (purchase.SKU == Baby)
		{
			ScrollRectSnapController_CharSelect.lockedArray [17] = 1;
            lockedListIndex = 17;
        } //BABY	

        if (purchase.SKU == Footballer)
		{
			ScrollRectSnapController_CharSelect.lockedArray [18] = 1;
            lockedListIndex = 18;
        } //FOOTBALLER

        if (purchase.SKU == Unicorn)
		{
			ScrollRectSnapController_CharSelect.lockedArray [19] = 1;
            lockedListIndex = 19;
        } //UNICORN

        if (purchase.SKU == Alien)
		{
			ScrollRectSnapController_CharSelect.lockedArray [20] = 1;
            lockedListIndex = 20;
        } //ALIEN

        if (purchase.SKU == Dog)
        {
            ScrollRectSnapController_CharSelect.lockedArray[21] = 1;
            lockedListIndex = 21;
        } //DOG

        if (purchase.SKU == Luchador)
        {
            ScrollRectSnapController_CharSelect.lockedArray[22] = 1;
            lockedListIndex = 22;
        } //LUCHADOR

        if (purchase.SKU == Magician)
        {
            ScrollRectSnapController_CharSelect.lockedArray[23] = 1;
            lockedListIndex = 23;
        } //MAGICIAN

        if (purchase.SKU == Clown)
        {
            ScrollRectSnapController_CharSelect.lockedArray[24] = 1;
            lockedListIndex = 24;
        } //CLOWN

        if (purchase.SKU == CreepyClown)
        {
            ScrollRectSnapController_CharSelect.lockedArray[25] = 1;
            lockedListIndex = 25;
        } //CREEPYCLOWN

        if (purchase.SKU == Bot)
		{
			ScrollRectSnapController_CharSelect.lockedArray [26] = 1;
            lockedListIndex = 26;
        } //BOT

        if (purchase.SKU == Rat)
        {
            ScrollRectSnapController_CharSelect.lockedArray[27] = 1;
            lockedListIndex = 27;
        } //RAT

        // Slot 28 is also not assigned by any SKU.
        if (purchase.SKU == Construction)
		{
			ScrollRectSnapController_CharSelect.lockedArray [29] = 1;
            lockedListIndex = 29;
        } //CONSTRUCTION

        if (purchase.SKU == Detective)
		{
			ScrollRectSnapController_CharSelect.lockedArray [30] = 1;
            lockedListIndex = 30;
        } //DETECTIVE

        if (purchase.SKU == Penguin)
		{
			ScrollRectSnapController_CharSelect.lockedArray [31] = 1;
            lockedListIndex = 31;
        } //PENGUIN

        if (purchase.SKU == Disco)
		{
			ScrollRectSnapController_CharSelect.lockedArray [32] = 1;
            lockedListIndex = 32;
        } //DISCO

        if (purchase.SKU == Wolf)
		{
			ScrollRectSnapController_CharSelect.lockedArray [33] = 1;
            lockedListIndex = 33;
        } //WOLF

        if (purchase.SKU == YesMan)
		{
			ScrollRectSnapController_CharSelect.lockedArray [34] = 1;
            lockedListIndex = 34;
        } //YESMAN

        if (purchase.SKU == Wizard)
		{
			ScrollRectSnapController_CharSelect.lockedArray [35] = 1;
            lockedListIndex = 35;
        } //WIZARD

        if (purchase.SKU == Samurai)
		{
			ScrollRectSnapController_CharSelect.lockedArray [36] = 1;
            lockedListIndex = 36;
        } //SAMURAI

        if (purchase.SKU == PingPong)
		{
			ScrollRectSnapController_CharSelect.lockedArray [37] = 1;
            lockedListIndex = 37;
        } //PING PONG

        if (purchase.SKU == Elvis)
		{
			ScrollRectSnapController_CharSelect.lockedArray [38] = 1;
            lockedListIndex = 38;
        }//ELVIS

        if (purchase.SKU == Hockey)
		{
			ScrollRectSnapController_CharSelect.lockedArray [39] = 1;
            lockedListIndex = 39;
        } //HOCKEY

        if (purchase.SKU == Sheep)
		{
			ScrollRectSnapController_CharSelect.lockedArray [40] = 1;
            lockedListIndex = 40;
        } //SHEEP

        if (purchase.SKU == RobinHood)
		{
			ScrollRectSnapController_CharSelect.lockedArray [41] = 1;
            lockedListIndex = 41;
        } //ROBIN HOOD

        if (purchase.SKU == Soccer)
		{
			ScrollRectSnapController_CharSelect.lockedArray [42] = 1;
            lockedListIndex = 42;
        } //SOCCER

        if (purchase.SKU == Coyote)
		{
			ScrollRectSnapController_CharSelect.lockedArray [43] = 1;
            lockedListIndex = 43;
        } //COYOTE

        if (purchase.SKU == Judge)
		{
			ScrollRectSnapController_CharSelect.lockedArray [44] = 1;
            lockedListIndex = 44;
        } //JUDGE

        if (purchase.SKU == Dentist)
		{
			ScrollRectSnapController_CharSelect.lockedArray [45] = 1;
            lockedListIndex = 45;
        } //DENTIST

        if (purchase.SKU == Basketball)
		{
			ScrollRectSnapController_CharSelect.lockedArray [46] = 1;
            lockedListIndex = 46;
        } //BASKETBALL

        if (purchase.SKU == Eskimo)
		{
			ScrollRectSnapController_CharSelect.lockedArray [47] = 1;
            lockedListIndex = 47;
        } //ESKIMO

        if (purchase.SKU == Hipster)
		{
			ScrollRectSnapController_CharSelect.lockedArray [48] = 1;
            lockedListIndex = 48;
        } //HIPSTER

        if (purchase.SKU == Tennis)
		{
			ScrollRectSnapController_CharSelect.lockedArray [49] = 1;
            lockedListIndex = 49;
        } //TENNIS

        if (purchase.SKU == Plumber)
		{
			ScrollRectSnapController_CharSelect.lockedArray [50] = 1;
            lockedListIndex = 50;
        } //PLUMBER


        // The indices jump from 50 to 66 here; no SKU in this class touches slots 51 to 65.
        if (purchase.SKU == Lifeguard)
        {
            ScrollRectSnapController_CharSelect.lockedArray[66] = 1;
            lockedListIndex = 66;
        } //LIFEGUARD

        if (purchase.SKU == Kona)
        {
            ScrollRectSnapController_CharSelect.lockedArray[67] = 1;
            lockedListIndex = 67;
        } //KONA

        if (purchase.SKU == Muscles)
        {
            ScrollRectSnapController_CharSelect.lockedArray[68] = 1;
            lockedListIndex = 68;
        } //MUSCLES

        if (purchase.SKU == Surfer)
        {
            ScrollRectSnapController_CharSelect.lockedArray[69] = 1;
            lockedListIndex = 69;
        } //SURFER

        // Only for purchases started from the game-over panel is the chosen slot also passed to
        // the two index-taking save methods, before the general save.
        if (GameOverPanelController.purchaseBegunOnGameOverPanel)
        {
            ScrollRectSnapController_CharSelect.SerializeCharacterSelectionSave(lockedListIndex);
            ScrollRectSnapController_CharSelect.SerializeCharacterStuffSave(lockedListIndex);
        } //IF PURCHASE
        
		// Runs for every purchase, matched or not, after all slot changes above.
		ScrollRectSnapController_CharSelect.SerializeCharacterSave (); 

	}
	
	static void OnProcessingConsumeProduct (GooglePurchaseTemplate purchase) 
	{

	}




	/// <summary>
	/// Handles ActionProductPurchased. Successful results go on to OnProcessingPurchasedProduct
	/// with the purchase record, while any failure only shows a message dialog and changes no saved
	/// data.
	/// </summary>
	static void OnProductPurchased(BillingResult result) {
	
		if(result.IsSuccess) {
			// result.Purchase carries the SKU that picks the slot.
			OnProcessingPurchasedProduct(result.Purchase);
		} else {

			// Nothing is retried here; the player has to start the purchase again through
			// purchase.
			AndroidMessage.Create("Purchase Unsuccessful", "Please check your connection and billing details and try again.");
		}
	}
	
	/// <summary>
	/// Only successful consume results are forwarded; failures are dropped without a message.
	/// </summary>
	static void OnProductConsumed(BillingResult result) {
		if(result.IsSuccess) {
			OnProcessingConsumeProduct(result.Purchase);
		}

	}


	/// <summary>
	/// Handles the billing setup result, and is removed first so it runs at most once.
	/// </summary>
	static void OnBillingConnected(BillingResult result) {
		// Removing it before checking the result means even a failed setup does not leave it
		// attached.
		AndroidInAppPurchaseManager.ActionBillingSetupFinished -= OnBillingConnected;
		
		if(result.IsSuccess) {
			
			// Retrieval is requested only after a successful connection, with its handler attached
			// before the request. A failed setup leaves _isInited false, and because init returns
			// early on later calls, nothing here connects again.
			AndroidInAppPurchaseManager.ActionRetrieveProducsFinished 	+= OnRetrieveProductsFinised;
			AndroidInAppPurchaseManager.Client.RetrieveProducDetails ();
		}
	}

	/// <summary>
	/// Removes itself like OnBillingConnected, then applies the inventory and flags the manager
	/// ready only on success.
	/// </summary>
	static void OnRetrieveProductsFinised(BillingResult result) {
		AndroidInAppPurchaseManager.ActionRetrieveProducsFinished -= OnRetrieveProductsFinised;
		
		if(result.IsSuccess) {
			UpdateStoreData();
			// Set after UpdateStoreData, so a caller that sees isInited true knows the inventory
			// marks have already been saved.
			_isInited = true;
		}
	}


	/// <summary>
	/// Rebuilds the unlock state from the billing inventory. After SerializeCharacterLoad, each
	/// owned SKU sets its slot to 1, and the whole array is then saved. Slots are only set here,
	/// never cleared, so a SKU missing from the inventory keeps whatever value the array already
	/// holds. The checks run in SKU name order rather than slot order, but each SKU uses the same
	/// slot as in OnProcessingPurchasedProduct.
	/// </summary>
	public static void UpdateStoreData() 
	{
		// Called before any slot is set, so the inventory marks land on top of whatever this load
		// leaves in the array and are then saved at the end.
		ScrollRectSnapController_CharSelect.SerializeCharacterLoad ();

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Alien))
		{
			// Example: an inventory that holds Alien sets slot 20, the same slot
			// OnProcessingPurchasedProduct uses for an Alien purchase.
			ScrollRectSnapController_CharSelect.lockedArray [20] = 1;
		} //ALIEN

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(ArmyDude))
		{
			ScrollRectSnapController_CharSelect.lockedArray [7] = 1;
		} //ARMY DUDE

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Baby))
		{
			ScrollRectSnapController_CharSelect.lockedArray [17] = 1;
		} //BABY

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Basketball))
		{
			ScrollRectSnapController_CharSelect.lockedArray [46] = 1;
		} //BASKETBALL

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Bot))
		{
			ScrollRectSnapController_CharSelect.lockedArray [26] = 1;
		} //BOT

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Caveman))
		{
			ScrollRectSnapController_CharSelect.lockedArray [8] = 1;
		} //CAVEMAN

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Chicken))
		{
			ScrollRectSnapController_CharSelect.lockedArray [14] = 1;
		} //CHICKEN

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Clown))
		{
			ScrollRectSnapController_CharSelect.lockedArray [24] = 1;
		} //CLOWN

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Construction))
		{
			ScrollRectSnapController_CharSelect.lockedArray [29] = 1;
		} //CONSTRUCTION

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Cook))
		{
			ScrollRectSnapController_CharSelect.lockedArray [15] = 1;
		} //COOK

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Coyote))
		{
			ScrollRectSnapController_CharSelect.lockedArray [43] = 1;
		} //COYOTE

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(CreepyClown))
		{
			ScrollRectSnapController_CharSelect.lockedArray [25] = 1;
		} //CREEPYCLOWN

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Dentist))
		{
			ScrollRectSnapController_CharSelect.lockedArray [45] = 1;
		} //DENTIST

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Detective))
		{
			ScrollRectSnapController_CharSelect.lockedArray [30] = 1;
		} //DETECTIVE

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Disco))
		{
			ScrollRectSnapController_CharSelect.lockedArray [32] = 1;
		} //DISCO

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Dog))
		{
			ScrollRectSnapController_CharSelect.lockedArray [21] = 1;
		} //DOG

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Eskimo))
		{
			ScrollRectSnapController_CharSelect.lockedArray [47] = 1;
		} //ESKIMO

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Footballer))
		{
			ScrollRectSnapController_CharSelect.lockedArray [18] = 1;
		} //FOOTBALLER

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Genghis))
		{
			ScrollRectSnapController_CharSelect.lockedArray [16] = 1;
		} //GENGHIS

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Golfer))
		{
			ScrollRectSnapController_CharSelect.lockedArray [13] = 1;
		} //GOLFER

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Hipster))
		{
			ScrollRectSnapController_CharSelect.lockedArray [48] = 1;
		} //HIPSTER

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Hockey))
		{
			ScrollRectSnapController_CharSelect.lockedArray [39] = 1;
		} //HOCKEY

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Judge))
		{
			ScrollRectSnapController_CharSelect.lockedArray [44] = 1;
		} //JUDGE

		// Kona, Lifeguard, Muscles and Surfer use the high slots 66 to 69.
		if (AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Kona))
		{
			ScrollRectSnapController_CharSelect.lockedArray [67] = 1;
		} //KONA

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(KyleTheLlama))
		{
			ScrollRectSnapController_CharSelect.lockedArray [4] = 1;
		} //KYLE THE LLAMA

		if (AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Lifeguard))
		{
			ScrollRectSnapController_CharSelect.lockedArray [66] = 1;
		} //LIFEGUARD

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Luchador))
		{
			ScrollRectSnapController_CharSelect.lockedArray [22] = 1;
		} //LUCHADOR

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Magician))
		{
			ScrollRectSnapController_CharSelect.lockedArray [23] = 1;
		} //MAGICIAN

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Mime))
		{
			ScrollRectSnapController_CharSelect.lockedArray [9] = 1;
		} //MIME

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(MountainMan))
		{
			ScrollRectSnapController_CharSelect.lockedArray [10] = 1;
		} //MOUNTAIN MAN

		if (AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Muscles))
		{
			ScrollRectSnapController_CharSelect.lockedArray [68] = 1;
		} //MUSCLES

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Ninja))
		{
			ScrollRectSnapController_CharSelect.lockedArray [12] = 1;
		} //NINJA

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Penguin))
		{
			ScrollRectSnapController_CharSelect.lockedArray [31] = 1;
		} //PENGUIN

		// Owning Pig always unlocks slot 2, but the coin grant depends on RestoredAlready.
		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Pig))
		{
			ScrollRectSnapController_CharSelect.lockedArray [2] = 1;

			//IF STATEMENT ENSURES THAT PIG WONT KEEP BEING ADDED AFTER THE USER HAS ALREADY CLEARED THEM
			if (PlayerPrefs.GetInt ("RestoredAlready", 0) == 0)
			{
				// GetInt returns 0 when the key was never saved, so the first run that finds Pig
				// grants 5000 coins, taking 0 to 5000, and saves them.
				CoinStuff.coinCount += 5000;
				CoinStuff.CoinStuffSave ();
				// Storing 1 right after the coin save makes later calls here skip the grant.
				PlayerPrefs.SetInt ("RestoredAlready", 1);
				PlayerPrefs.Save ();
			}
		} //PIG

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(PingPong))
		{
			ScrollRectSnapController_CharSelect.lockedArray [37] = 1;
		} //PINGPONG

		if (AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Plumber))
		{
			ScrollRectSnapController_CharSelect.lockedArray [50] = 1;
		} //PLUMBER

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Rat))
		{
			ScrollRectSnapController_CharSelect.lockedArray [27] = 1;
		} //RAT

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Trex))
		{
			ScrollRectSnapController_CharSelect.lockedArray [3] = 1;
		} //TREX

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Robber))
		{
			ScrollRectSnapController_CharSelect.lockedArray [6] = 1;
		} //ROBBER

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(RobinHood))
		{
			ScrollRectSnapController_CharSelect.lockedArray [41] = 1;
		} //ROBINHOOD

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Samurai))
		{
			ScrollRectSnapController_CharSelect.lockedArray [36] = 1;
		} //SAMURAI

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Sheep))
		{
			ScrollRectSnapController_CharSelect.lockedArray [40] = 1;
		} //SHEEP

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Soccer))
		{
			ScrollRectSnapController_CharSelect.lockedArray [42] = 1;
		} //SOCCER

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Squirrel))
		{
			ScrollRectSnapController_CharSelect.lockedArray [5] = 1;
		} //SQUIRREL

		if (AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Surfer))
		{
			ScrollRectSnapController_CharSelect.lockedArray [69] = 1;
		} //SURFER

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Elvis))
		{
			ScrollRectSnapController_CharSelect.lockedArray [38] = 1;
		} //ELVIS

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Tennis))
		{
			ScrollRectSnapController_CharSelect.lockedArray [49] = 1;
		} //TENNIS

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Unicorn))
		{
			ScrollRectSnapController_CharSelect.lockedArray [19] = 1;
		} //UNICORN

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Wizard))
		{
			ScrollRectSnapController_CharSelect.lockedArray [35] = 1;
		} //WIZARD

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(Wolf))
		{
			ScrollRectSnapController_CharSelect.lockedArray [33] = 1;
		} //WOLF

		if(AndroidInAppPurchaseManager.Client.Inventory.IsProductPurchased(YesMan))
		{
			ScrollRectSnapController_CharSelect.lockedArray [34] = 1;
		} //YESMAN

		// Saves all slots set above in one call.
		ScrollRectSnapController_CharSelect.SerializeCharacterSave ();

		// Cleared every time the update finishes, whichever path called it.
		SettingsPanelController.restorePurchasesButtonPressed = false;
	}
}
