using UnityEngine;
using System.Collections;

public class reactive : MonoBehaviour
{
	// Use this for initialization
	public IEnumerator Start ()
	{
		// Hides the object 0.5 s after it starts, then removes this script.
		yield return new WaitForSeconds (0.5f);
     	gameObject.active = false;
	    Destroy(this);
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
}
