/*
 * Declares a plain class with empty Start and Update methods.
 */
using UnityEngine;


public class YYLightningBoltDataStructures {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
