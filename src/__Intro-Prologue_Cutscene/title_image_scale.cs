/*
 * Scales this object at wake to the screen width by half that width; for example, 1280 becomes
 * 1280 by 640, and integer division turns 1281 into 640.
 */
using UnityEngine;



[System.Serializable]



public class title_image_scale : MonoBehaviour {


	public virtual void Awake () {
		Vector3 scale = transform.localScale;
		scale.x = Screen.width;
		transform.localScale = scale;
		scale = transform.localScale;
		scale.y = (Screen.width/2);
		transform.localScale = scale;
	}
}
