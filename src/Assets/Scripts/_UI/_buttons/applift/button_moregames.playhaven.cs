using UnityEngine;

/// <summary>
/// The click handler has an empty body, so a click changes no state.
/// </summary>
[System.Serializable]
public class button_moregames_playhaven : MonoBehaviour {
	
	public void OnClick () {
	}
}
