/*
 * Runs a crash sequence once the static flag is raised: it plays the yahu animation once, sets low
 * and slows time to 0.3, and after waitmax (set to 1 in Awake) of scaled time freezes the game and
 * calls crash. At 0.3 scale that takes about 3.3 real seconds. crash moves the result GUI into
 * view, cancels the timer, hides the mobile controls and spawns cont, and the instan guard makes
 * it run once.
 */
using UnityEngine;

public class stalk : MonoBehaviour
{
	public static bool tru;
	public GameObject cont;
	public float ti = 0;
	public bool can = true;
	public float waitmax = 0;
	public bool instan = false;
	public bool now = false;
	public static bool low;
	public void Yahu ()
	{
		GameObject.Find("yahu").animation.Play("whito");
	}
	public void Start ()
	{
		low = false;
	}
	public void Awake ()
	{
		tru = false;
		waitmax = 1;
	}
	public void crash ()
	{
		if(instan == false)
		{		
			Vector3 pos = GameObject.Find("GUIS").transform.position;
			pos.y = 1;
			GameObject.Find("GUIS").transform.position = pos;
		
			GameObject.Find("TimeManager").GetComponent<timemanag>().cancl();
			GameObject.Find("Mobile GUIs").active = false;
		
		
			Instantiate(cont);
			instan = true;
		}		
	}
	
	public void Update ()
	{
		if(tru == true && can == true)
		{
			if(now == false)
			{
				Yahu();
				low = true;
				now = true;
			}
			ti += Time.deltaTime;
			Time.timeScale = 0.3f;
			
			if(ti >= waitmax) 
			{
				Time.timeScale = 0;
				crash ();
				can = false;
			}
			
			
		}
	
	}
}
