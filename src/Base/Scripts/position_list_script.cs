/*
 * Holds three lists of transforms and three lists of flags. Each list defaults to five empty
 * slots, and the class has no methods beyond an empty Main. Values saved in the scene replace
 * these defaults when the component loads.
 */
using System;
using UnityScript.Lang;
[Serializable]
public class position_list_script : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform[] cover_positions;
    public UnityEngine.Transform[] open_positions;
    public UnityEngine.Transform[] cover_suppress;
    public bool[] cover_selected;
    public bool[] open_selected;
    public bool[] suppress_selected;
    public position_list_script()
    {
        cover_positions = ((UnityEngine.Transform[])new UnityEngine.Transform[5]);
        open_positions = ((UnityEngine.Transform[])new UnityEngine.Transform[5]);
        cover_suppress = ((UnityEngine.Transform[])new UnityEngine.Transform[5]);
        // The flag arrays default to five false entries, the same length as the transform arrays.
        cover_selected = ((bool[])new bool[5]);
        open_selected = ((bool[])new bool[5]);
        suppress_selected = ((bool[])new bool[5]);
    }
    public virtual void Main()
    {
    }
}
