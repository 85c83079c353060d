/*
 * Once a mission completes, fades this object's audio to silence over one second. abk limits this
 * to a single fade.
 */
using System;
using UnityEngine;

[Serializable]
public class music_off : MonoBehaviour
{
    public bool abk;

    public virtual void Update()
    {
        if (Stuff.mission_complete && !abk)
        {
            abk = true;
            iTween.AudioTo(gameObject, 0, 1, 1);
        }
    }
}
