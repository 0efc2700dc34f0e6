/*
 * Restores purchases through the Android billing client and reports success or failure in a native
 * message.
 */
using UnityEngine;


public class RestorePurchasesButton : MonoBehaviour {


	public void RestorePurchasesButtonPress() {
		SettingsPanelController.restorePurchasesButtonPressed = true;
		// restore purchases
		if (AndroidInAppPurchaseManager.Client.IsConnected){
			GameBillingManagerExamplePelranix.UpdateStoreData(); 
			AndroidMessage.Create("Restore Complete", "Purchases restored successfully.");
		}
		else {
			GameBillingManagerExamplePelranix.init();
			// When billing is not connected, it is initialised and checked once more after half a
			// second.
			Invoke("CheckConnectionAndRestore", 0.5f);
		}
	}


	void CheckConnectionAndRestore() {
		if (AndroidInAppPurchaseManager.Client.IsConnected){
			GameBillingManagerExamplePelranix.UpdateStoreData(); 
			AndroidMessage.Create("Restore Complete", "Purchases restored successfully.");
		}
		else {
			// Only one retry is made, so the user must press again.
			AndroidMessage.Create("Restore Unsuccessful", "Please check your connection and try again.");
		}
	}
}
