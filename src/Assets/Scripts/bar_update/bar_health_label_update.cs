using UnityEngine;

/// <summary>
/// Overwrites the text of the UILabel on this object with a fixed string every frame.
/// </summary>
[System.Serializable]
public class bar_health_label_update : MonoBehaviour {
	public UILabel label;
	
	public void Start() {
		label = GetComponent(typeof(UILabel)) as UILabel;
	}

	public void Update () {
		label.text = "hello";
	}
}
