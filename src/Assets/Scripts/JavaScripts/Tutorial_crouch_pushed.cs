/*
 * Sets the crouch_pushed flag on the Tutorial object's Tutorial_Control when OnClick is called,
 * using the component that Start finds by name.
 */
using UnityEngine;
using System;

[System.Serializable]
public class Tutorial_crouch_pushed : MonoBehaviour {
	public Tutorial_Control tutorial;
	
	public Tutorial_crouch_pushed () {
	}
	
	public virtual void  Start (){
		tutorial = (Tutorial_Control) GameObject .Find ("Tutorial").GetComponent(typeof(Tutorial_Control)) as Tutorial_Control  ;
	}
	
	public virtual void  OnClick (){
		tutorial.crouch_pushed = true;
	}
}
