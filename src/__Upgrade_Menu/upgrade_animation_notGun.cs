/*
 * Watches the same shared animate_star value as upgrade_animation and resets it to -1. For 0 it
 * spawns the gun effect at gun_position, and for any value it shows the blocker for 0.2 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class upgrade_animation_notGun : MonoBehaviour {
	
	public Transform blocker;
	public GameObject gun_effect; //(Gun starting effect)
	private GameObject gun_effect_spawn;
	public Transform gun_position;
	
	public virtual void Update () {
		if(Stuff.animate_star != -1){
			StartCoroutine(StarAnimation());
			// As in upgrade_animation, the coroutine reads the value before its first yield, so
			// this reset must come after StartCoroutine.
			Stuff.animate_star= -1;
		}
	}
	
	public virtual IEnumerator StarAnimation(){
		
		//(Blocker)
		blocker.localPosition = new Vector3(0, 0, -40);
	
		// Only 0 has a case; any other value just shows the blocker.
		switch(Stuff.animate_star){
			
			//(Upgradable)
			case 0:
				gun_effect_spawn= Instantiate(gun_effect, gun_position.position, gun_position.rotation) as GameObject;
			break;
		}

		yield return new WaitForSeconds(0.2f);
		
		//(Blocker)
		blocker.localPosition = new Vector3(-2000, 0, -40);
	}
}
