/*
 * Runs the tutorial as a chain of coroutines and Update checks: each Step coroutine plays a voice
 * clip, reveals a button with its arrow or gives an input its id, and Update polls flags and
 * counters (the pushed flags, kill counts in Stuff, camera yaw, clip count) to end one step and
 * start the next. Awake writes level limits into the static Stuff and finds scene objects, and
 * Start sets drag sensitivity by screen width, clears input ids and launches Step_005 and the
 * music fade. Step_120 marks the tutorial complete and loads the title screen.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Tutorial_Control : MonoBehaviour {
	
	public bool reached_bottom_of_update;
	
	/// <summary>
	/// The spawners on this object read zombie_go and sniper_go before spawning; this class only
	/// sets these flags to true.
	/// </summary>
	public bool zombie_go;
	public bool sniper_go;
	public bool tank_go;
	
	public PlayerHealth player;
	public GameObject playeranim;
	public GameObject fade_black;
	public GameObject music_player;
	public GameObject player_transform;
	public PlayerWeapons player_weapons;
	
	public player_setup playersetup;
	public NGUI_setup_script_Tutorial ngui_setup;
	public GunScript gun_script;
	public Tutorial_Airstrike tutorial_airstrike;
	
	//NGUI_setup_script
	public UILabel loading_label;
	public GameObject medkit_button;
	public GameObject buyammo_button;
	public GameObject reload_button;
	public GameObject shoot_button;
	public GameObject crouch_button;
	public GameObject aim_button;
	public GameObject airstrike_button;
	
	//
	// arrow stuff
	//
	public GameObject arrow_medkit;
	public GameObject arrow_drag;
	public GameObject arrow_buyammo;
	public GameObject arrow_reload;
	public GameObject arrow_shoot;
	public GameObject arrow_crouch;
	public GameObject arrow_aim;
	public GameObject arrow_airstrike;

	//SOUND
	public AudioClip A_getup;
	public AudioClip B_enemy;
	public AudioClip C_medkit;
	public AudioClip D_enemyhostiles;
	public AudioClip E_dragscreen;
	public AudioClip F_nicework;
	public AudioClip G_alertenemy;
	public AudioClip H_shootbutton;
	public AudioClip I_shortbursts;
	public AudioClip J_buyammo;
	public AudioClip K_reload;
	public AudioClip L_goodkill;
	public AudioClip M_sniper;
	public AudioClip N_crouch;
	public AudioClip O_barrier;
	public AudioClip P_aim;
	
	public AudioClip P2_takeoutsniper;
	
	public AudioClip Q_sniperdown;
	public AudioClip R_enemeytank;
	public AudioClip S_dodamage;
	public AudioClip T_airstrike;
	public AudioClip U_allclear;
	public AudioClip V_goodjob;
	public AudioClip bombsaway;
	
	
	//
	// INPUTS
	//
	public InputItem input_mouse_x;
	public InputItem input_mouse_y;
	public InputItem input_crouch;
	public InputItem input_fire1;
	public InputItem input_aim;
	public InputItem input_reload;
	public InputItem input_switchweapon;
	
	
	//
	// STATES
	//
	public bool set_health;
	
	/// <summary>
	/// The start flags arm a wait that Update polls, and the end flags stop an Update block from
	/// running again.
	/// </summary>
	public bool Step_020_start;
	public bool Step_020_end;
	
	/// <summary>
	/// This class only reads the pushed flags; Update checks them every frame.
	/// </summary>
	public bool medkit_pushed;

	public bool Step_030_start;
	public bool Step_030_end;
	
	public bool firebutton_pushed;
	
	public bool Step_040_end;
	
	public bool Step_050_start;
	public bool Step_050_end;
	
	public bool buyammo_pushed;
	
	public bool Step_060_end;
	
	public bool Step_070_start;
	
	public bool reload_pushed;
	
	public bool Step_070_end;
	
	public bool Step_080_start;
	
	public bool crouch_pushed;
	
	public bool Step_080_end;
	
	public bool aim_pushed;
	
	public bool Step_090_end;
	
	public bool airstrike_pushed;
	
	public bool Step_100_end;
	
	public bool stop_music;
	
	public Drag mousex;
	public Drag mousey;
	
/// <summary>
/// Stuff is static, so these caps are what the spawners' Update reads; total_enemies of 5 limits
/// infantry and sniper spawns combined, since both add to Stuff.total_enemy_spawns.
/// </summary>
public virtual void  Awake (){
		//LEVEL INFO
		Stuff.location = "ruined_city";
		Stuff.mission_type = "TUTORIAL";
	
		Stuff.zombies_onscreen = 2;
		Stuff.snipers_onscreen = 1;
		Stuff.vehicles_onscreen = 1;
		Stuff.aircraft_onscreen = 0;
		
		Stuff.total_enemies = 5;
		
		// If a name or path is missing from the scene, Find returns null and the GetComponent call
		// throws.
		player = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
		
		player_transform = GameObject.Find("Player");
		
		player_weapons = (PlayerWeapons)GameObject.Find("Player/Weapon Camera").GetComponent(typeof(PlayerWeapons));
		playersetup = (player_setup)GameObject.Find("INIT").GetComponent(typeof(player_setup));
		ngui_setup = (NGUI_setup_script_Tutorial)GameObject.Find("NGUI_setup").GetComponent(typeof(NGUI_setup_script_Tutorial));
		
		// Tutorial_Airstrike sits on this same object; Step_110 later sets its airstrike flag.
		tutorial_airstrike = (Tutorial_Airstrike)GetComponent(typeof(Tutorial_Airstrike));
		
		music_player = GameObject.Find("MusicPlayer");
		
		mousex = (Drag)GameObject.Find("Manager/InputManager/MouseX").GetComponent(typeof(Drag));
		mousey = (Drag)GameObject.Find("Manager/InputManager/MouseY").GetComponent(typeof(Drag));
}

/*
 * NOTE: It has to be done this way because mobile is weird, please don't mess with it!!! :)
 */
