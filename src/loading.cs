/*
 * On start, reads the requested scene index and, for any index other than zero, spawns the insta
 * prefab. On restarts it spawns it only every third time, counting in quit.ret. It then waits 0.2
 * seconds and loads that scene.
 */
using UnityEngine;
using System.Collections;

public class loading : MonoBehaviour
{
	public int curent;
	public GameObject insta;
	
	public Texture[] iS;
	
	public void Awake () {
	}
	
	public IEnumerator Start ()
	{
		curent = cur.lev;
		if(curent != 0){
			
			if(quit.res)
				{
					if(quit.ret == 2)
					{
						Instantiate(insta);
						quit.ret = 0;
					}else quit.ret ++;
				}
			
			if(!quit.res) Instantiate(insta);
		}
	
		yield return new WaitForSeconds (0.2f);
		Application.LoadLevel(curent);
	}
}
