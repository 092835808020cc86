/*
 * Holds, in a static field, the scene index the loading scene opens next.
 */
using UnityEngine;



public class cur : MonoBehaviour {
	public static int lev;
}
