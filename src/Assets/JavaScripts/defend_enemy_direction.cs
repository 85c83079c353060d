/*
 * Holds the direction string that defend_change_direction triggers write onto entering enemies.
 */
using UnityEngine;
using System;

[System.Serializable]
public class defend_enemy_direction : MonoBehaviour {
	public string direction;
	
	public defend_enemy_direction () {
	}
}
