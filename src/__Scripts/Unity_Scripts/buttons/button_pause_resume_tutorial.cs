/*
 * Calls UnPause on the button_pause_tutorial assigned in the Inspector, because Awake does not
 * look it up.
 */
using System;
using UnityEngine;

[Serializable]
public class button_pause_resume_tutorial : MonoBehaviour
{
	public button_pause_tutorial pausebutton;

	public virtual void Awake()
	{
	}

	public virtual void OnClick() => pausebutton.UnPause();
}
