/*
 * Coroutine that enables the color tween, plays the background animation and a sound, and turns
 * the tween off after one second. Callers must start it with StartCoroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class money_gold_earn_animator_ZO : MonoBehaviour
{
	public GameObject money_background;

	public TweenColor colorflash;

	public money_gold_earn_animator_ZO()
	{
	}

	public virtual IEnumerator PlayChaChing()
	{
		this.colorflash.enabled = true;
		this.money_background.animation.Play();
		if (!audio.isPlaying)
		{
			audio.Play();
		}
		yield return new WaitForSeconds(1);
		this.colorflash.enabled = false;
	}

	public virtual void Main()
	{
	}
}
