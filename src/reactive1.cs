using UnityEngine;
using System.Collections;

public class reactive1 : MonoBehaviour
{
	// Use this for initialization
	public IEnumerator Start ()
	{
		// Hides the object 0.25 s after it starts, then removes this script.
		yield return new WaitForSeconds (0.25f);
     	gameObject.active = false;
	    Destroy(this);
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
}
