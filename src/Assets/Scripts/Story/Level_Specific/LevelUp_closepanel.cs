/*
 * Handles the click that closes the level-up panel. It clears Stuff.is_levelup and, on certain
 * levels, plays a delayed star effect on the map or brings another panel forward.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using System.Collections;

[System.Serializable]
public class LevelUp_closepanel : MonoBehaviour {
	public GameObject staranim_prefab;
	public GameObject location_5;
	public GameObject location_6;
	public Transform everyplay_panel;
	public GameObject everyplay_unlocknote;

	public virtual void OnClick ()
	{
		Stuff.is_levelup = false;
		// Setting equip[58] non-zero means the star plays only the first time level 10 is closed;
		// level 17 does the same with equip[59].
		if(Stuff.player_level == 10 && Stuff.equip[58] == 0){
			Stuff.equip[58] = 55;
			StartCoroutine_Auto(PlayMapStarAnim(location_5));
		}
		if(Stuff.player_level == 17 && Stuff.equip[59] == 0){
			Stuff.equip[59] = 55;
			StartCoroutine_Auto(PlayMapStarAnim(location_6));
		}

		if(Stuff.player_level == 4){
			everyplay_unlocknote.SetActive(false);
			everyplay_panel.localPosition =  new Vector3(0,0,-20);
		}
	}

	
	public virtual IEnumerator PlayMapStarAnim (GameObject where)
	{
		yield return new WaitForSeconds(0.25f);
		Instantiate(staranim_prefab,where.transform.position,where.transform.rotation);
	}


	public virtual void Main ()
	{
	}
}
