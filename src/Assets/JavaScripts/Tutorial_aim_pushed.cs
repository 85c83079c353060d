/*
 * Sets the aim_pushed flag on the Tutorial object's Tutorial_Control when OnClick is called on
 * this object, after Start has looked that component up.
 */
using UnityEngine;
using System;

[System.Serializable]
public class Tutorial_aim_pushed : MonoBehaviour {
	public Tutorial_Control tutorial;
	
	public Tutorial_aim_pushed () {
	}
	
	public virtual void  Start (){
		tutorial = (Tutorial_Control) GameObject .Find ("Tutorial").GetComponent(typeof(Tutorial_Control)) as Tutorial_Control  ;
	}
	
	public virtual void  OnClick (){
		tutorial.aim_pushed = true;
	}
}
