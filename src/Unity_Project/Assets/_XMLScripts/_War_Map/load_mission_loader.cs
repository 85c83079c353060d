/*
 * On click, loads mission_pre_loader unless both equipped weapon slots are empty.
 */
using UnityEngine;

[System.Serializable]
public class load_mission_loader : MonoBehaviour {

    public bool weapon_0_empty;
    public bool weapon_1_empty;

	public virtual void OnClick () {
		// A slot counts as empty when it holds "000" or null; one filled slot is enough to
		// continue.
		if (Stuff.weapons_equipped[0] == "000" || Stuff.weapons_equipped[0] == null) { weapon_0_empty = true; } else { weapon_0_empty = false; }
        if (Stuff.weapons_equipped[1] == "000" || Stuff.weapons_equipped[1] == null) { weapon_1_empty = true; } else { weapon_1_empty = false; }

        if (weapon_0_empty == true && weapon_1_empty == true)
        {
            return;
        }
		
        Application.LoadLevel("mission_pre_loader");
	}
	
	public virtual void Main () {
	}
}
