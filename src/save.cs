/*
 * Keeps the highest unlocked level index in a static float shared between scenes.
 */
using UnityEngine;

public class save : MonoBehaviour
{
	public static float levo;
}
