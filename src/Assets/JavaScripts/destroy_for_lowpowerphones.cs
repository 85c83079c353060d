/*
 * Destroys this object in Start when the screen is narrower than 1200 pixels.
 */
using UnityEngine;
using System;

[System.Serializable]
public class destroy_for_lowpowerphones : MonoBehaviour {

	public destroy_for_lowpowerphones () {
	}
	
	public virtual void  Start (){
	    if (Screen.width < 1200)
	    Destroy(gameObject);
	}
}
