/*
 * Toggles a camera animation each time this object's collider is clicked. The first click stops it
 * and the next click plays it. OnMouseDown returns the new state.
 */
using System;
using UnityScript.Lang;
[Serializable]
public class StopCAM : UnityEngine.MonoBehaviour
{
    public bool myCheck;
    public UnityEngine.Animation camAnim;
    public StopCAM()
    {
        myCheck = ((bool)true);
    }
    public virtual bool OnMouseDown()
    {
        // Compares boxed values. A value of true means the animation is treated as playing.
        object _enum0 = myCheck;
        object _enum1 = (bool)true;
        if (Equals(_enum0, _enum1))
        {
            camAnim.animation.Stop();
            myCheck = ((bool)false);
            return (bool)myCheck;
        }
        else
        {
            if (!myCheck)
            {
                camAnim.animation.Play();
                myCheck = ((bool)true);
                return myCheck;
            }
            return false;
        }
    }
    public virtual void Main()
    {
    }
}
