/*
 * On click, sets Stuff.ad_shown and opens the store page through Application.OpenURL.
 */
using System;
using UnityEngine;

[Serializable]
public class button_rate : MonoBehaviour
{
	public virtual void OnClick()
	{
		Stuff.ad_shown = true;
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
	}
}
