/*
 * Spins the object about its local up axis at rotateSpeed degrees per second.
 */
using UnityEngine;


public class Rotator1 : MonoBehaviour {


	public float rotateSpeed;


    private void Update() {
        transform.Rotate(Vector3.up * (rotateSpeed * Time.deltaTime));
    }

}
