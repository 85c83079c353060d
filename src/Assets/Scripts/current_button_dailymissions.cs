/*
 * Only raises Stuff.switched_button; current_button keeps its previous value.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_dailymissions : MonoBehaviour
{
	public virtual void OnClick()
	{
		Stuff.switched_button = true;
	}

	public virtual void Main()
	{
	}
}
