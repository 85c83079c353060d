/*
 * Hides the purchase confirmation panel when clicked.
 */
using UnityEngine;
using System;

[Serializable]
public class buy_no : MonoBehaviour
{
	public GameObject buy_screen;

	public virtual void OnClick() {
		buy_screen.SetActiveRecursively(false);
	}
}
