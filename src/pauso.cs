/*
 * Empty behaviour with no start or per-frame logic.
 */
using UnityEngine;

public class pauso : MonoBehaviour
{
	public void Start()
	{
	}
	
	public void Update () {
		
	}
}
