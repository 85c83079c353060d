/*
 * Maps the Escape key, which is also the Android back button, to toggling pause through the
 * button_pause component found at Start.
 */
using System;
using UnityEngine;

[Serializable]
public class menu_keys : MonoBehaviour
{
    public button_pause pausebutton;

    public virtual void Start()
    {
        // If the scene path is not found, pausebutton keeps its Inspector value.
        if (GameObject.Find("NGUI_root/Camera/Anchor/Panel/Button_pause"))
            pausebutton = ((GameObject.Find("NGUI_root/Camera/Anchor/Panel/Button_pause").GetComponent(typeof(button_pause))) as button_pause);
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Stuff.paused picks the direction, so one key press both pauses and resumes.
            if (! Stuff.paused)
            {
                pausebutton.Pause();
            }
            else
            {
                pausebutton.UnPause();
            }
        }
    }
}
