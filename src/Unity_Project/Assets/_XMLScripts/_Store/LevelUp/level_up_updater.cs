/*
 * Shows the player's level on a label and activates only the matching level_N object under the
 * panel, deactivating the others from 2 to 20.
 */
using UnityEngine;

[System.Serializable]
public class level_up_updater : MonoBehaviour {

    public UILabel level;

	// Use this for initialization
	public virtual void Start () {
        level = (UILabel)transform.Find("Label_level").GetComponent(typeof(UILabel));
        level.text = "Level " + Stuff.player_level;
        // At level 1 or above 20, no branch activates anything, so every level_N object ends up
        // inactive.
        int i = 2;
        while (i <= 20)
        {
            if (Stuff.player_level == i)
            {
                GameObject.Find("Root/Camera/Anchor/Panel/level_" + Stuff.player_level).SetActiveRecursively(true);
            }
            else
            {
                GameObject.Find("Root/Camera/Anchor/Panel/level_" + i).SetActiveRecursively(false);
            }
            i++;
        }
    }
	
	public virtual void Main () {
	}
}
