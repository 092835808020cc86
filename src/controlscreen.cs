/*
 * A touch button whose inspector flags choose restart, menu or next level. Each action resets the
 * time scale to 1 and goes through the loading scene, leaving in cur.lev and quit.res what that
 * scene should open; restart leaves cur.lev as it is.
 */
using UnityEngine;

public class controlscreen : MonoBehaviour {
	public bool restart;
	public bool menu;
	public bool next;
	
	public void check()
    {
		if(restart) res();
		if(menu) men();
		if(next) nex();
	}
	
	public void res()
    {
		quit.res = true;
		Time.timeScale = 1;
		Application.LoadLevel("loading");
		print("Restart");
	}
	
	public void men()
    {
		quit.res = false;
		cur.lev = 0;
		Time.timeScale = 1;
		Application.LoadLevel("loading");
		print("menu");
	}
	
	public void nex()
    {
		quit.res = false;
		// Example: from build index 3 this queues scene 4.
		cur.lev = Application.loadedLevel +1;
		Time.timeScale = 1;
		Application.LoadLevel("loading");
		print("next");
	}
	
	public void Update () {
        if( Input.touches.Length <= 0 ) {
            return;
        }
		
	    for(var n = 0; n < Input.touchCount; n++) {
            if(guiTexture.HitTest(Input.GetTouch(n).position)) {
                if(Input.GetTouch(n).phase ==  TouchPhase.Began) {
					check();
                }
            }
        }
	}
}
