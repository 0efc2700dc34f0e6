using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// Start is empty.
/// </summary>
public class Scene1Controller : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

}
