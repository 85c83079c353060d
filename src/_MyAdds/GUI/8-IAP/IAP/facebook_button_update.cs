using System;
using UnityEngine;

// On the free-gold panel: the Facebook "Like" offer (+5000 cash, paid by appfocus_detector on return from the page)
// shows its button until the page was liked, then the thanks label (state in Stuff.mg_bin_array[2], as button_facebook_like sets it).
[Serializable]
public class facebook_button_update : MonoBehaviour
{
	public GameObject like_button;
	public GameObject thanks_label;

	public virtual void Start()
	{
		InitFreePanel();
	}

	public virtual void OnApplicationFocus(bool focus)
	{
		if (focus)
		{
			InitFreePanel();
		}
	}

	public virtual void InitFreePanel()
	{
		bool liked = Stuff.mg_bin_array[2] == 6527314 || Stuff.mg_bin_array[2] == 4362631 || Stuff.mg_bin_array[2] == 4362622;
		like_button.SetActiveRecursively(!liked);
		thanks_label.SetActiveRecursively(liked);
	}
}
