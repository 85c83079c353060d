/*
 * When clicked, leaves the level for the war_map scene. It destroys the spawner object if one
 * exists, saves the loadout through player_setup when that was found, sets Stuff.exit_mission and
 * shows the loading text.
 */
using System;
using UnityEngine;

[Serializable]
public class button_pause_exit : MonoBehaviour
{
	public UILabel label_top;
	public player_setup playersetup;

	public virtual void Awake() => playersetup = (player_setup)GameObject.Find("INIT").GetComponent(typeof(player_setup));

	public virtual void OnClick() => StartCoroutine(ExitLevel());

	public System.Collections.IEnumerator ExitLevel()
	{
		if ((bool)GameObject.Find("_SuperSpawner"))
			UnityEngine.Object.Destroy(GameObject.Find("_SuperSpawner"));
		Time.timeScale = 0.1f;
		if (playersetup != null)
			playersetup.SaveLoadout();
		Stuff.exit_mission = true;
		label_top.text = Language.Get("LOAD_SCREEN_LOADING");
		// At time scale 0.1, this scaled wait of 0.03 s lasts about 0.3 s of real time before the
		// load.
		yield return new WaitForSeconds(0.03f);
		Application.LoadLevel("war_map");
	}
}
