/*
 * Keeps its game object alive across scene loads; it has no other logic.
 */
using UnityEngine;

public class spawner_global : MonoBehaviour
{
    public bool ready;

    public virtual void Awake ()
    {
        DontDestroyOnLoad(transform.gameObject);
    }

    public virtual void Main ()
    {
    }
}
