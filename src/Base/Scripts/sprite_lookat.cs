/*
 * Turns this object every frame so that its forward axis points at a target. By default the target
 * is the player's weapon camera.
 */
using System;
using UnityScript.Lang;
[Serializable]
public class sprite_lookat : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject target;
    public sprite_lookat()
    {
    }
    public virtual void Start()
    {
        if ((UnityEngine.Object)target == (UnityEngine.Object)null)
        {
            // Fallback when no target was assigned. Update uses the target every frame.
            target = UnityEngine.GameObject.Find("Player/Weapon Camera");
        }
    }
    public virtual void Update()
    {
        ((UnityEngine.Component)this).transform.LookAt((UnityEngine.Transform)target.transform);
    }
    public virtual void Main()
    {
    }
}
