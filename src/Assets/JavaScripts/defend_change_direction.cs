/*
 * Trigger volume that redirects defend enemies: any collider whose object name starts with
 * "defend", other than the three tank clones, has its defend_enemy_direction.direction set to
 * set_direction.
 */
using UnityEngine;
using System;

[System.Serializable]
public class defend_change_direction : MonoBehaviour {
	public string set_direction;
	public defend_enemy_direction enemy_direction;
	
	public defend_change_direction () {
	}
	
	public virtual void  OnTriggerEnter ( Collider enemy_gameobject  ){
		// Names are compared exactly, so the excluded tanks are matched only with the "(Clone)"
		// suffix that Instantiate adds.
		if(enemy_gameobject.gameObject.name.StartsWith("defend", StringComparison.Ordinal) && enemy_gameobject.gameObject.name != "defend_tank_A(Clone)" && enemy_gameobject.gameObject.name != "defend_tank_B(Clone)" && enemy_gameobject.gameObject.name != "defend_tank_C(Clone)") {
			enemy_direction = (defend_enemy_direction) enemy_gameobject.gameObject.GetComponent(typeof(defend_enemy_direction)) as defend_enemy_direction;
			enemy_direction.direction = set_direction;
		}
	}
}
