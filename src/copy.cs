/*
 * Every frame, copies another object's GUI text and font size onto this one.
 */
using UnityEngine;

public class copy : MonoBehaviour
{
	public GameObject target;
	public void Update ()
	{
		guiText.text = target.guiText.text;
		guiText.fontSize = target.guiText.fontSize;
	}
}
