/*
 * Plays the money background animation and a sound whenever the money or gold total in
 * Stuff.mg_player_array rises. Each frame compares the totals against snapshots first taken in
 * Start.
 */
using System;
using UnityEngine;

[Serializable]
public class money_gold_earn_animator : MonoBehaviour
{
	public GameObject money_background;

	public int current_money;

	public int current_gold;

	public money_gold_earn_animator()
	{
	}

	public virtual void Start()
	{
		current_money = Stuff.mg_player_array[10];
		current_gold = Stuff.mg_player_array[11];
		return;
	}

	public virtual void Update()
	{
		// Only rises are acted on; a drop leaves the snapshot as it was.
		if (Stuff.mg_player_array[10] > current_money)
		{
			current_money = Stuff.mg_player_array[10];
			money_background.animation.Play();
			PlaySound();
		}
		if (Stuff.mg_player_array[11] > current_gold)
		{
			current_gold = Stuff.mg_player_array[11];
			money_background.animation.Play();
			PlaySound();
		}
		return;
	}

	public virtual void PlaySound()
	{
		// The sound is skipped while the clip is playing, so a rise in both totals in one frame
		// does not restart it.
		if (!audio.isPlaying)
		{
			audio.Play();
		}
		return;
	}

	public virtual void Main()
	{
	}
}
