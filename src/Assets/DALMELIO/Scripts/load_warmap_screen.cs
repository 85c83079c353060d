/*
 * Waits, then loads war_map after 2 s in total if PlayerPrefs has the key data. Otherwise it loads
 * the tutorial after 3.5 s.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class load_warmap_screen : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(1f);
        if (PlayerPrefs.HasKey("data"))
        {
            yield return new WaitForSeconds(1f);
            Application.LoadLevel("war_map");
        }
        else
        {
            yield return new WaitForSeconds(2.5f);
            Application.LoadLevel("tutorial");
        }
    }
}
