using UnityEngine;

/// <summary>
/// Holds a star count in starsnow; it has no behaviour of its own.
/// </summary>
public class checkstar : MonoBehaviour {
	public int starsnow;
	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	}
}
