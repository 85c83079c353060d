/*
 * Hides or shows the BG object with each click on this object's collider, starting from visible.
 * OnMouseDown returns the new visibility.
 */
using System;
[Serializable]
public class VisibleBG : UnityEngine.MonoBehaviour
{
    public bool myCheck;
    public UnityEngine.GameObject BG;
    public VisibleBG()
    {
        myCheck = ((bool)true);
    }
    public virtual bool OnMouseDown()
    {
        object _enum0 = myCheck;
        object _enum1 = (bool)true;
        if (Equals(_enum0, _enum1))
        {
            // SetActiveRecursively switches BG and all of its descendants together.
            BG.SetActiveRecursively(((bool)false));
            myCheck = ((bool)false);
            return (bool)myCheck;
        }
        else
        {
            if (!myCheck)
            {
                BG.SetActiveRecursively(((bool)true));
                myCheck = ((bool)true);
            }
            return myCheck;
        }
    }
    public virtual void Main()
    {
    }
}