public virtual void  Start (){
		
	// Wider screens get lower drag sensitivity: above 1400 px it is 1, below 1000 px it is 2.5,
	// and 1000 to 1400 inclusive gets 2, so a 1280 px screen ends up with 2.
	if (Screen.width > 1400)
	{
		mousex.sensitivity = 1;
		mousey.sensitivity = 1;
	}
	else if (Screen.width < 1000)
	{
		mousex.sensitivity = 2.5f;
		mousey.sensitivity = 2.5f;
	}
	else
	{
		mousex.sensitivity = 2;
		mousey.sensitivity = 2;
	}
	
	//INPUTS
	input_mouse_x.id = "";
	input_mouse_y.id = "";
	input_crouch.id = "";
	input_fire1.id = "";
	input_aim.id = "";
	input_reload.id = "";
	input_switchweapon.id = "";
	
	// Step_005 starts the chain; each coroutine either starts the next one itself or sets a flag
	// that Update turns into the next step.
	StartCoroutine(Step_005());
	
	// Runs alongside the steps and fades the music out after five seconds.
	StartCoroutine(FadeSounds());

}

public virtual void  Update (){

	// The first frame health reads 100 it is dropped to 20, and set_health keeps this to one time.
	if (!set_health && player.health == 100)
	{
		player.health = 20;
		set_health = true;
	}
	//disable this
	if (player.health >= 20)
	{
	}
	else
	{
		// From then on health is lifted back to 20 every frame, so it never stays below 20.
		player.health = 20;
	}
	
///////////////////////////////////////////
// _______ _
//(_______) |
 //_______| |____ ____ _____ ____
//|  ___  |  _ \  _ (____ |  _ \
//| |   | | | | | | ___ | |_| |
//|_|   |_|_| |_|_| \_____|  __/
//                       |_|
	if (medkit_pushed && !Step_020_end)
	{
		// The pushed flag stays true across frames, so the end flag is what makes this block fire
		// once.
		Step_020_end = true;
		
		//turn off arrow
		arrow_medkit.SetActive(false);
		
		StartCoroutine(Step_030());
	}
	
///////////////////////////////////////////
//  _____
//(____ |
//    \| | ____ _____ ____
// ____) )/ ___|____ | |_| |
//(____/|_|   / ___ |  __/
	//WAIT FOR PLAYER TO LOOK AROUND
	if (Step_030_start)
	if (player_transform.transform.eulerAngles.y > 16
	|| player_transform.transform.eulerAngles.y < 14)
	{
		// Any yaw outside the 14 to 16 degree band counts as having looked around, so yaw 15 keeps
		// waiting and yaw 20 moves on; clearing the start flag keeps Step_040 from starting twice.
		Step_030_start = false;
		StartCoroutine(Step_040());
	}
	
///////////////////////////////////////////
// _  _ _ _
//| || | | |
//| || | | |____ ____
//| \_/ ) |  _ \ ___ |
//|___/|_|_| | | ____|
//          |_| .__)
//

	//Trigger the ZOMBIE SPAWNER
	if (firebutton_pushed && !Step_040_end)
	{
		// Ending this step arms the next block, which waits for ammo use or kills.
		Step_040_end = true;
		
		//turn off arrow
		arrow_shoot.SetActive(false);
		
		//setup for next step when player gets close to ZOMBIE
		Step_050_start = true;
	}

///////////////////////////////////////////
// _  _ _ _
//| || | | |
//| || | | |____ ____
//| \_/ ) |  _ \ ___ |
//|___/|_|_| | | ____|
//  ___)   _/| ____|
// (____  |__)_____)
//
	if (Step_050_start && !Step_050_end)
	if (gun_script.clips < 20 || Stuff.level_infantry_kills == 2)
	{
		// Ends when clips drops below 20 or two infantry kills are counted, whichever comes first;
		// Step_060 branches on which one.
		Step_050_end = true;
		StartCoroutine(Step_060());

	}

///////////////////////////////////////////
// _  _ _ _
//| || | | |
//| || | | |____ ____
//| \_/ ) |  _ \ ___ |
//|___/|_|_| | | ____|
// _____) )___ ____ ___
//|  ___/ ___ |  _ / _ \
//| |   | ____| | | |_| |
//|_|   |_____)_| |\___/

	//NOTE :::::::::::::: THIS GOES HERE
	if (Stuff.level_infantry_kills == 2 && Step_050_end)
	{
		// Raising the counter to 3 stops this block from repeating, and 3 is the value the sniper
		// block waits for; Step_060 can also set it to 3.
		Stuff.level_infantry_kills = 3;
		
		StartCoroutine(Step_065());


		

	
	}
	
///////////////////////////////////////////
// _  _ _ _
//| || | | | _____  ____ 
//| || | | || ___ |/ ___)
//| \_/ ) || ____| |
 //\___/ \_)_____)_|

 	//BUY AMMO PREP
	if (buyammo_pushed && !Step_060_end)
	{
		Step_060_end = true;
		
		//turn off arrow
		arrow_buyammo.SetActive(false);
		
		StartCoroutine(Step_070());
	}
///////////////////////////////////////////




///////////////////////////////////////////
//  ______
// / _____)
// ( (____ ____ _____ ____ ____
  //\____ \  _ (____ |  _ \|  _ \
  //_____) ) | | / ___ | | | | | |
 //(______/|_| |_\_____| ||_/|_|
	//                 |_|

	//HOLD FIRE BUTTON, Confirm Reload
	if (reload_pushed && Step_070_start)
	{
		// Step_070_start is only true after Step_070 has shown the reload arrow, so this hides
		// that arrow once reload is pushed.
		arrow_reload.SetActive(false);
		Step_070_start = false;
	}
	
	//disable arrow, Buy ammo, turn on arrow, and reload button
	if (reload_pushed && !Step_070_end)
	{
		// This block does not wait for Step_070_start, so a reload pushed before the arrow appears
		// still ends the step.
		Step_070_end = true;
		arrow_reload.SetActive(false);
	}


///////////////////////////////////////////
//  ___
// / __)
//( (__ ___  ____ ___   ___ ____ ____
// \__ ) _ \|  _ / _ \ / _ |  _ \ ___)
//___) | |_| | | | |_| | |_| | | ____|
//\___)___/|_|  \___/ \___/|_| |_____)
	//Trigger the sniper spawn
	if (Step_070_end && Stuff.level_infantry_kills == 3 && Step_080_start == false)
	{
		// The sniper stage needs the reload step done and the infantry counter at 3; setting
		// Step_080_start makes it start once.
		Step_080_start = true;
		StartCoroutine(Step_080());
	}

///////////////////////////////////////////
//  ___                  ___
// / __)            _   / __)
//| |__ ___  _   _ _| |_| |__ ____
//|  __) ___|| | | (_   _)  __) ___)
//| | | ____|| |_| | | |_| |  | |
//|_|  \_____) ____| \__)_|  |_|
  //         |_____|


	//HOLD FIRE BUTTON, Confirm Crouch
	if (crouch_pushed && !Step_080_end)
	{
		Step_080_end = true;
		
		arrow_crouch.SetActive(false);
		
		StartCoroutine(Step_090());
	}
	
///////////////////////////////////////////
//   _
//  / \
// / _ \  ___ ____
//| |_| |/___)  _ \
//|  _  |___ | |_| |
//|_| |_(___/| ___/
//           |_|
	//HOLD FIRE BUTTON, Confirm AIM
	if (aim_pushed && !Step_090_end)
	{
		Step_090_end = true;
		
		arrow_aim.SetActive(false);
		
		StartCoroutine(Step_095());
	}


///////////////////////////////////////////
// _______
//(_______    _
 //  ___) | | ____ ____
 // |___ | |/ ___) _ \
 //_____| | ( (__| |_| |
//(_______|_|\____)___/
	//HOLD FIRE BUTTON, Sniper Kill
	if (Stuff.level_sniper_kills == 1)
	{
		// When the sniper kill count reaches 1 it is bumped to 2, so Step_100 starts only once.
		Stuff.level_sniper_kills = 2;
		StartCoroutine(Step_100());
	}

///////////////////////////////////////////
 //______   _
//(_____ \ (_)
 //_____) )  _ ____ ___
//|  ____/| |  _ / _ \
//| |     | | | | |_| |
//|_|     |_|_| |\___/

	//HOLD FIRE BUTTON, Activate airstrike button
	if (airstrike_pushed && !Step_100_end)
	{
		Step_100_end = true;
		
		arrow_airstrike.SetActive(false);

		StartCoroutine(Step_110());
	}

///////////////////////////////////////////
//_____   ____ ____ _____  ____
//| ___ | / _  )  _ (____ |/ ___)
//| ____|( (/ /| | | / ___| |
//|_____)\____)_| |_\_____|_|
	//HOLD FIRE BUTTON, Airship kill
	if (Stuff.level_vehicle_kills == 1)
	{
		// Same pattern as the sniper kill: bumping to 2 keeps Step_120 from starting again.
		Stuff.level_vehicle_kills = 2;
		StartCoroutine(Step_120());
	}
	
	// Turns true after the first full pass through Update.
	if (!reached_bottom_of_update)
	reached_bottom_of_update = true;
}

