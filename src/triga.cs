/*
 * Handles trigger contacts. The object named Sph detaches its parent once and takes damage off the
 * shared score when it touches sand. Other objects set stalk.tru on sand, and any object sets
 * finish.tru.
 */
using UnityEngine;

[System.Serializable]
public class triga : MonoBehaviour
{
    /// <summary>
    /// Set once the parent is detached, so the detach step runs only once.
    /// </summary>
    public bool can;
    public float damage = 0.0f;

    public virtual void Update()
    {
        // Any time scale other than 1, such as the 0 set by triga1, detaches Sph's parent.
        if (Time.timeScale != 1.0f && gameObject.name == "Sph" && !can)
        {
            transform.parent.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
            // Detaches the parent from its own parent so it moves on its own, with interpolation to
            // keep the motion smooth.
            transform.parent.parent = null;
            can = true;
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "sand")
        {
            if (!(gameObject.name == "Sph") && !(finish.tru))
            {
                stalk.tru = true;
            }
            if (gameObject.name == "Sph")
            {
                timemanag.ochki -= damage;
                if (!can)
                {
                    transform.parent.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
                    transform.parent.parent = null;
                    can = true;
                }
                // Removes only this component, so this Sph stops taking damage and stops reacting
                // to triggers.
                Destroy(this);
            }
        }
        if (other.tag == "finish")
        {
            finish.tru = true;
        }
        if (other.tag == "fix" && gameObject.name == "Sph" && !can)
        {
            transform.parent.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
            transform.parent.parent = null;
            can = true;
        }
    }
}
