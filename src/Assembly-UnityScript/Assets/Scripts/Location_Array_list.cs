/*
 * Chooses which mission locations to show. Start marks missions_shown distinct random slots among
 * indices 0 to 6 of location_ID with 1. After a 0.2-second wait, DisplayMissions may then add an
 * unshown easy mission and remove a shown hard one, using _Mission_Generator_ZO's
 * mission_difficulty.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class Location_Array_list : MonoBehaviour {
	public _Mission_Generator_ZO MG;

	public int[] location_ID = new int[10];

	public GameObject[] locations = new GameObject[10];

	public int location_select;

	public int count;

	private int i;

	public int missions_shown;

	public bool easy_mission_on;

	public bool easy_mission_found;

	public bool hard_mission_on;

	public bool hard_mission_found;

	public virtual void Awake (){
		MG = ((_Mission_Generator_ZO)(GameObject.Find("MISSION_GENERATOR").GetComponent(typeof(_Mission_Generator_ZO))));
	}

	public virtual void Start (){
		for (i = 0; i < missions_shown; i++)
		{
			while (true)
			{
				// With integers, Random.Range excludes the upper bound, so only slots 0 to 6 are
				// drawn. If missions_shown exceeds the unmarked slots among them, this loop never
				// ends.
				location_select = Random.Range(0,7);
				if (location_ID[location_select] != 1)
				{
					break;
				}
			}
			location_ID[location_select] = 1;
		}
		StartCoroutine_Auto(DisplayMissions());
		Stuff.restart_currentmission = true;
	}

	public virtual IEnumerator DisplayMissions (){
		yield return new WaitForSeconds(0.2f);
		for (i = 0; i < location_ID.Length; i++) {
			if (location_ID[i] == 1) {
				if (MG.mission_difficulty[i] == 0) {
					easy_mission_on = true;
				}
				if (MG.mission_difficulty[i] == 2) {
					hard_mission_on = true;
				}
			}
		}
		// Runs only when the first mg_player_array value is at least 1100 and below 49500 and no
		// shown mission is easy. The scan may mark an easy slot from 7 to 9 and unmarks the first
		// shown hard slot.
		if (Stuff.mg_player_array[0] >= 1100 && Stuff.mg_player_array[0] < 49500 && !easy_mission_on) {
			count = 0;
			while (count < location_ID.Length)
			{
				if (location_ID[count] == 0 && !easy_mission_found && MG.mission_difficulty[count] == 0) {
					location_ID[count] = 1;
					easy_mission_found = true;
					easy_mission_on = true;
				}
				if (location_ID[count] == 1 && !hard_mission_found && MG.mission_difficulty[count] == 2) {
					location_ID[count] = 0;
					hard_mission_found = true;
				}
				count++;
			}
		}
		yield return null;
	}

	public virtual void Main (){
	}
}
