/*
 * Darkens an enemy's gun_aim material while the enemy is inside this trigger and restores it on
 * exit. Both changes set the "_Emission" color of the material.
 */
using System;
using UnityScript.Lang;
[Serializable]
public class trigger_shadow_script : UnityEngine.MonoBehaviour
{
    public trigger_shadow_script()
    {
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider enemy_gameobject)
    {
        // The ordinal match is case-sensitive: only objects whose names begin with exactly
        // "badguy" are affected. Each of them must have a child named "gun_aim" with a renderer.
        if (((UnityEngine.Object)((UnityEngine.Component)enemy_gameobject).gameObject).name.StartsWith("badguy", StringComparison.Ordinal))
        {
            ((UnityEngine.Component)((UnityEngine.Component)enemy_gameobject).transform.Find("gun_aim")).renderer.material.SetColor("_Emission", ((UnityEngine.Color)new UnityEngine.Color(((float)0.12f), ((float)0.12f), ((float)0.12f), ((float)1))));
        }
    }
    public virtual void OnTriggerExit(UnityEngine.Collider enemy_gameobject)
    {
        // On exit the material gets the brighter grey, 0.32, in place of the 0.12 used inside.
        if (((UnityEngine.Object)((UnityEngine.Component)enemy_gameobject).gameObject).name.StartsWith("badguy", StringComparison.Ordinal))
        {
            ((UnityEngine.Component)((UnityEngine.Component)enemy_gameobject).transform.Find("gun_aim")).renderer.material.SetColor("_Emission", ((UnityEngine.Color)new UnityEngine.Color(((float)0.32f), ((float)0.32f), ((float)0.32f), ((float)1))));
        }
    }
    public virtual void Main()
    {
    }
}
