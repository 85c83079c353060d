/*
 * On click, moves the bonus panel to a fixed far-off local position and resets Stuff.tapjoy_award
 * to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class close_firstpurchase_bonus : MonoBehaviour
{
	public GameObject tapjoy_panel;

	public virtual void OnClick()
	{
		tapjoy_panel.transform.localPosition = new Vector3(3000, 800, -45);
		Stuff.tapjoy_award = 0;
	}

	public virtual void Main()
	{
	}
}
