using System;
using UnityEngine;

[Serializable]
public class EveryplayListener_ZO : MonoBehaviour
{
	public int thumbnail_width = 128;
	public int thumbnail_height = 72;

	// the Everyplay stand-in records no video, so the replay thumbnail is a blank texture
	public virtual void LoadThumbnail()
	{
		Stuff.thumbnail_texture = new Texture2D(thumbnail_width, thumbnail_height);
	}
}
