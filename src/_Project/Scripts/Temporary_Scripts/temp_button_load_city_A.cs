/*
 * Sets the shared onscreen and total enemy spawn counts to 20 and 50, then loads the city street
 * level when clicked.
 */
using UnityEngine;

[System.Serializable]

public class temp_button_load_city_A : MonoBehaviour {

	public virtual void OnClick() {
		Stuff.zombies_onscreen= 20;
		Stuff.total_enemy_spawns= 50;
		
		Application.LoadLevel("level_city_street_A");
	}
}
