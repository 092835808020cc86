using UnityEngine;

public class lol : MonoBehaviour
{
	
	// Use this for initialization
	public void Start ()
	{
	}
	
	// Update is called once per frame
	public void Update ()
	{
		// Shows collected stars over a fixed total of 120, for example "37/120".
		guiText.text = stars.now + "/120";
	}
}
