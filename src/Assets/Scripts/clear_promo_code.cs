/*
 * Empties the assigned promo code label when clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class clear_promo_code : MonoBehaviour
{
	public UILabel code_label;

	public virtual void OnClick()
	{
		code_label.text = string.Empty;
	}

	public virtual void Main()
	{
	}
}
