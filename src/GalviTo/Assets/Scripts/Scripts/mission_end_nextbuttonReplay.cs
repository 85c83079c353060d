/*
 * Button on the mission-end screen that replaces its child label's text with a localized loading
 * message and then loads the war_map scene.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_end_nextbuttonReplay : MonoBehaviour
{
	public UILabel label_text;

	public mission_end_nextbuttonReplay()
	{
	}

	public virtual void Awake()
	{
		label_text = transform.Find("Label").GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void OnClick()
	{
		label_text.text = Language.Get("LOAD_SCREEN_LOADING");
		Application.LoadLevel("war_map");
		return;
	}

	public virtual void Main()
	{
	}
}
