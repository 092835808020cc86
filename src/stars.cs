using UnityEngine;



/// <summary>
/// Stars collected; lol shows them over a total of 120.
/// </summary>
public class stars : MonoBehaviour {
	public static int now;
}
