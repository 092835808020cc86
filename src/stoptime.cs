/*
 * Counts the level time down each frame; at zero it freezes time, raises GUIS, cancels the time
 * manager, hides mobile controls and spawns fail once, and the label shows the remaining minutes
 * and seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class stoptime : MonoBehaviour {
	public float nowtime;
	public float tim;
	public string textTime;
	public GameObject fail;
	public bool can = false;
	public virtual void  Start () {
		
	}
	public virtual void  Update () {
		if (nowtime > 0) {
			tim += Time.deltaTime;
			nowtime -= Time.deltaTime;
		}
		
		// Setting can makes this run only once.
		if (nowtime <= 0 && !can) {
			Time.timeScale = 0;
			var guisPosition = GameObject.Find("GUIS").transform.position;
			guisPosition.y = 1;
			GameObject.Find("GUIS").transform.position = guisPosition;
			
			GameObject.Find("TimeManager").GetComponent<timemanag>().cancl();
			GameObject.Find("Mobile GUIs").active = false;
			Instantiate(fail);
			can = true;
		}
	}
	public virtual void  OnGUI () {
		// For example, 125 seconds shows 02:05.
		var minute = (int )(nowtime/60);
		var second = (int )(nowtime%60);
		textTime = string.Format("{0:00}:{1:00}", minute, second);
		guiText.text = "Time: " + textTime;
	}
	public virtual void  Main () {
	}
}
