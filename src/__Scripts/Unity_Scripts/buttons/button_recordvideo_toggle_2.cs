/*
 * A second replay toggle that flips Stuff.replay_ON and saves it under the same replay_toggle key,
 * with no level or device check. FreqInvoke keeps the toggle object's visibility in step with the
 * flag every 0.6 s.
 */
using System;
using UnityEngine;

[Serializable]
public class button_recordvideo_toggle_2 : MonoBehaviour
{
	public GameObject toggle;

	public virtual void Start() => InvokeRepeating("FreqInvoke", 0.5f, 0.6f);

	public virtual void FreqInvoke()
	{
		if (Stuff.replay_ON)
			toggle.SetActive(true);
		else
			toggle.SetActive(false);
	}

	public virtual void OnClick()
	{
		if (Stuff.replay_ON)
		{
			Stuff.replay_ON = false;
			toggle.SetActive(false);
			PlayerPrefs.SetInt("replay_toggle", 0);
		}
		else
		{
			Stuff.replay_ON = true;
			toggle.SetActive(true);
			PlayerPrefs.SetInt("replay_toggle", 1);
		}
	}
}
