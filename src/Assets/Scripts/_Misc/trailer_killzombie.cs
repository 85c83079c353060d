/*
 * An empty component with only an empty Main method.
 */
using UnityEngine;

public class trailer_killzombie : MonoBehaviour
{
    public virtual void Main ()
    {
    }
}