///////////////////////////////////////////
/* _____ _
(_____)   |      _
 _____   __ _ ____ ____| |_   ____ _____   ____
|  ___) / _  |  _ | _ |  _) / _  | ___ | / _  )
| |    ( ( | | | || | | |__( (/ /| ____// (/ /
|_|     \_||_|_| || |_|\___)____)_____)\____)
/    (_____) */
///////////////////////////////////////////

public virtual IEnumerator Step_005 (){
	// After a 1 s pause the get-up animation starts while the black overlay fades to clear over 3
	// s, following a 1 s delay.
	yield return new WaitForSeconds (1);
	
	playeranim.animation.Play("get_up_start");
	
	iTween.FadeTo(fade_black, iTween.Hash("alpha", 0, "time", 3, "delay", 1, "easetype", iTween.EaseType.easeInOutSine));
	
	StartCoroutine(Step_010());
}

public virtual IEnumerator Step_010 (){
	// The fade ends 4 s after Step_005 starts it (1 s delay plus 3 s), so waiting 4.5 s destroys
	// fade_black 0.5 s after it is fully clear.
	yield return new WaitForSeconds (4.5f);
	Destroy(fade_black);
	
	//set audio volume
	audio.volume = 1;
	
	//Play audio A_getup
	audio.clip = A_getup;
	audio.Play();
	yield return new WaitForSeconds (2);
	
	//Play animation
	playeranim.animation.Play("get_up");
	yield return new WaitForSeconds (2);
	
	//Play audio B_enemy
	audio.clip = B_enemy;
	audio.Play();
	yield return new WaitForSeconds (5.6f);
	
	// Step_020 is a plain method, so the chain stops here until Update sees medkit_pushed and
	// starts Step_030.
	Step_020();
}


