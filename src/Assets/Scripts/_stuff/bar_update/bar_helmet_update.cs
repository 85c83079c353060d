using UnityEngine;

[System.Serializable]
public class bar_helmet_update : MonoBehaviour {

    public PlayerHealth player_health;
	public UILabel		helmet_label;
	public UISlicedSprite sprite_script;

	public float 		factor;
	public int			helmet_int;
	public bool			visible;

	public bar_helmet_update () {
		visible = true;
	}
	
    public void Start() {
        player_health = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		sprite_script = GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
    }
    public void Update() {

	// checks weathter player helmet is dead or not to make bar go down to 0
		if ( player_health.helmet_hitpoints <= 0 && sprite_script.enabled == true ) {
			sprite_script.enabled = false;
			visible = false;
		} else if ( player_health.helmet_hitpoints > 0  && visible == false ) {
			sprite_script.enabled = true;
			visible = true;
		}
		
	// calculates what factor is based off max amount of helmet player got
		if ( factor == 0 && Stuff.helmet_equipped != null ) {
			factor = 200 / player_health.helmet_max;
		}
			
	// uses factor to make bar have specified scale size
		helmet_int = (int)player_health.helmet_hitpoints;
		// At 0 hitpoints the scale keeps its last width, and the disabled sprite hides it.
		// Example: helmet_max 50 gives factor 4, and 25 points give x 100.
		if ( player_health.helmet_hitpoints > 0 ) {
			Vector3 tempVect;
			
			tempVect = transform.localScale;
			tempVect.x = (player_health.helmet_hitpoints * factor);
			transform.localScale = tempVect;
		}
			
	// prints damage numbers under helmet bar
		helmet_label.text = helmet_int + "/" + player_health.helmet_max;
		
    }
}
