using UnityEngine;
using Utils.Logic.Payment;


/// <summary>
/// Has no members; attaching it adds no behaviour.
/// </summary>
public class PaymentManagerExamplePelranix : MonoBehaviour {


}
