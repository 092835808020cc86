/*
 * On start, unlocks and saves one more level when the finished level was the highest one already
 * unlocked.
 */
using UnityEngine;

public class complete : MonoBehaviour {
	public GameObject reload;

	// Use this for initialization
	public void Start () {
		if(save.levo == cur.lev - 1)
		{
			save.levo ++;
			PlayerPrefs.SetFloat("level", save.levo);
		}
	}
}
