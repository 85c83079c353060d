using System;
using UnityEngine;

[Serializable]
public class EveryplayListener_ZO : MonoBehaviour
{
	public int thumbnail_width = 128;
	public int thumbnail_height = 72;

	// a mission's replay is recorded from its start when the replay toggle is on (level_INIT, button_pause and button_revive_yes pause, resume and stop it)
	public virtual void Start()
	{
		if (Stuff.replay_ON && Everyplay.IsRecordingSupported())
		{
			Everyplay.StartRecording();
		}
	}

	// the Everyplay stand-in records no video, so the replay thumbnail is a blank texture
	public virtual void LoadThumbnail()
	{
		Stuff.thumbnail_texture = new Texture2D(thumbnail_width, thumbnail_height);
	}
}
