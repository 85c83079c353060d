/*
 * An empty component: Start and Main do nothing.
 */
using UnityEngine;

public class test_set_screen_resolution : MonoBehaviour
{
    public virtual void Start ()
    {
    }

    public virtual void Main ()
    {
    }
}
