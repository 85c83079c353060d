/*
 * Plays the run_45R clip once at Start on this object's exSpriteAnimation.
 */
using System;
using UnityEngine;

[Serializable]
public class menu_playanim : MonoBehaviour
{
    public exSpriteAnimation ex_SpriteAnimation;

    public virtual void Start()
    {
        ex_SpriteAnimation = (((GetComponent(typeof(exSpriteAnimation))) as exSpriteAnimation));
        ex_SpriteAnimation.Play("run_45R");
    }
}