public virtual void Step_020 (){
	//Play audio C_medkit
	audio.clip = C_medkit;
	audio.Play();
	
	arrow_medkit.SetActive(true);
	medkit_button.SetActive(true);
}


/// <summary>
/// Ends by arming Step_030_start rather than starting Step_040, so the yaw check in Update decides
/// when to go on.
/// </summary>
public virtual IEnumerator Step_030 (){
	//wait and show audio files: medkit
	yield return new WaitForSeconds (0.8f);
	audio.clip = D_enemyhostiles;
	audio.Play();
	yield return new WaitForSeconds (4.5f);
	
	//show arrow_drag
	arrow_drag.SetActive(true);
	
	//show audio drag screen
	audio.clip = E_dragscreen;
	audio.Play();
	
	//input_mouse_x and input_mouse_y, activate,
	//this will trigger mouseX and mouseY input
	input_mouse_x.id = "Mouse X";
	input_mouse_y.id = "Mouse Y";
	
	//SET YIELD: IF Euler angle is around, continue ON!!!!
	Step_030_start = true;
}

public virtual IEnumerator Step_040 (){
	//deactivate drag_arrow
	yield return new WaitForSeconds (1.5f);
	
	
	arrow_drag.SetActive(false);
	
	//shout Nice work! Look ahead!
	audio.clip = F_nicework;
	audio.Play();
	yield return new WaitForSeconds (1.4f);
	
	audio.clip = G_alertenemy;
	audio.Play();

	yield return new WaitForSeconds (2);
	
	//Trigger enemy to come escape from enclosure here
	zombie_go = true;
	
	yield return new WaitForSeconds (2);
	
	audio.clip = H_shootbutton;
	audio.Play();
	
	
	//move reload button outside the screen region
	int ypos = -60;
	// Vector3 is a struct, so the copy gets y set to -60 and is then written back; x and z stay as
	// they were.
	Vector3 reload_button_pos = reload_button.transform.localPosition;
	reload_button_pos.y = ypos;
	reload_button.transform.localPosition = reload_button_pos;
	
	
	//Switch to rifle to test firing
	Stuff.weapons_equipped[0] = "3454370";
	// Both equipped slots get the same weapon id before WeaponLoadout is called.
	Stuff.weapons_equipped[1] = "3454370";
	
	playersetup.WeaponLoadout();
	
	//force load up reload button here
	
		arrow_shoot.SetActive(true);
		shoot_button.SetActive(true);
		
		// Fire and reload inputs are enabled together here, though the reload arrow only appears
		// in Step_070.
		input_fire1.id = "Fire1";
		input_reload.id = "Reload";
		
		//run this script
		StartCoroutine(ngui_setup.SetupControls());

	yield return new WaitForSeconds (2);
	//Shout LOCK AND LOAD! 3,2,1, fire away, take em out
	audio.clip = I_shortbursts;
	audio.Play();
}

