/*
 * The click handler is empty, so a click does nothing and code_label is not read here.
 */
using System;
using UnityEngine;

[Serializable]
public class button_promo_code : MonoBehaviour
{
	public UILabel code_label;

	public virtual void OnClick()
	{
	}
}
