/*
 * Component with empty Start and Main methods, so it has no effect at runtime.
 */
using System;
[Serializable]
public class tutorial_cleanup : UnityEngine.MonoBehaviour
{
    public tutorial_cleanup()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Main()
    {
    }
}
