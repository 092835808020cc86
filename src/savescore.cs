/*
 * On wake, copies the saved best scores for the first nine levels from player prefs into static
 * fields. A missing key leaves its field at its previous value, which is zero until something
 * assigns it.
 */
using UnityEngine;

public class savescore:MonoBehaviour
{
	/// <summary>
	/// lv1 pairs with key lov1, lv2 with lov2, and so on through nine.
	/// </summary>
	public static float lv1;
	public static float lv2;
	public static float lv3;
	public static float lv4;
	public static float lv5;
	public static float lv6;
	public static float lv7;
	public static float lv8;
	public static float lv9;
	
	public void Awake () {
		if(PlayerPrefs.HasKey("lov1")) lv1 = PlayerPrefs.GetFloat("lov1");
		if(PlayerPrefs.HasKey("lov2")) lv2 = PlayerPrefs.GetFloat("lov2");
		if(PlayerPrefs.HasKey("lov3")) lv3 = PlayerPrefs.GetFloat("lov3");
		if(PlayerPrefs.HasKey("lov4")) lv4 = PlayerPrefs.GetFloat("lov4");
		if(PlayerPrefs.HasKey("lov5")) lv5 = PlayerPrefs.GetFloat("lov5");
		if(PlayerPrefs.HasKey("lov6")) lv6 = PlayerPrefs.GetFloat("lov6");
		if(PlayerPrefs.HasKey("lov7")) lv7 = PlayerPrefs.GetFloat("lov7");
		if(PlayerPrefs.HasKey("lov8")) lv8 = PlayerPrefs.GetFloat("lov8");
		if(PlayerPrefs.HasKey("lov9")) lv9 = PlayerPrefs.GetFloat("lov9");
	}
}
