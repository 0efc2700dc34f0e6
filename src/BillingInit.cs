/*
 * Calls GameBillingManagerExamplePelranix.init from Awake, before any Start methods run.
 */
using UnityEngine;

public class BillingInit: MonoBehaviour{

	void Awake(){
		GameBillingManagerExamplePelranix.init ();
    }

}
