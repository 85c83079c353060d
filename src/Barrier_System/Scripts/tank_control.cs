/*
 * Moves this object along a named iTween path and sets a shared flag when it arrives. Start
 * launches the move, iTween calls ReadyFire by name when the move completes, and Die only adds to
 * a shared kill counter.
 */
using System;
using UnityScript.Lang;
[Serializable]
public class tank_control : UnityEngine.MonoBehaviour
{
    public string path_name;
    public int path_ID;
    public bool path_set;
    public tank_control()
    {
    }
    public virtual void Start()
    {
        iTween.Init(((UnityEngine.Component)this).gameObject);
        // path_name must name a path known to iTweenPath. The move waits 1 second, lasts 20
        // seconds with easeOutSine easing, and keeps the object facing along the path.
        iTween.MoveTo((UnityEngine.GameObject)((UnityEngine.Component)this).gameObject, iTween.Hash((object)((object)"path"), ((object)iTweenPath.GetPath((string)path_name)), (object)((object)"time"), (object)((object)((int)20)), (object)((object)"delay"), (object)((object)((int)1)), (object)((object)"orienttopath"), (object)((object)((bool)true)), (object)((object)"lookahead"), (object)((object)((float)0.05f)), (object)((object)"easetype"), (object)((object)((iTween.EaseType)iTween.EaseType.easeOutSine)), (object)((object)"oncomplete"), (object)((object)"ReadyFire")));
    }
    public virtual void ReadyFire()
    {
        // Runs once the path move finishes, because the "oncomplete" entry names this method.
        Stuff.take_out_tank = true;
    }
    public virtual void Die()
    {
        Stuff.level_vehicle_kills++;
    }
    public virtual void Main()
    {
    }
}