public virtual IEnumerator Step_060 (){
	// Reached after two kills or after clips fell below 20; only the kill case praises first,
	// waiting 2 s in total before revealing buy ammo.
	if (Stuff.level_infantry_kills == 2)
	{
		yield return new WaitForSeconds (0.5f);
		audio.clip = L_goodkill;
		audio.Play();
		
		yield return new WaitForSeconds (1.5f);

		//reveal buy ammo
		arrow_buyammo.SetActive(true);
		buyammo_button.SetActive(true);
		
		audio.clip = J_buyammo;
		audio.Play();
		
		

		// Update may already have set the counter to 3 for this same kill.
		Stuff.level_infantry_kills = 3;
	}
	else
	{
		
		arrow_buyammo.SetActive(true);
		buyammo_button.SetActive(true);
		
		audio.clip = J_buyammo;
		audio.Play();
	}
}

public virtual IEnumerator Step_065 (){
	yield return new WaitForSeconds (0.5f);

	// The praise clip starts only if nothing is playing, so it does not cut off a clip that is
	// already running, such as the one from Step_060.
	if (!audio.isPlaying)
	{
		audio.clip = L_goodkill;
		audio.Play();
	}
}


public virtual IEnumerator Step_070 (){
	yield return new WaitForSeconds (0.5f);
	//disable arrow, Buy ammo, turn on arrow, and reload button
	arrow_reload.SetActive(true);
	// Update watches this flag to hide the reload arrow once reload is pushed.
	Step_070_start = true;
	
	audio.clip = K_reload;
	audio.Play();

}

