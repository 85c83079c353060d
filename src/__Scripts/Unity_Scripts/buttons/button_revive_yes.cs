/*
 * Revives the player when clicked. It moves and hides the revive panel, sends UnFreeze to the
 * Player hierarchy, calls PlayerHealth.Revive, plays the Null animation on the death camera,
 * clears its dead flag and clears both revive flags. Start finds these objects by path, so the
 * player must already exist.
 */
using System;
using UnityEngine;

[Serializable]
public class button_revive_yes : MonoBehaviour
{
	public GameObject panel_revive;
	public GameObject player_death;
	public PlayerHealth playerhealth;
	public DeathEffects player_death_script;

	public virtual void Start()
	{
		player_death = GameObject.Find("Player/Weapon Camera/cam_animnode/mainCam");
		playerhealth = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
		player_death_script = (DeathEffects)GameObject.Find("Player/Weapon Camera/cam_animnode/mainCam").GetComponent(typeof(DeathEffects));
	}

	public virtual void OnClick()
	{
		int num = 1400;
		Vector3 localPosition = panel_revive.transform.localPosition;
		float single;
		localPosition.y = single = num;
		Vector3 vector3;
		panel_revive.transform.localPosition = vector3 = localPosition;
		panel_revive.SetActive(false);
		GameObject.Find("Player").BroadcastMessage("UnFreeze");
		playerhealth.Revive();
		player_death.animation.Play("Null");
		player_death_script.dead = false;
		Stuff.revive_menu = false;
		Stuff.reviveMenu_activate = false;
		// Resumes Everyplay recording only when replays are on, recording is supported and the
		// recording is currently paused.
		if (Stuff.replay_ON && Everyplay.IsRecordingSupported() && Everyplay.IsPaused())
			Everyplay.ResumeRecording();
	}
}
