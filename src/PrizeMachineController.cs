using UnityEngine;

public class PrizeMachineController : MonoBehaviour {

	public static bool prizeMachineOpen;
}
