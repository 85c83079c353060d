/*
 * Awake looks up badguy's CharacterController, and every frame this GUIText shows that
 * controller's velocity along the world Z axis.
 */
using UnityEngine;
using System;

[System.Serializable]
public class debug_print_badguy_velocity : MonoBehaviour {
	public GameObject badguy;
	public CharacterController controller;
	
	public debug_print_badguy_velocity () {
	}
	
	public virtual void  Awake (){
		controller = (CharacterController) badguy.GetComponent(typeof(CharacterController)) as CharacterController;
	}
	
	public virtual void  Update (){
		guiText.text = "velocity z:  " + controller.velocity.z;
	}
}
