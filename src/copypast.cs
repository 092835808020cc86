using UnityEngine;

/// <summary>
/// Empty component with no behaviour.
/// </summary>
public class copypast : MonoBehaviour
{
	
	
	// Use this for initialization
	public void Start ()
	{
	}
	
	// Update is called once per frame
	public void Update ()
	{
	}
}
