// Stand-in for ex2D's exSpriteAnimation: Play records the clip it was asked to play.
using UnityEngine;

public class exSpriteAnimation : MonoBehaviour
{
	public string playingClip;

	/// <summary>
	/// Only records the name; ex2D's Play also starts the clip.
	/// </summary>
	public void Play(string name) { playingClip = name; }
}
