/*
 * While visible is set, spins this object about its forward axis at 75 degrees per second.
 */
using UnityEngine;

public class starPack : MonoBehaviour
{
	public GameObject star10;
	
	public bool visible;

	public void Update () {
		if(visible == true) transform.Rotate(Vector3.forward * Time.deltaTime * 75);
	}
	
	public void Start () {
	}
}
