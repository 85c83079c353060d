/*
 * Destroys its game object deadTime seconds after Awake. Awake reads deadTime at once, so the
 * value must already be set on the object.
 */
using System;
[Serializable]
public class DeadTime : UnityEngine.MonoBehaviour
{
    public float deadTime;
    public DeadTime()
    {
    }
    public virtual void Awake()
    {
        UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.Component)this).gameObject, deadTime);
    }
    public virtual void Main()
    {
    }
}
