/*
 * On click, loads the scene named war_map, replacing the current one.
 */
using UnityEngine;

[System.Serializable]
public class level_up_nextbutton : MonoBehaviour {

	public virtual void OnClick () {
		Application.LoadLevel ("war_map");
	}
	
	public virtual void Main () {
	}
}
