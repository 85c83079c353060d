/*
 * Before a mission it forces a garbage collection and destroys any _SuperSpawner object. Unless
 * bin slot 1 holds 73896123, it also removes the AdMob banner. Then it loads mission_loader.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_preloader : MonoBehaviour
{
    public virtual void Start()
    {
        GC.Collect();
        if (GameObject.Find("_SuperSpawner"))
            GameObject.Destroy(GameObject.Find("_SuperSpawner"));
        if (Stuff.mg_bin_array[1] != 73896123)
            AdMobAndroid.destroyBanner();
        Application.LoadLevel("mission_loader");
    }
}
