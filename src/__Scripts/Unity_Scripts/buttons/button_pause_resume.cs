/*
 * Resume button on the pause panel. Awake finds button_pause by its full scene path, and a click
 * calls its UnPause.
 */
using System;
using UnityEngine;

[Serializable]
public class button_pause_resume : MonoBehaviour
{
	public button_pause pausebutton;

	public virtual void Awake() => pausebutton = (button_pause)GameObject.Find("NGUI_root/Camera/Anchor/Panel/Button_pause").GetComponent(typeof(button_pause));

	public virtual void OnClick() => pausebutton.UnPause();
}
