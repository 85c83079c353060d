/*
 * At start, sets the x scale to load_time (5), then tweens the scale linearly to (400, 30, 1) over
 * the same 5 seconds.
 */
using UnityEngine;

[System.Serializable]
public class loadbar_scale : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
        var load_time = 5;
        Vector3 size = transform.localScale;
        float size_x = size.x = load_time;
        transform.localScale = size;
        iTween.ScaleTo(gameObject, iTween.Hash("scale", new Vector3(400, 30, 1), "time", load_time, "easetype", iTween.EaseType.linear));
	}
	
	public virtual void Main () {
	}
}
