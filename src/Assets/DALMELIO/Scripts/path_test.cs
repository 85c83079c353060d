/*
 * Moves this object along the iTween path path_sky_1 over 15 s after a 1 s delay. It turns to face
 * along the path, and easing slows both ends.
 */
using System;
using UnityEngine;

[Serializable]
public class path_test : MonoBehaviour
{
    public virtual new void Start() => iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("path_sky_1"), "time", 15, "delay", 1, "orienttopath", true, "lookahead", 0.15f, "easetype", iTween.EaseType.easeInOutSine));
}
