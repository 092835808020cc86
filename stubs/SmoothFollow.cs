// A stand-in for SmoothFollow, the engine's standard camera-follow script: only the two members
// that cameraso.cs reads.
using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
	public float distance;
	public float height;
}
