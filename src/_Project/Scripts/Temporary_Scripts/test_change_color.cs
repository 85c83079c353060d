/*
 * Caches the UISprite on the same object in Awake, then tints it opaque black in Start.
 */
using UnityEngine;

[System.Serializable]

public class test_change_color : MonoBehaviour {
	
	public UISprite sprite;
	
	public virtual void Awake () {
		sprite = (UISprite)GetComponent(typeof(UISprite));
	}
	public virtual void Start () {
		sprite.color = new Color(0, 0, 0, 1);
	}
}
