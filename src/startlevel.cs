/*
 * A level tile button: a touch that begins on its GUI texture stores lev as the scene to open,
 * marks the load as not a restart, and switches to the loading scene.
 */
using UnityEngine;

public class startlevel : MonoBehaviour {
	public int lev;
	
	// Use this for initialization
	public void Start ()
	{
	}
	
	public void go ()
	{
		cur.lev = lev;
		quit.res = false;
		Application.LoadLevel("loading");
	}
	
	public void Update () {
        if( Input.touches.Length <= 0 ) {
            return;
        }
		
	    for(var n = 0; n < Input.touchCount; n++) {
            if(guiTexture.HitTest(Input.GetTouch(n).position)) {
                if(Input.GetTouch(n).phase ==  TouchPhase.Began) {
					go();
                }
            }
        }
	}
}
