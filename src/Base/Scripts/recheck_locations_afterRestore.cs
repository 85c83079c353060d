/*
 * Checks a shared flag every frame. When the flag is set, it asks every component under locations
 * to run Show_CurrentMission.
 */
using System;
[Serializable]
public class recheck_locations_afterRestore : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject locations;
    public recheck_locations_afterRestore()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        if (Stuff.recheck_locations)
        {
            // Cleared before broadcasting, so the message goes out once each time the flag is
            // raised.
            Stuff.recheck_locations = false;
            locations.BroadcastMessage("Show_CurrentMission");
        }
    }
    public virtual void Main()
    {
    }
}
