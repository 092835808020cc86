using UnityEngine;

public class nono : MonoBehaviour {
	// Use this for initialization
	public void Awake () {
		// Turns on the back-key pause for scenes that hold this object.
		quit.lod = false;
	}
}