public virtual IEnumerator Step_080 (){

	yield return new WaitForSeconds (0.2f);
	//Create SNIPER
	sniper_go = true;
	
	yield return new WaitForSeconds (2);
	
	audio.clip = M_sniper;
	audio.Play();
	
	yield return new WaitForSeconds (2);

	audio.clip = N_crouch;
	audio.Play();

	arrow_crouch.SetActive(true);
	crouch_button.SetActive(true);
	
	input_crouch.id = "Crouch";
	
	// SetupControls is started again each time a new input id is set, as in Step_040 and Step_090.
	StartCoroutine(ngui_setup.SetupControls());
}

public virtual IEnumerator Step_090 (){
	yield return new WaitForSeconds (1);
	audio.clip = O_barrier;
	audio.Play();
	
	yield return new WaitForSeconds (3.5f);
	
	audio.clip = P_aim;
	audio.Play();
	
	arrow_aim.SetActive(true);
	aim_button.SetActive(true);
	
	input_aim.id = "Aim";
	
	StartCoroutine(ngui_setup.SetupControls());
}

public virtual IEnumerator Step_095 (){
	yield return new WaitForSeconds (4);

	// The reminder plays only if no sniper has been killed during the 4 s wait.
	if (Stuff.level_sniper_kills == 0)
	{
		audio.clip = P2_takeoutsniper;
		audio.Play();
	}
}

public virtual IEnumerator Step_100 (){
	yield return new WaitForSeconds (0.6f);
	audio.clip = Q_sniperdown;
	audio.Play();
	
	yield return new WaitForSeconds (2.3f);

	audio.clip = R_enemeytank;
	audio.Play();
	
	//SET YIELD:
		tank_go = true;
	//Trigger Tank Spawn
	
	yield return new WaitForSeconds (6);

	audio.clip = S_dodamage;
	audio.Play();
	
	yield return new WaitForSeconds (3);

	audio.clip = T_airstrike;
	audio.Play();
	
	arrow_airstrike.SetActive(true);
	airstrike_button.SetActive(true);
}

public virtual IEnumerator Step_110 (){
	audio.clip = bombsaway;
	audio.Play();
	
	yield return new WaitForSeconds (1);
	
	// After this, Update starts Step_120 once Stuff.level_vehicle_kills reaches 1.
	tutorial_airstrike.airstrike = true;
}

public virtual IEnumerator Step_120 (){
	
	stop_music = true;
	
	yield return new WaitForSeconds (3);

	audio.clip = U_allclear;
	audio.Play();
	
	music_player.audio.Stop();
	// Volume goes back to 1 at pitch 1 over 0.3 s, undoing the fade to 0 from FadeSounds.
	iTween.AudioTo(music_player, 1.0f, 1.0f, 0.3f);
	
	Stuff.tutorial_complete = true;
	
	yield return new WaitForSeconds (1.5f);

	audio.clip = V_goodjob;
	audio.Play();
	
	yield return new WaitForSeconds (4);
	
	loading_label.text = "Loading...";
	// Stuff is static, so this weapon id carries into the title screen scene.
	Stuff.weapons_equipped[1] = "15143";
	
	// The scene loads 8.5 s after Step_120 starts (3 + 1.5 + 4 s of waits).
	Application.LoadLevel("title_screen");
}

public virtual IEnumerator FadeSounds(){
	yield return new WaitForSeconds (5);
	// Takes the music volume to 0 over 5 s at pitch 1, beginning 5 s after Start.
	iTween.AudioTo(music_player, 0, 1.0f, 5);
}
}
