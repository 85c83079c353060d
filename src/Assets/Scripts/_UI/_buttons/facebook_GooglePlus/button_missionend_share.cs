using UnityEngine;

/// <summary>
/// A click only raises share_screenshot_missionend. Nothing here resets it.
/// </summary>
[System.Serializable]
public class button_missionend_share : MonoBehaviour {
	
	public void OnClick () {
		Stuff.share_screenshot_missionend = true;
	}
}
