/*
 * Waits five seconds after Start, then loads the scene named in Stuff.location.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class mission_loader_script : MonoBehaviour
{
    public virtual new void Start() => StartCoroutine(LoadLevel());

    public virtual IEnumerator LoadLevel()
    {
        yield return new WaitForSeconds(5);
        Application.LoadLevel(Stuff.location);
    }
}
