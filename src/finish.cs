/*
 * Once the static flag is raised, shows the result GUI, hides the mobile controls and saves the
 * time, all only once. After waitmax seconds of scaled time it freezes the game by setting the
 * time scale to zero. Awake clears the flag in each scene.
 */
using UnityEngine;

public class finish : MonoBehaviour
{
	public static bool tru;
	public GameObject cont;
	public float ti = 0;
	public bool can = true;
	public float waitmax = 0;
	public bool instan = false;

	public void Awake () {
		tru = false;
	}
	
	public void Update ()
	{
		if(tru == true)
		{
			if(instan == false)
			{		
				Vector3 pos = GameObject.Find("GUIS").transform.position;
				pos.y = 1;
				GameObject.Find("GUIS").transform.position = pos;
				GameObject.Find("Mobile GUIs").active = false;
		
				GameObject.Find("TimeManager").GetComponent<timemanag>().save();
				instan = true;
			}
			if(can == true)
			{
				ti += Time.deltaTime;
				if(ti >= waitmax) 
				{
					Time.timeScale = 0;
					can = false;
				}
			}
		}
	}
}
