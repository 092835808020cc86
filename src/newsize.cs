using UnityEngine;

public class newsize : MonoBehaviour {
	// Use this for initialization
	public void Start () {
		// The x and y scales are set one at a time because a copied Vector3 must be written back
		// to localScale.
		Vector3 scale = transform.localScale;
		scale.x = 0.0025f;
		transform.localScale = scale;
		
		scale = transform.localScale;
		scale.y = 0.0025f;
		transform.localScale = scale;
		
		Vector3 pos = transform.position;
		// Moves the object to z = 5, which decides where it sits in the draw order among other GUI
		// elements.
		pos.z = 5;
		transform.position = pos;
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
