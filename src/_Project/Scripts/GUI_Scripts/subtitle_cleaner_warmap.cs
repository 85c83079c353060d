/*
 * On the war map, plays subtitles only when no "data" save key exists and the tutorial is
 * unfinished. Each new-subtitle signal shows a background and keeps the text for time_wait
 * seconds, after which both the text and the background are cleared.
 */
using UnityEngine;

[System.Serializable]

public class subtitle_cleaner_warmap : MonoBehaviour {
	
	public UILabel subtitle;
	public Transform subtitle_transform;
	public Transform background;
	/// <summary>
	/// Seconds a subtitle stays visible after each signal; a new signal restarts the full wait, 2.5
	/// s by default.
	/// </summary>
	public float time_wait= 2.5f;
	private float time_wait_count;
	public bool can_play_subtitles;
	
	public virtual void Start () {
		subtitle = (UILabel)GetComponent(typeof(UILabel));
		subtitle_transform = transform;
		
		// If this check fails, subtitles stay disabled, Update does nothing and the new_subtitle
		// flag is never consumed here.
		if(!PlayerPrefs.HasKey("data") && Stuff.tutorial_complete == false){
			can_play_subtitles= true;
		}
		
		// The background starts hidden and only appears when the first signal arrives.
		background.localScale = new Vector2(0, 0);
		
		if(can_play_subtitles == true){
			// Moves the label and the background to y 0 while keeping their x and z, but only when
			// subtitles will play.
			subtitle_transform.localPosition = new Vector3(subtitle_transform.localPosition.x,
			                                               0, subtitle_transform.localPosition.z);
			background.localPosition = new Vector3(background.localPosition.x,
			                                       0, background.localPosition.z);
		}
	}
	
	//-----------------------
	
	public virtual void Update() {
		if(can_play_subtitles == true){
			if(Stuff.new_subtitle == true){
				Stuff.new_subtitle = false;
				background.localScale = new Vector2(700, 200);
				time_wait_count = time_wait;
			}
			
			// Clamped at 0, so once the wait has run out, the text and background are cleared
			// again on every frame.
			time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
			
			if(time_wait_count <= 0){
				subtitle.text = string.Empty;
				background.localScale = new Vector2(0, 0);
			}
		}
	}
}
