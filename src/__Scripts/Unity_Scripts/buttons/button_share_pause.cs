/*
 * A click only sets the shared Stuff.share_screenshot_pause flag.
 */
using System;
using UnityEngine;

[Serializable]
public class button_share_pause : MonoBehaviour
{
	public virtual void OnClick() => Stuff.share_screenshot_pause = true;
}
