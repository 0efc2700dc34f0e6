using UnityEngine;
using NotificationServices = UnityEngine.iOS.NotificationServices;
using SynoZo.Logic;


/// <summary>
/// Has no members; attaching it adds no behaviour.
/// </summary>
public class NotificationInit : MonoBehaviour  {
	


}
