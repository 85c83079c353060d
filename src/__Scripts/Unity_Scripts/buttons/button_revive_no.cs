/*
 * Declining the revive moves the revive panel to local y 1400, marks the mission failed and clears
 * the revive-menu request flag.
 */
using System;
using UnityEngine;

[Serializable]
public class button_revive_no : MonoBehaviour
{
	public GameObject panel_revive;

	public virtual void OnClick()
	{
		int num = 1400;
		Vector3 localPosition = panel_revive.transform.localPosition;
		float single;
		localPosition.y = single = num;
		Vector3 vector3;
		panel_revive.transform.localPosition = vector3 = localPosition;
		Stuff.mission_failed = true;
		Stuff.reviveMenu_activate = false;
	}
}
