using UnityEngine;

/// <summary>
/// Each frame, disables this object's sliced sprite while its x scale is zero or negative and
/// re-enables it once x is positive.
/// </summary>
[System.Serializable]
public class bar_disable_enable : MonoBehaviour {
	public UISlicedSprite sprite_script;
	
	public void Start () {
		sprite_script = GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
	}
	
	public void Update () {
		// The enabled tests make each branch act only when the state actually changes.
		if ( transform.localScale.x <= 0 && sprite_script.enabled == true ) {
			sprite_script.enabled = false;
		} else if ( transform.localScale.x > 0 && sprite_script.enabled == false ) {
			sprite_script.enabled = true;
		}
	}
}
