/*
 * Holds static flags shared between scenes; unless lod is set, holding Escape opens the menu and
 * freezes time.
 */
using UnityEngine;

public class quit : MonoBehaviour {
	public static bool lod;
	public static int ret;
	public static bool res;
	
	public GameObject menu;
	
	public void Update () {
		if(lod == false) if(Input.GetKey(KeyCode.Escape))
		{
			menu.active = true;
		
			Time.timeScale = 0;
		}
	}
	
}
