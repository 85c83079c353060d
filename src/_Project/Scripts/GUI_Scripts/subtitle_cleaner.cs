/*
 * Shows or hides the subtitle label by its scale, following the shared subtitles and pause flags.
 * Each new-subtitle signal starts a countdown of 3 or 5 seconds, and the label's text is wiped
 * when it ends.
 */
using UnityEngine;

[System.Serializable]

public class subtitle_cleaner : MonoBehaviour {
	
	public UILabel subtitle;
	public Transform subtitle_transform;
	private float time_wait_count;
	
	public virtual void Start () {
		subtitle = (UILabel)GetComponent(typeof(UILabel));
		subtitle_transform = transform;
	}
	
	//-----------------------
	
	public virtual void Update() {
		
		if(Stuff.subtitles_on == true){ //(Turn on)
			if(subtitle_transform.localScale.x == 0 && !(Stuff.paused)){
				subtitle_transform.localScale = new Vector2(38, 40);
			}
		}
		
		if(Stuff.subtitles_on == false){ //(Turn off)
			// An x scale of 38 marks the label as shown and 0 as hidden; any other scale is left
			// untouched by these checks.
			if(subtitle_transform.localScale.x == 38){
				subtitle_transform.localScale = new Vector2(0, 0);
			}
		}
		
		if(subtitle_transform.localScale.x == 38 && Stuff.paused == true){ //(Turn off; with Pause)
			subtitle_transform.localScale = new Vector2(0, 0);
		}
	
		if(Stuff.new_subtitle == true){
			Stuff.new_subtitle = false;
			
			// Text longer than 60 characters gets 5 s instead of 3; for example, 61 characters
			// gives 5 s and 60 gives 3 s.
			if(subtitle.text.Length > 60){ //(Longer)
				time_wait_count = 5;
			} else { //(Shorter)
				time_wait_count = 3;
			}
		}
		
		// Clamped at 0, so any text assigned without raising new_subtitle is wiped on the next
		// frame.
		time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
		
		if(time_wait_count <= 0){
			subtitle.text = string.Empty;
		}
	}
	
}
