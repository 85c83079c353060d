using UnityEngine;

// Checks to see if player is dead, if not it adjusts the player health bar
// on the player_UI to the correct scale and abount of health 

	[System.Serializable]
public class bar_health_update : MonoBehaviour {
	public PlayerHealth player_health;
	public int			health_int;
	public UILabel		label;
	public UISlicedSprite sprite_script;
	
	public bool			visible;
	public float 		factor;

/// <summary>
/// Starts true, so the re-enable branch runs only after health has first dropped to 0.
/// </summary>
public bar_health_update () {
	visible = true;
}
	
    public void Start() {
        player_health = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		sprite_script = GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
    }
    public void Update() {
	
	// checks weathter player is dead or not to make bar go down to 0
		if ( player_health.health <= 0  ) {
			sprite_script.enabled = false;
			visible = false;
		} else if ( player_health.health > 0  && visible == false ) {
			sprite_script.enabled = true;
			visible = true;
		}
		
	// calculates what factor is based off max amount of health player got
		health_int = (int)player_health.health;
		// Recomputed every frame, so a changed maxHealth applies at once. Example: maxHealth 100
		// gives factor 2, and 50 health scales x to 100.
		factor = 200 / player_health.maxHealth;
		
		Vector3 tempVect;
		
		tempVect = transform.localScale;
		tempVect.x = (player_health.health * factor);
		transform.localScale = tempVect;

	// prints damage numbers under health bar
		label.text = health_int + "/" + player_health.maxHealth;
		
    }
}
