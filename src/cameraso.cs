/*
 * On wake, looks up three scene objects by name and caches their cameras, plus the distance and
 * height set on the first one's SmoothFollow component.
 */
using UnityEngine;

public class cameraso : MonoBehaviour
{
	public Camera cam1;
	public Camera cam2;
	public Camera cam3;
	public int n;
	public float dis;
	public float hig;

	public bool can;
	public float save;
	
	public void Awake ()
	{
	cam1 = GameObject.Find("cam1").camera;
	cam2 = GameObject.Find("cam2").camera;
	cam3 = GameObject.Find("cam3").camera;
	dis = GameObject.Find("cam1").GetComponent<SmoothFollow>().distance;
	hig = GameObject.Find("cam1").GetComponent<SmoothFollow>().height;

	}
}
