/*
 * Hides the panel by moving it to local y = 1900 while keeping x and z, then resets
 * Stuff.tapjoy_award to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class close_tapjoypanel : MonoBehaviour
{
	public GameObject tapjoy_panel;

	public virtual void OnClick()
	{
		var hiddenY = 1900;
		float newY;
		// localPosition returns a copy, so y is changed on the copy and the whole vector is
		// written back.
		var position = tapjoy_panel.transform.localPosition;
		position.y = newY = hiddenY;
		Vector3 newPosition;
		tapjoy_panel.transform.localPosition = newPosition = position;
		Stuff.tapjoy_award = 0;
	}

	public virtual void Main()
	{
	}
}
