/*
 * A touch button whose screenName picks a menu action, with inspector flags that set up the UI
 * Root and GUI objects at start. Start runs its flag checks in order. It can fetch those objects,
 * hide the GUI for a 3.5 second message and then restore it, or hide both after a short delay.
 * Update acts on touches that begin on this object's GUI texture.
 */
using UnityEngine;
using System.Collections;

public class startdeactive : MonoBehaviour {
	public bool specstartz;
	public bool ismesenge;
	public bool isown;
	
	public string screenName;
	public bool isNo;
	
	public GameObject loading;
	
	public GameObject ui;
	public GameObject gui;


	public IEnumerator Start() {
		
		if(specstartz == true)
		{
			
			gui = GameObject.Find("GUI");
			ui = GameObject.Find("UI Root");
		}
		
		// Hides the GUI for 3.5 seconds, then shows both UI objects again and removes this message
		// object.
		if(ismesenge == true)
		{
			
			ui = GameObject.Find("UI Root");
			gui = GameObject.Find("GUI");
			
			gui.active = false;
			
			yield return new WaitForSeconds (3.5f);
	
		gui.active = true;
		ui.active = true; Destroy(gameObject, 0);
		
		
		}
		
		if(isNo == true)
		{
			ui = GameObject.Find("UI Root");
			gui = GameObject.Find("GUI");
		}
		
		// The short wait lets the two objects exist before they are found by name and hidden.
		if(isown == true)
		{
			yield return new WaitForSeconds (0.05f);
			GameObject.Find("UI Root").SetActive(false);
			GameObject.Find("GUI").SetActive(false);
		}
		
	}
	public void Update () {
        if( Input.touches.Length <= 0 ) {
            return;
        }
		
	    for(var n = 0; n < Input.touchCount; n++) {
            if(guiTexture.HitTest(Input.GetTouch(n).position)) {
                if(Input.GetTouch(n).phase ==  TouchPhase.Began) {
					
					// The no, gar, gar2 and gar3 actions use ui, gui or both, so those need a flag
					// that fetched them in Start or an inspector assignment.
					if(screenName == "no"){
						ui.active = true;
						gui.active = true;
       		        	Destroy(GameObject.Find("CoMen 99(Clone)"), 0);
					}
					
					
					
					if(screenName == "yes") StartCoroutine(starts());
					if(screenName == "gar") StartCoroutine(startsz());
					if(screenName == "gar3") StartCoroutine(startsz2());
					if(screenName == "gar2") StartCoroutine(specstart());
                }
            }
        }
	}
	
	/// <summary>
	/// Each loader spawns the loading prefab and waits 0.8 seconds before switching scenes; gar and
	/// gar2 both open garaz, and gar3 opens garaz2.
	/// </summary>
	public IEnumerator starts()
	{
		Instantiate(loading);
		yield return new WaitForSeconds (0.8f);
		Application.LoadLevel("main_menu");
	}
	
	public IEnumerator startsz()
	{
		ui.active = false;
		Instantiate(loading);
		yield return new WaitForSeconds (0.8f);
		Application.LoadLevel("garaz");
	}
	
	public IEnumerator startsz2()
	{
		ui.active = false;
		Instantiate(loading);
		yield return new WaitForSeconds (0.8f);
		Application.LoadLevel("garaz2");
	}
	
	public IEnumerator specstart()
	{
		ui.active = false;
		gui.active = false;
		Instantiate(loading);
		yield return new WaitForSeconds (0.8f);
		Application.LoadLevel("garaz");
	}
}
