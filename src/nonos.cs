using UnityEngine;

public class nonos : MonoBehaviour {
	// Use this for initialization
	public void Awake () {
		// Turns off the back-key pause in scenes that hold this object, such as the loading
		// screen.
		quit.lod = true;
	}
	
	public void Start ()
	{
	}
}
