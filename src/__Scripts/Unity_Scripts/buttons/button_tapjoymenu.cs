/*
 * Toggles the free-gold panel between local y 0 and 1900, choosing the target from its current
 * height.
 */
using System;
using UnityEngine;

[Serializable]
public class button_tapjoymenu : MonoBehaviour
{
	public GameObject panel_freegold;

	public virtual void OnClick()
	{
		// A height above 1400 counts as out of view, so the panel moves in to y 0. At 1400 or
		// below, including 0, it moves out to 1900. For example, y 1900 becomes 0 and y 0 becomes
		// 1900.
		if (!(panel_freegold.transform.localPosition.y <= 1400))
		{
			int num = 0;
			Vector3 localPosition = panel_freegold.transform.localPosition;
			float single;
			localPosition.y = single = num;
			Vector3 vector3;
			panel_freegold.transform.localPosition = vector3 = localPosition;
		}
		else
		{
			int num = 1900;
			Vector3 localPosition = panel_freegold.transform.localPosition;
			float single;
			localPosition.y = single = num;
			Vector3 vector3;
			panel_freegold.transform.localPosition = vector3 = localPosition;
		}
	}
}
