/*
 * Uses the clicked object's own name as Stuff.current_button, so renaming the object in the scene
 * changes the value.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_generic : MonoBehaviour
{
	public virtual void OnClick()
	{
		Stuff.current_button = name;
		Stuff.switched_button = true;
	}

	public virtual void Main()
	{
	}
}
