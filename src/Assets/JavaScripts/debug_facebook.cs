/*
 * Shows the current value of Stuff.debug in this object's GUIText every frame.
 */
using UnityEngine;
using System;

[System.Serializable]
public class debug_facebook : MonoBehaviour {

	public debug_facebook () {
	}
	
	public virtual void  Update (){
	guiText.text = string.Empty + Stuff.debug;
	}
}
