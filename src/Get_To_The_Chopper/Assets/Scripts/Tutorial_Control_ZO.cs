/*
 * Runs a scripted tutorial level as a chain of steps. Each Step coroutine plays voice clips on
 * this object's AudioSource with a localized subtitle, shows or hides HUD pieces, and usually ends
 * by setting its StepX_start flag. Update polls those flags every frame against the player's
 * health, rotation and position and against tutorial flags on Stuff and Zombie_Count; when a
 * condition is met it clears the flag and starts the next step, so each transition fires once.
 * Later beats, such as zombie kills and grenade use, are checked every frame on their own one-shot
 * guards rather than through the step flags. Awake hides the HUD and seeds static Stuff values,
 * Start plays the opening lines, and Step_180 writes the player's starting gear into Stuff and
 * loads the war_map scene.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class Tutorial_Control_ZO : MonoBehaviour {
	
	/// <summary>
	/// Replaced in Awake by the Zombie_Count on the object named "_SuperSpawner" when that object
	/// exists; otherwise the inspector value stays. Update reads its tutorial kill flags and
	/// grenade click counter every frame.
	/// </summary>
	public Zombie_Count zombiecount;
	public PlayerHealth player;
	public GameObject fade_black;
	/// <summary>
	/// Replaced in Awake by the music_player on the "MusicPlayer" object when found; only Step_180
	/// uses it.
	/// </summary>
	public music_player musicplayer;
	public GameObject player_transform;
	
	public PlayerWeapons player_weapons;
	public GunScript gun_script;
	public GameObject gun;
	public GameObject stair_blocker;
	public button_equipment grenade_equipscript;
	
	public bool _________________;
	
	public GameObject medkit_button;
	public GameObject grenade_button;
	public GameObject nextgun;
	public GameObject buyammo_button;
	/// <summary>
	/// Arrows point at a HUD control while a step asks the player to use it, and are turned off
	/// once that step is passed.
	/// </summary>
	public GameObject arrow_buyammo;
	public GameObject zombie_killcount;
	
	public GameObject arrow_medkit;
	
	public GameObject rightscreen;
	public GameObject arrow_rightscreen;
	
	public GameObject leftscreen;
	public GameObject arrow_leftscreen;
	
	public GameObject arrow_grenade;
	public UILabel label_zcounter;
	
	public GameObject button180_left;
	public GameObject button180_right;
	public GameObject button180_left_arrow;
	public GameObject button180_right_arrow;
	/// <summary>
	/// Read by Update while Step_045_start is set; nothing in this class sets it, so it must be
	/// written from outside, e.g. by the 180 buttons.
	/// </summary>
	public bool button180_clicked;
	
	public Waypoint gun_waypoint;
	public Waypoint exit_waypoint;
	
	/// <summary>
	/// One-shot guard so the medkit check in Update starts Step_030 only the first time health
	/// reaches 100.
	/// </summary>
	public bool Step_020_end;
	
	/// <summary>
	/// Each flag is set true at the end of its Step coroutine and cleared by Update as soon as the
	/// matching condition is met, before the next coroutine starts. This keeps a step from being
	/// restarted on later frames.
	/// </summary>
	public bool Step_030_start, Step_040_start, Step_045_start, Step_050_start, Step_060_start, Step_070_start, Step_080_start;
	public bool Step_090_start, Step_100_start, Step_110_start, Step_120_played, Step_150_start;
	public bool last_zombie_triggered;
	
	/// <summary>
	/// One-shot guards for the praise lines after the third and fourth zombies die, since the
	/// zombie flags they watch stay readable on every frame.
	/// </summary>
	public bool zombie3rd_A_audioplayed, zombie3rd_B_audioplayed, zombie4th_audioplayed, thatwasbad;
	
	public GameObject down_icon_1, down_icon_2, down_icon_3;
	
	public bool ___________________;
	
	public AudioClip gun_pickup_sound;
	
	public AudioClip okay;
	public AudioClip goodjob;
	public AudioClip greatjob;
	public AudioClip excellentwork;
	
	public AudioClip A_wakeup_A;
	public AudioClip B_wakeup_B;
	public AudioClip C_areyouokay;
	public AudioClip D_haveyoubeenbitten;
	public AudioClip E_here;
	public AudioClip F_useamedkit;
	public AudioClip G_imgonnahelpyou;
	public AudioClip H_butfirstletseemove;
	public AudioClip I_dragrightscreen;
	public AudioClip J_trytowalk;
	public AudioClip K_useleftsidescreen;
	public AudioClip L_gladyoureokay;
	public AudioClip M_nowgofindweapon;
	public AudioClip N_lockload;
	public AudioClip O_zombiehuntingtime;
	public AudioClip P_pushbuttontofire;
	public AudioClip Q_youroutofammo;
	public AudioClip R_usebuttonbuyammo;
	public AudioClip S_yourgunwillreload;
	public AudioClip T_butyoucanalsouse;
	public AudioClip U_tryreloading;
	public AudioClip V_letsgetgoing;
	public AudioClip W_godownstairs;
	public AudioClip X_staysharp;
	public AudioClip Y_shootthatzombie;
	public AudioClip Z_keepgoingdown;
	public AudioClip A_exitistoleft;
	public AudioClip B_carefulhearzombies;
	public AudioClip C_usebuttontoaim;
	public AudioClip D_takeoutzombies;
	public AudioClip E_niceshot;
	public AudioClip F_letskeepgoing;
	public AudioClip G_thiszombielookstough;
	public AudioClip H_timetokickbutt;
	public AudioClip I_usegrenade;
	public AudioClip J_thatwasawesome;
	public AudioClip K_thatwasnotgood;
	public AudioClip L_tryanothergrenade;
	public AudioClip M_nowletsgetbackcamp;

	
	public AudioClip L_180buttons;
	public AudioClip Z_aimweapon;
	public AudioClip Z_manualshooting;
	
	public UILabel subtitle;
	
	/// <summary>
	/// Runs before Start, so every HUD piece and waypoint is hidden before the first narrated line.
	/// The equip[3], equip[5], equip[23] and equip[25] values written here are restored by Step_190
	/// and overwritten by Step_180.
	/// </summary>
	public void Awake(){
		if(GameObject.Find("MusicPlayer"))
			musicplayer = GameObject.Find("MusicPlayer").GetComponent("music_player") as music_player;
		if(GameObject.Find("_SuperSpawner"))
			zombiecount = GameObject.Find("_SuperSpawner").GetComponent("Zombie_Count") as Zombie_Count;
		Stuff.tech_slot_equipped[14] = "23086752";
		Stuff.equip[3] = 1;
		Stuff.equip[23] = 23;
		Stuff.tech_slot_equipped[15] = "47289143";
		Stuff.equip[5] = 1;
		Stuff.equip[25] = 25;
		medkit_button.SetActive(false);
		grenade_button.SetActive(false);
		nextgun.SetActive(false);
		float y;
		y = 400;
		// The buy-ammo button is not deactivated but parked at local y 400; Step_070 moves it to y
		// -60 when the player is told to use it.
		buyammo_button.transform.localPosition = new Vector3(buyammo_button.transform.localPosition.x, y, buyammo_button.transform.localPosition.z);
		arrow_buyammo.SetActive(false);
		zombie_killcount.SetActive(false);
		
		rightscreen.SetActive(false);
		arrow_rightscreen.SetActive(false);
		leftscreen.SetActive(false);
		arrow_leftscreen.SetActive(false);
		button180_left.SetActive(false);
		button180_right.SetActive(false);
		button180_left_arrow.SetActive(false);
		button180_right_arrow.SetActive(false);
		
		// The waypoints stay hidden until Step_050 shows the gun waypoint and Step_130 shows the
		// exit waypoint.
		gun_waypoint.DisplayStyle = Waypoint.Display.None;
		exit_waypoint.DisplayStyle = Waypoint.Display.None;
		
		//Label
		subtitle = GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent("UILabel") as UILabel;
	}
	
	/// <summary>
	/// A coroutine Start. The code before the first yield runs on the first frame; each
	/// WaitForSeconds then spaces the opening lines. Every spoken line follows the same pattern:
	/// set the clip, set the subtitle text from Language.Get, raise Stuff.new_subtitle, then Play.
	/// </summary>
	public IEnumerator Start () {
		// Starting at 20 lets the medkit visibly raise health, and Update's clamp keeps it from
		// ever dropping below this value.
		player.health = 20;
		gun_script.ammoLeft = 0;
		
		Stuff.mg_player_array[10] = 5000;
		
		Stuff.mg_bin_array[4] = 56547;
		Stuff.mg_bin_array[5] = 50987;
		Stuff.selected_item = "3454370";
		
		//Start of tutorial
		yield return new WaitForSeconds(0.6f);
		audio.clip = A_wakeup_A;
		subtitle.text = Language.Get("TUTORIAL_WAKEUP");
		Stuff.new_subtitle = true;
		audio.Play();
		// iTween fades the black overlay to alpha 0 over 3 seconds after a 1 second delay. This
		// overlaps the next clips, because the coroutine only waits 1.7 seconds before moving on.
		iTween.FadeTo(fade_black, iTween.Hash("alpha", 0, "time", 3, "delay", 1, "easetype", iTween.EaseType.easeInOutSine) );
		yield return new WaitForSeconds(1.7f);
		audio.clip = B_wakeup_B;
		subtitle.text = Language.Get("TUTORIAL_WAKEUP");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.4f);
		audio.clip = C_areyouokay;
		subtitle.text = Language.Get("TUTORIAL_AREYOUOKAY");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.4f);
		audio.clip = D_haveyoubeenbitten;
		subtitle.text = Language.Get("TUTORIAL_BITTEN");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.7f);
		audio.clip = E_here;
		subtitle.text = Language.Get("TUTORIAL_HERE");
		Stuff.new_subtitle = true;
		audio.Play();
		// The medkit button appears here, but no arrow_medkit activation is shown in this class;
		// Update hides that arrow when health reaches 100.
		medkit_button.SetActive(true);
		yield return new WaitForSeconds (0.6f);
		audio.clip = F_useamedkit;
		subtitle.text = Language.Get("TUTORIAL_MEDKIT");
		Stuff.new_subtitle = true;
		audio.Play();
	}

	
	public void Update () {
		
		// Clamps health at 20 every frame, so damage during the tutorial never takes the player
		// below the starting value.
		if(player.health < 20) player.health = 20;
		
		//Updates to HUD
		if(zombie_killcount.active)
			label_zcounter.text = string.Empty + zombiecount.level_kills + "/4";
		
		//If medkit is used
		if( player.health >= 100){
			if(!Step_020_end){
				Step_020_end = true;
				arrow_medkit.SetActive(false);
				StartCoroutine(Step_030());
			}
		}

		if( Step_030_start ){
			// Fires once the yaw has turned 2 to 10 degrees either way from 0. For example, yaw 5
			// or 355 passes, while yaw 1 or 359 falls in the dead zone and does not, so a barely
			// touched drag does not count.
			if( ( player_transform.transform.eulerAngles.y > 2 && player_transform.transform.eulerAngles.y < 10 ) || (player_transform.transform.eulerAngles.y < 358 && player_transform.transform.eulerAngles.y > 350)){
				Step_030_start = false;
				StartCoroutine(Step_040());
			}
		}
		
		if( Step_040_start ){
			// Requires the player to stand inside a 1 by 1 unit square, x between -84 and -83 and
			// z between -74 and -73, with all bounds exclusive.
			if(player_transform.transform.position.x < -83 && player_transform.transform.position.x > -84 
				&& player_transform.transform.position.z > -74 && player_transform.transform.position.z < -73 ){
				Step_040_start = false;
				StartCoroutine(Step_045());
			}
		}
		
		if(Step_045_start)
			if(button180_clicked){
				Step_045_start = false;
				StartCoroutine(Step_050());
			}
	
		//When player picks up the gun
		if(Step_050_start)
			if(Stuff.Tutorial_pickup_gun){
				Step_050_start = false;
				StartCoroutine(Step_060());
			}
	
		if(Step_060_start)
			if(Stuff.out_of_ammo){
				// Waits for the current clip to finish so the next step's voice line does not cut
				// it off.
				if(!audio.isPlaying){
					Step_060_start = false;
					StartCoroutine(Step_070());
				}
			}
	
		if(Step_070_start)
			if(Stuff.Tutorial_boughtammo){
				Step_070_start = false;
				// Called directly rather than through StartCoroutine, because Step_080 is a plain
				// method that starts Step_090 itself.
				Step_080();
			}
			
		if(Step_080_start)
			if( gun_script.ammoLeft > 0 && !audio.isPlaying ){
				Step_080_start = false;
				StartCoroutine(Step_090());
			}

		if(Step_090_start)
			if(Stuff.Tutorial_trigger_1stzombie){
				if(!audio.isPlaying){
					Step_090_start = false;
					StartCoroutine(Step_100());
				}
			}
		
		if(Step_100_start){
			if(zombiecount.Tutorial_1stzombie_dead){
				Step_100_start = false;
				StartCoroutine(Step_110());
			}
		}

		if(Step_110_start)
			if(Stuff.Tutorial_trigger_2nd){
				if(!audio.isPlaying){
					Step_110_start = false;
					StartCoroutine(Step_120());
				}
			}

		// Unlike the earlier steps, this check is not gated by a flag set in a previous step, so
		// it reacts to Stuff.Tutorial_trigger_3rd whenever it turns on. Step_120_played is only a
		// one-shot guard.
		if(!Step_120_played)		
			if(Stuff.Tutorial_trigger_3rd){
				if(!audio.isPlaying){
					Step_120_played = true;
					StartCoroutine(Step_130());
				}
			}

		if(zombiecount.Tutorial_3rdZombieA_dead)
			if(!zombie3rd_A_audioplayed){
				zombie3rd_A_audioplayed = true;
				StartCoroutine(Step_140());
			}

		if(zombiecount.Tutorial_3rdZombieB_dead)
			if(!zombie3rd_B_audioplayed){
				zombie3rd_B_audioplayed = true;
				StartCoroutine(Step_150());
			}
		
		// Despite its name, Step_150_start is used here only as a one-shot guard, so Step_160
		// starts once, when both third-stage zombies are dead.
		if(!Step_150_start){
			if(zombiecount.Tutorial_3rdZombieB_dead && zombiecount.Tutorial_3rdZombieA_dead){
				Step_150_start = true;
				StartCoroutine(Step_160());
			}
		}
		
		if(!last_zombie_triggered)
			if(Stuff.Tutorial_trigger_4th){
				last_zombie_triggered = true;
				StartCoroutine(Step_170());
			}
		
		if(zombiecount.Tutorial_4thzombie_dead){
			if(!zombie4th_audioplayed){
				zombie4th_audioplayed = true;
				StartCoroutine(Step_180());
			}
		}
			

		// Any grenade button click since the last frame is consumed by resetting the counter to 0.
		// Each click therefore starts at most one Step_190.
		if(zombiecount.times_grenadebutton_clicked > 0){
			zombiecount.times_grenadebutton_clicked = 0;
			thatwasbad = true;
			arrow_grenade.SetActive(false);
			StartCoroutine(Step_190());
		}
	}//void Update()
	
	/// <summary>
	/// Step_030 runs after the medkit is used. It removes the black overlay, narrates the
	/// look-around lesson, shows the right-screen drag area, and turns on
	/// Stuff.Tutorial_controls_ON before arming the rotation check in Update.
	/// </summary>
	public virtual IEnumerator Step_030() {
		fade_black.SetActive(false);
		yield return new WaitForSeconds(1.2f);
		audio.clip = okay;
		subtitle.text = Language.Get("STORE_OKAY");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(0.7f);
		audio.clip = G_imgonnahelpyou;
		subtitle.text = Language.Get("TUTORIAL_IMGOING");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.6f);
		audio.clip = H_butfirstletseemove;
		subtitle.text = Language.Get("TUTORIAL_BUTFIRST");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(2);
		audio.clip = I_dragrightscreen;
		subtitle.text = Language.Get("TUTORIAL_DRAGRIGHT");
		Stuff.new_subtitle = true;
		audio.Play();
		rightscreen.SetActive(true);
		arrow_rightscreen.SetActive(true);
		Stuff.Tutorial_controls_ON = true;
		Step_030_start = true;
	}//Step_030
	
	/// <summary>
	/// Step_040 swaps the right-screen hint for the left-screen one and clears Stuff.turn_off_stick
	/// before arming the position check.
	/// </summary>
	public virtual IEnumerator Step_040() {
		yield return new WaitForSeconds(1.5f);
		rightscreen.SetActive(false);
		arrow_rightscreen.SetActive(false);
		audio.clip = goodjob;
		subtitle.text = Language.Get("SUBTITLE_PRAISE_JOB");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(0.7f);
		audio.clip = J_trytowalk;
		subtitle.text = Language.Get("TUTORIAL_TRYWALK");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.5f);
		audio.clip = K_useleftsidescreen;
		subtitle.text = Language.Get("TUTORIAL_USELEFT");
		Stuff.new_subtitle = true;
		audio.Play();
		leftscreen.SetActive(true);
		arrow_leftscreen.SetActive(true);
		// Cleared only at this point, so the stick input the flag gates stays off during the
		// look-around lesson.
		Stuff.turn_off_stick = false;
		Step_040_start = true;
	}//Step_040
	
	public virtual IEnumerator Step_045() {
		yield return new WaitForSeconds(1.0f);
		leftscreen.SetActive(false);
		arrow_leftscreen.SetActive(false);
		audio.clip = greatjob;
		subtitle.text = Language.Get("SUBTITLES_PRAISE_GREATJOB");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.0f);
		button180_left.SetActive(true);
		button180_right.SetActive(true);
		button180_left_arrow.SetActive(true);
		button180_right_arrow.SetActive(true);

		audio.clip = L_180buttons;
		subtitle.text = Language.Get("TUTORIAL_BUTTON180");
		Stuff.new_subtitle = true;
		audio.Play();
		// Arms the button180_clicked check in Update. The 180 buttons themselves stay active after
		// Step_050; only their arrows are hidden.
		Step_045_start = true;
	}//Step_045
	
	public virtual IEnumerator Step_050() {
		yield return new WaitForSeconds (0.6f);
		button180_left_arrow.SetActive(false);
		button180_right_arrow.SetActive(false);
		audio.clip = excellentwork;
		subtitle.text = Language.Get("SUBTITLES_PRAISE_EXCELLENT");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.0f);
		audio.clip = L_gladyoureokay;
		subtitle.text = Language.Get("TUTORIAL_GLAD");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.3f);
		audio.clip = M_nowgofindweapon;
		subtitle.text = Language.Get("TUTORIAL_FINDWEAPON");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.5f);
		
		// The gun waypoint is drawn every frame from here on; Update then waits for
		// Stuff.Tutorial_pickup_gun.
		gun_waypoint.DisplayStyle = Waypoint.Display.EveryFrame;
		Step_050_start = true;
	}//void Step_050
	
	/// <summary>
	/// Step_060 gives the player the gun by putting the same GameObject in both weapon slots and
	/// deactivates the stair blocker. It then starts Step_070 directly after 2 seconds instead of
	/// setting Step_060_start.
	/// </summary>
	public virtual IEnumerator Step_060() {
		audio.clip = gun_pickup_sound;
		audio.Play();
		player_weapons.weapons[0] = gun;
		player_weapons.weapons[1] = gun;
		stair_blocker.SetActive(false);
		yield return new WaitForSeconds(0.7f);
		audio.clip = N_lockload;
		subtitle.text = Language.Get("SUBTITLE_LOCKLOAD");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.2f);
		audio.clip = O_zombiehuntingtime;
		subtitle.text = Language.Get("SUBTITLES_WAVE_ZOMBIEHUNT");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(2);
		// Step_070 starts without waiting for Stuff.out_of_ammo.
		StartCoroutine(Step_070());
	}//void Step_060
	
	public virtual IEnumerator Step_070() {
		audio.clip = R_usebuttonbuyammo;
		subtitle.text = Language.Get("TUTORIAL_BUTTONBUYAMMO");
		Stuff.new_subtitle = true;
		audio.Play();
		float y1;
		y1 = -60;
		// Moves the buy-ammo button from its parked y of 400 in Awake to y -60 and points the
		// arrow at it.
		buyammo_button.transform.localPosition = new Vector3(buyammo_button.transform.localPosition.x, y1, buyammo_button.transform.localPosition.z);
		arrow_buyammo.SetActive(true);
		// The buy check is armed only after 3 seconds, so a purchase made during the voice line
		// still counts, because Update reads Stuff.Tutorial_boughtammo once the flag is on.
		yield return new WaitForSeconds(3);
		Step_070_start = true;
	}//Step_070

	public virtual void Step_080(){
		arrow_buyammo.SetActive(false);
		StartCoroutine(Step_090());
	}//void Step_080()
	
	/// <summary>
	/// Step_090 waits 4 seconds, then narrates going downstairs and shows the first down icon when
	/// one is assigned. It arms the first-zombie trigger check before its final wait, so Update can
	/// move on to Step_100 while that wait is still running.
	/// </summary>
	public virtual IEnumerator Step_090() {
		yield return new WaitForSeconds(4);
		audio.clip = V_letsgetgoing;
		subtitle.text = Language.Get("SUBTITLES_GATHER_GETGOING");
		Stuff.new_subtitle = true;
		audio.Play();
		if(down_icon_1)
			down_icon_1.SetActive(true);
		yield return new WaitForSeconds(1.1f);
		audio.clip = W_godownstairs;
		subtitle.text = Language.Get("TUTORIAL_GODOWNSTAIRS");
		Stuff.new_subtitle = true;
		audio.Play();
		Step_090_start = true;
		
		yield return new WaitForSeconds(4);
		// The reminder plays only if the player has not reached the first zombie trigger and no
		// other line is playing, so it never talks over Step_100.
		if(!audio.isPlaying && !Stuff.Tutorial_trigger_1stzombie){
			audio.clip = X_staysharp;
			subtitle.text = Language.Get("SUBTITLE_STAYSHARP");
			Stuff.new_subtitle = true;
			audio.Play();			
		}
	}//IEnum Step_090
	
	/// <summary>
	/// Step_100 shows the kill counter and the aim hint, then arms the first-zombie death check
	/// only after about 5.8 seconds. A kill during those lines is picked up when Update next checks
	/// the flag.
	/// </summary>
	public virtual IEnumerator Step_100() {
		yield return new WaitForSeconds(1);
		audio.clip = Y_shootthatzombie;
		subtitle.text = Language.Get("TUTORIAL_SHOOTZOMBIE");
		Stuff.new_subtitle = true;
		audio.Play();
		zombie_killcount.SetActive(true);
		yield return new WaitForSeconds(1.8f);
		audio.clip = Z_aimweapon;
		subtitle.text = Language.Get("TUTORIAL_AUTOFIRE");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(3);
		
		
		Step_100_start = true;
	}//void Step_100
	
	/// <summary>
	/// Step_110 praises the kill and explains manual fire. The keep-going line plays only when the
	/// previous clip has finished after the 4 second wait.
	/// </summary>
	public virtual IEnumerator Step_110() {
		yield return new WaitForSeconds(1);
		audio.clip = excellentwork;
		subtitle.text = Language.Get("SUBTITLES_PRAISE_EXCELLENT");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.5f);
		audio.clip = Z_manualshooting;
		subtitle.text = Language.Get("TUTORIAL_MANUALFIRE");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(4);
		if(!audio.isPlaying){			
			audio.clip = Z_keepgoingdown;
			subtitle.text = Language.Get("TUTORIAL_KEEPGODOWNSTAIRS");
			Stuff.new_subtitle = true;
			audio.Play();
		}
		// The down icons are optional references, null-checked before use; the same check appears
		// for icons 1 and 3.
		if(down_icon_2)
			down_icon_2.SetActive(true);
		Step_110_start = true;
	}//void Step_110
	
	/// <summary>
	/// Step_120 sets no flag when it ends; the next beat is driven by Update's independent
	/// Tutorial_trigger_3rd check.
	/// </summary>
	public virtual IEnumerator Step_120() {
		yield return new WaitForSeconds(0.3f);
		audio.clip = A_exitistoleft;
		subtitle.text = Language.Get("TUTORIAL_EXITLEFT");
		Stuff.new_subtitle = true;
		audio.Play();
		if(down_icon_3)
			down_icon_3.SetActive(true);
	}//void Step_120
	
	/// <summary>
	/// Step_130 shows the exit waypoint and clears Stuff.turn_off_zoom. After 5 seconds, and again
	/// after another 15, it prompts the player to take out the zombies.
	/// </summary>
	public virtual IEnumerator Step_130(){
		yield return new WaitForSeconds(1);
		audio.clip = B_carefulhearzombies;
		subtitle.text = Language.Get("TUTORIAL_CAREFULHEAR");
		Stuff.new_subtitle = true;
		audio.Play();
		exit_waypoint.DisplayStyle = Waypoint.Display.EveryFrame;
		yield return new WaitForSeconds (3f);
		audio.clip = C_usebuttontoaim;
		subtitle.text = Language.Get("TUTORIAL_BUTTONAIM");
		Stuff.new_subtitle = true;
		audio.Play();
		Stuff.turn_off_zoom = false;
		yield return new WaitForSeconds (5f);
		if(!audio.isPlaying){
			audio.clip = D_takeoutzombies;
			subtitle.text = Language.Get("SUBTITLES_TAKEOUT");
			Stuff.new_subtitle = true;
			audio.Play();
			
		}
		yield return new WaitForSeconds (15f);
		if(!audio.isPlaying)
		if(zombiecount.level_kills < 3){
			audio.clip = D_takeoutzombies;
			subtitle.text = Language.Get("SUBTITLES_TAKEOUT");
			Stuff.new_subtitle = true;
			audio.Play();
		}
	}//void Step_130
	
	/// <summary>
	/// Step_140 and Step_150 are short praise lines that stay silent rather than interrupt a clip
	/// still playing after 0.6 seconds.
	/// </summary>
	public virtual IEnumerator Step_140(){
		yield return new WaitForSeconds (.6f);
		if(!audio.isPlaying){
			audio.clip = E_niceshot;
			subtitle.text = Language.Get("SUBTITLES_PRAISE_NICESHOT");
			Stuff.new_subtitle = true;
			audio.Play();
		}
	}//void Step_140
	
	public virtual IEnumerator Step_150() {
		yield return new WaitForSeconds (0.6f);
		if(!audio.isPlaying){
			audio.clip = greatjob;
			subtitle.text = Language.Get("SUBTITLES_PRAISE_GREATJOB");
			Stuff.new_subtitle = true;
			audio.Play();
		}
	}//void Step_150
	
	/// <summary>
	/// Step_160 plays without an isPlaying check, so it replaces whatever clip is current after its
	/// 3 second wait.
	/// </summary>
	public virtual IEnumerator Step_160() {
		yield return new WaitForSeconds (3);
		audio.clip = F_letskeepgoing;
		subtitle.text = Language.Get("SUBTITLES_PRAISE_KEEPGOING");
		Stuff.new_subtitle = true;
		audio.Play();
	}//void Step_160
	
	/// <summary>
	/// Step_170 narrates the tough final zombie and only then activates the grenade button. Clicks
	/// on it feed zombiecount.times_grenadebutton_clicked, which Update watches.
	/// </summary>
	public virtual IEnumerator Step_170() {
		yield return new WaitForSeconds (1);
		audio.clip = G_thiszombielookstough;
		subtitle.text = Language.Get("TUTORIAL_LOOKSTOUGH");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(2);
		audio.clip = H_timetokickbutt;
		subtitle.text = Language.Get("SUBTITLES_WAVE_KICKBUTT");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds (1.8f);
		audio.clip = I_usegrenade;
		subtitle.text = Language.Get("TUTORIAL_USEGRENADE");
		Stuff.new_subtitle = true;
		audio.Play();
		grenade_button.SetActive(true);
	}//void Step_170
	
	/// <summary>
	/// Step_180 ends the tutorial. It plays the completion lines and mission-complete music, writes
	/// the player's item, weapon, armor, shoe and tech slot entries into Stuff, and then loads
	/// war_map 3 seconds later. The Stuff writes must finish before LoadLevel, because this object
	/// is destroyed with the scene.
	/// </summary>
	public virtual IEnumerator Step_180() {
		yield return new WaitForSeconds (1.2f);
		audio.clip = J_thatwasawesome;
		subtitle.text = Language.Get("SUBTITLES_COMPLETE_AWESOME");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.8f);
		musicplayer.PlayMissionComplete();
		audio.clip = greatjob;
		subtitle.text = Language.Get("SUBTITLES_PRAISE_GREATJOB");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1f);
		audio.clip = M_nowletsgetbackcamp;
		subtitle.text = Language.Get("TUTORIAL_CAMP");
		Stuff.new_subtitle = true;
		audio.Play();
		
		
		Stuff.items_list[2] = "s0"; //revolver
		Stuff.items_check[2] = "357174";
		
		Stuff.items_list[36] = "qv3"; //lab-coat
		Stuff.items_check[36] = "4a7";
		
		//light bionics
		Stuff.items_list[62] = "xqh";
		Stuff.items_check[62] = "q8m";
		//pistol
		Stuff.weapons_equipped[0] = "3454370";

		//Armor
		Stuff.armor_equipped = "7645875";
		//Shoes
		Stuff.shoes_equipped = "32758934";
		//Energy Drink
		Stuff.tech_slot_equipped[14] = "23086752";
		// Overwrites the equip values set in Awake (1 and 25 become 3 and 69, and 1 and 25 become
		// 3 and 75 below), so the tutorial values do not carry into the next scene.
		Stuff.equip[3] = 3;
		Stuff.equip[23] = 69;
		//Bionic Model 1 Agility
		Stuff.tech_slot_equipped[15] = "47289143";
		Stuff.equip[5] = 3;
		Stuff.equip[25] = 75;
		
		yield return new WaitForSeconds(3);
		Application.LoadLevel("war_map");
	}//void Step_180
	
	/// <summary>
	/// Step_190 runs 3 seconds after each grenade click. If the fourth zombie is still alive, it
	/// narrates the miss and restores equip[5] and equip[25] to their Awake values of 1 and 25. It
	/// then calls EquipInit on the grenade equipment script so the player can throw again.
	/// </summary>
	public virtual IEnumerator Step_190() {
		yield return new WaitForSeconds (3);
		if(!zombiecount.Tutorial_4thzombie_dead){
			audio.clip = K_thatwasnotgood;
			subtitle.text = Language.Get("SUBTITLES_FAILED_NOTGOOD");
			Stuff.new_subtitle = true;
			audio.Play();
			yield return new WaitForSeconds(2);
			audio.clip = L_tryanothergrenade;
			subtitle.text = Language.Get("TUTORIAL_TRYANOTHER");
			Stuff.new_subtitle = true;
			audio.Play();
			Stuff.equip[5] = 1;
			Stuff.equip[25] = 25;
			grenade_equipscript.EquipInit();
		}
	}//void Step_190
}
