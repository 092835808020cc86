/*
 * Freezes game time by setting the time scale to zero on touching sand.
 */
using UnityEngine;

[System.Serializable]
public class triga1 : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "sand")
        {
            Time.timeScale = 0.0f;
        }
    }
}
