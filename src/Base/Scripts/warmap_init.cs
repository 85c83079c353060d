/*
 * Resets shared game state when the war map loads. It sets normal time scale, clears the restart
 * and daily mission flags, and destroys any leftover "_SuperSpawner" object.
 */
using System;
using UnityScript.Lang;
[Serializable]
public class warmap_init : UnityEngine.MonoBehaviour
{
    public warmap_init()
    {
    }
    public virtual void Awake()
    {
        // Time runs at normal speed whatever scale was left before this scene.
        UnityEngine.Time.timeScale = ((float)1);
        Stuff.restart_currentmission = false;
        Stuff.is_daily_mission = false;
        if ((bool)UnityEngine.GameObject.Find("_SuperSpawner"))
        {
            UnityEngine.Object.Destroy((UnityEngine.Object)UnityEngine.GameObject.Find("_SuperSpawner"));
        }
    }
    public virtual void Main()
    {
    }
}
