/*
 * A component whose Start and Update callbacks do nothing.
 */
using UnityEngine;

public class Create3D : MonoBehaviour {
    void Start () {
	
	}
	
	void Update () {
	
	}
}
