using UnityEngine;

/// <summary>
/// A click only raises share_screenshot_achievement. Nothing here resets it.
/// </summary>
[System.Serializable]
public class button_achievement_share : MonoBehaviour {
	
	public void OnClick () {
		Stuff.share_screenshot_achievement = true;
	}
}
