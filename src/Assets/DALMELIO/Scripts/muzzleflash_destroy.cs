/*
 * Removes this object one second after it starts, or immediately if the game is paused at that
 * moment.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class muzzleflash_destroy : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        if (! Stuff.paused)
        {
            yield return new WaitForSeconds(1);
            GameObject.Destroy(gameObject);
        }
        else
        {
            GameObject.Destroy(gameObject);
        }
    }
}
