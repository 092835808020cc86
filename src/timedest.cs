using UnityEngine;

public class timedest : MonoBehaviour {
	public float t;
	
	// Use this for initialization
	public void Start () {
		// Destroys the object t seconds after it starts; if t is 0, it is removed at the end of
		// the frame.
		Destroy(gameObject, t);
	}
	
	// Update is called once per frame
	public void Update () {
	}
}
