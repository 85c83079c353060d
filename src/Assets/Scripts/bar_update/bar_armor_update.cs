using UnityEngine;

[System.Serializable]
public class bar_armor_update : MonoBehaviour {
    public PlayerHealth player_health;
	public UILabel		armor_label;
	public UISlicedSprite sprite_script;
	
	public float 		factor;
	public int			armor_int;
	public bool			visible;
    
	public bar_armor_update () {
		visible = true;
	}
	
    public void Start() {
        player_health = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		sprite_script = GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
    }
	
    public void Update() {
		
	// checks weathter player armor is dead or not to make bar go down to 0
		if ( player_health.armor_hitpoints <= 0 && sprite_script.enabled == true ) {
			sprite_script.enabled = false;
			visible = false;
		} else if ( player_health.armor_hitpoints > 0  && visible == false ) {
			sprite_script.enabled = true;
			visible = true;
		}
		
	// calculates what factor is based off max amount of armor player got
		if ( factor == 0 && Stuff.armor_equipped != null ) {
			factor = 200 / player_health.armor_max;
		}
			

	// uses factor to make bar have specified scale size
		armor_int = (int)player_health.armor_hitpoints;
		// The width freezes at its last value when armor reaches 0. Example: armor_max 100 gives
		// factor 2, and 40 points give x 80.
		if ( player_health.armor_hitpoints > 0 ) {
			Vector3 tempVect;
			
			tempVect = transform.localScale;
			tempVect.x = (player_health.armor_hitpoints * factor);
			transform.localScale = tempVect;
		}
		
	// prints damage numbers under armor bar
		armor_label.text = armor_int + "/" + player_health.armor_max;
		
    }
}
