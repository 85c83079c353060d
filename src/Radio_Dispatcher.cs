/*
 * Plays the radio voice for a level through the AudioSource on this object. It picks clips from
 * its fields and, for most lines, writes a localized subtitle to a UILabel and raises
 * Stuff.new_subtitle. Start resets shared Stuff flags, works out the defend thresholds and starts
 * one intro coroutine chosen by Stuff.mission_type. Update then polls Stuff counters and flags,
 * player health and the timer every frame, and starts a line when a counter rises or a flag is
 * set, usually only while nothing is playing. Coroutines space multi-part lines with fixed waits.
 * Stuff.radio_busy is set by longer sequences and cleared by TakeaBreath, and while it is set the
 * advice, sniper, jet and tank alerts and the praise lines stay quiet.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Radio_Dispatcher : MonoBehaviour
{
	
	/// <summary>
	/// Awake fills these three references by looking objects up in the scene, so any values set in
	/// the inspector are replaced.
	/// </summary>
	public PlayerHealth player;
	public level_INIT levelInit;
	public timer timer_ref;
	
	//intro for approaching
	public AudioClip[] approaching_intro = new AudioClip[3];
	//end for approaching
	public AudioClip[] approaching_end = new AudioClip[3];
	//content for specific enemy approaching
	public AudioClip approaching_content_soldier;
	public AudioClip approaching_content_aircraft;
	public AudioClip approaching_content_tanks;
	public AudioClip approaching_content_boss;
	/// <summary>
	/// Shared random roll that several sections of Update overwrite. SayPraise reads it one second
	/// after it is started and plays only when it is 0, so the last value written before then
	/// decides whether a queued praise line plays.
	/// </summary>
	public int random_choice = 0;
	/// <summary>
	/// True while the intro/content/end approach sequence runs, until TakeaBreath clears it. The
	/// last-enemies status reports also clear it, because SayPraise plays nothing while it is set.
	/// </summary>
	public bool play_approach = false;
	/// <summary>
	/// Current stage of the approach sequence, one of "intro", "content" or "end". Update advances
	/// it together with played_step.
	/// </summary>
	public string play_approach_mode = "intro";
	
	//wave intro
	public AudioClip[] wave_intro = new AudioClip[4];
	/// <summary>
	/// wave_intro is indexed with Random.Range(0,4), so it needs at least four entries.
	/// last_wave_select keeps the second intro line different from the first.
	/// </summary>
	public int wave_select = 0;
	public int last_wave_select = 0;
	
	//praise
	public AudioClip[] praise_headshot = new AudioClip[2];
	/// <summary>
	/// Both praise arrays are indexed with Random.Range(0,2), so each needs two entries.
	/// </summary>
	public AudioClip[] praise_infantry_kill = new AudioClip[2];
	
	//out of ammo
	public AudioClip outofammo;
	/// <summary>
	/// Limits the reload line to one play per out-of-ammo spell. Update clears it as soon as
	/// Stuff.out_of_ammo goes false.
	/// </summary>
	public bool outofammo_played = false;
	
	//soldier down
	public AudioClip soldier_down;
	/// <summary>
	/// Set once, the first time health reaches zero; nothing in this component clears it.
	/// </summary>
	public bool soldier_down_played = false;
	
	//failed
	public AudioClip mission_failed;
	/// <summary>
	/// SayMissionFailed indexes this with Random.Range(0,4), so it needs four entries.
	/// </summary>
	public AudioClip[] mission_failed_end = new AudioClip[4];
	/// <summary>
	/// Keeps the player-death failure sequence from starting more than once.
	/// </summary>
	public bool mission_failed_intro_played = false;
	
	//complete
	public AudioClip[] mission_complete = new AudioClip[6];
	/// <summary>
	/// Entries 0-2 go with low health (or, in DEFEND, high enemy points) and entries 3-5 with the
	/// opposite case. Update picks within each half with Random.Range, so all six entries are
	/// needed.
	/// </summary>
	public bool mission_complete_played = false;
	
	//advice health
	public AudioClip[] advice = new AudioClip[4];
	/// <summary>
	/// advice_played covers the first advice below 50 health, and advice_played2 the critical
	/// advice at 20 or less. Both reset when health climbs back to 50 or more.
	/// </summary>
	public bool advice_played = false;
	public bool advice_played2 = false;
	public int select_advice = 0;

	//status
	public AudioClip[] status = new AudioClip[7];
	/// <summary>
	/// Progress through the status ladder: 1 after the quarter report, 2 after halfway, and 3 to 7
	/// for the five-to-one-remaining lines. Only the values 0 and 1 gate a branch.
	/// </summary>
	public int status_steps = 0;
	/// <summary>
	/// Raised when a quarter or halfway status line starts. On the next frame it stops the approach
	/// sequence from advancing and is then cleared.
	/// </summary>
	public bool next_kill_report_status = false;
	
	//mission type clear
	public AudioClip objective_1st; //i will give you a full report - soldier
	public AudioClip objective_2nd;//do whats neccessary
	public AudioClip objective_sniper;//sniper has overwatch, eliminate
	public AudioClip objective_tank;
	public AudioClip objective_aircraft;
	public AudioClip objective_boss;
	
	//defend
	public AudioClip objective_defend; //hold position
	
	//alert
	public AudioClip alert_contact;
	/// <summary>
	/// Indexed with Random.Range(0,2), so two entries are needed.
	/// </summary>
	public AudioClip[] sniper_on_roof = new AudioClip[2];
	public AudioClip takeout_aircraft;
	public AudioClip takeout_tank;
	
	//time
	public AudioClip time_intro; //UAV can't confirm until they are close to bomb target.
	public AudioClip bombers_intro;
	public AudioClip time_60;
	public AudioClip time_30;
	public AudioClip time_15;
	public AudioClip time_10;
	public AudioClip time_5;
	/// <summary>
	/// Once-only guards for the 15 s and 10 s bomber warnings; Start resets them.
	/// </summary>
	public bool time_15_said = false;
	public bool time_10_said = false;
	/// <summary>
	/// Stage of the TIME-mission bomber warnings. 0 waits for the 60 s window, 1 queues the 60 s
	/// follow-up, 2 waits for the 30 s window, 3 queues its follow-up, and 4 means both are done.
	/// </summary>
	public int timer_step = 0;
	/// <summary>
	/// Once-only guard for the final five-second line.
	/// </summary>
	public bool countdown_played = false;
	
	//kills confirm
	public AudioClip confirm_sniper;
	public AudioClip confirm_aircraft;
	public AudioClip confirm_tank;
	
	//etc
	public bool play_radio = false;
	/// <summary>
	/// Stage of the approach sequence: 0 idle, 1 after intro, 2 after content, and 3 after end
	/// until TakeaBreath resets it to 0. The approach triggers in Update fire only at 0.
	/// </summary>
	public int played_step = 0;
	/// <summary>
	/// Last intro and end indices picked. The re-roll loops in Update retry until the new index
	/// differs, so that path never plays the same intro or end twice in a row. Both start at 0, so
	/// the first pick is 1 or 2.
	/// </summary>
	public int selected_number_intro = 0;
	public int selected_number_end = 0;
	public int last_selected_number_intro = 0;
	public int last_selected_number_end = 0;
	/// <summary>
	/// Lets only the first approach of a level choose between the full sequence and the short
	/// contact call. Start sets it and that first approach clears it.
	/// </summary>
	public bool first_say = true;
	/// <summary>
	/// Last totals read from the matching Stuff counters. A line is triggered when the Stuff value
	/// rises above the stored total, which is then set to the new value, so several kills between
	/// checks give a single line.
	/// </summary>
	public int current_infantry_kills = 0;
	public int current_headshots = 0;
	public int current_sniper_kills = 0;
	public int current_aircraft_kills = 0;
	public int current_tank_kills = 0;
	
	//defend alert
	public AudioClip defend_1st_message; //as you start fighting boss units say soldier is now under direct enemy fire
	public bool defend_1st_message_said = false;
	
	public AudioClip defend_1st_alert; //first alert battle beginning
	public bool defend_1st_alert_said = false;
	
	public AudioClip defend_2nd_alert; //halfway through
	public bool defend_2nd_alert_said = false;
	
	public AudioClip defend_3rd_alert; //last stand
	public bool defend_3rd_alert_said = false;
	
	public AudioClip defend_last_stand;
	public bool defend_last_stand_said = false;
	
	/// <summary>
	/// Enemy-point thresholds that Start computes for the DEFEND alerts and the DEFEND completion
	/// line.
	/// </summary>
	public int defend_points_half = 0;
	public int defend_points_3quarter = 0;
	
	/// <summary>
	/// Set by a headshot and cleared only when SayPraise actually plays. While it is set, the
	/// infantry-kill praise branch is skipped.
	/// </summary>
	public bool was_headshot = false;
	
	//subtitles
	public UILabel subtitle;
	/// <summary>
	/// Text held for SayPraise, which shows it only if the delayed line actually plays. The value
	/// last written before the delay ends is the one shown.
	/// </summary>
	public string praise_subtitle;

	/// <summary>
	/// Looks up the player health, level INIT, timer and subtitle label by object name or hierarchy
	/// path. Each named object must exist when Awake runs: GameObject.Find returns null for a
	/// missing name, and the chained GetComponent call then throws.
	/// </summary>
	public virtual void  Awake (){
		
		player = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		levelInit = GameObject.Find("INIT").GetComponent(typeof(level_INIT)) as level_INIT;
		timer_ref = GameObject.Find("Timer").GetComponent(typeof(timer)) as timer;
		subtitle = GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent(typeof(UILabel)) as UILabel;

	}
	
	/// <summary>
	/// Copies the voice volume setting to the AudioSource. Start repeats this every 0.5 s, so a
	/// changed setting is heard within half a second.
	/// </summary>
	public virtual void  UpdateVolume (){
		audio.volume = Stuff.volume_voice * 1;
	}

	/// <summary>
	/// Clears the Stuff alert flags, radio_busy and the step counters before Update can queue any
	/// line, then derives the thresholds and starts the intro.
	/// </summary>
	public virtual void  Start (){
		
		InvokeRepeating("UpdateVolume", 0, 0.5f);
		
		audio.clip = null;
		
		Stuff.boss_approaching = false;
		Stuff.take_out_tank = false;
		Stuff.take_out_aircraft = false;
		Stuff.sniper_on_roof = false;
		
		Stuff.enemy_approaching = false;
		
		first_say = true;
		
		Stuff.radio_busy = false;
		status_steps = 0;
		
		timer_step = 0;
		
		mission_complete_played = false;
		
		// With enemy_win_points at 100, defend_points_half is 50 and defend_points_3quarter is 100
		// / 1.25 = 80. The DEFEND alerts and the DEFEND completion choice compare
		// Stuff.current_enemy_points with these.
		defend_points_half = (int)(Stuff.enemy_win_points/2);
		defend_points_3quarter = (int)(Stuff.enemy_win_points/1.25f);
		time_15_said = false;
		time_10_said = false;

		//intro type
		if(Stuff.mission_type == "WAVE"){
			
			// Each listed mission type starts one intro coroutine. A type not listed, or a CLEAR
			// type other than SNIPER, VEHICLE or AIRCRAFT, starts none.
			StartCoroutine(WaveIntro());
			
		}else if(Stuff.mission_type == "CLEAR"){
			
			switch(Stuff.clear_type){
			
			case "SNIPER":
				StartCoroutine(ClearSniperIntro());
			break;
			
			case "VEHICLE":
				StartCoroutine(ClearTankIntro());
			break;
			
			case "AIRCRAFT":
				StartCoroutine(ClearAircraftIntro());
			break;

			}
			
		}else if(Stuff.mission_type == "BOSS"){
			
			StartCoroutine(BossIntro());
			
		}else if(Stuff.mission_type == "DEFEND"){
			
			StartCoroutine(DefendIntro());
			
		}else if(Stuff.mission_type == "TIME"){
			
			StartCoroutine(TimeIntro());
			
		}
		
		// Places the radio source at the player's position at start.
		transform.position = GameObject.Find("Player").transform.position;
		
	}

	/// <summary>
	/// Runs each frame as a series of independent checks on one shared AudioSource. A later check
	/// that calls Play in the same frame replaces an earlier clip, and checks with no isPlaying
	/// test cut off whatever is playing.
	/// </summary>
	public virtual void  Update (){
		
		//pre wave approach
		if(Stuff.enemy_approaching && played_step == 0 && Stuff.level_kills == 0 && first_say){ //first approach
			// First approach of a level. A coin flip chooses either the full three-part sequence
			// or a short contact call after one second.
			first_say = false;
			random_choice = Random.Range(0,2);
			if(random_choice == 0){
				Stuff.radio_busy = true;
				play_approach_mode = "intro";
				play_approach = true;
				Stuff.enemy_approaching = false;
				play_radio = false;
			}else{
				StartCoroutine(SayContact());
			}

		}else if(Stuff.enemy_approaching && played_step == 0 && Stuff.level_kills > 0 && (Stuff.total_enemies - Stuff.level_kills) > 6 && timer_ref.time_remaining > 12){
			// Later approaches are announced only while more than six enemies remain and more than
			// 12 s are left. With 20 enemies, the announcements stop once 14 are killed, since 6
			// is not more than 6.
			Stuff.radio_busy = true;
			play_approach_mode = "intro";
			play_approach = true;
			Stuff.enemy_approaching = false;
			play_radio = false;

		}else{
			// Any approach flag not taken up above is dropped in the same frame, so
			// Stuff.enemy_approaching works as a one-frame event.
			Stuff.enemy_approaching = false;
			play_radio = false;
		}
		
		//approaching
		if(play_approach && player.health > 20 && !Stuff.out_of_ammo && !next_kill_report_status){
			
			// Each stage waits for the previous clip to end and for played_step to match before
			// playing. The whole sequence pauses while health is 20 or less, while the player is
			// out of ammo, or while a status report has just started.
			switch(play_approach_mode){
				
			case "intro":
				
				if(!audio.isPlaying && played_step == 0){
					// Half the time the intro clip is skipped and the sequence moves straight to
					// the content line.
					random_choice = Random.Range(0,2);
					if(random_choice == 0){
						// Re-rolls until the index differs from the previous intro, so it needs at
						// least two intro clips to stop.
						while(true){
							selected_number_intro = Random.Range(0,3);
							if(selected_number_intro != last_selected_number_intro){
								break;
							}
						}
						last_selected_number_intro = selected_number_intro;
						audio.clip = approaching_intro[selected_number_intro];
						subtitle.text = Language.Get("SUBTITLE_ALERT_WARNING");
						Stuff.new_subtitle = true;
						audio.Play();
					}
					played_step = 1;
					play_approach_mode = "content";
				}
				
			break;
			
			case "content":
				
				if(!audio.isPlaying && played_step == 1){
					// approach_type picks the content clip. For a value other than the four cases
					// the clip is left unchanged, and Play below still runs.
					switch(Stuff.approach_type){
						case "soldier":
							audio.clip = approaching_content_soldier;
							subtitle.text = Language.Get("SUBTITLE_APPROACH_SOLDIERS");
							Stuff.new_subtitle = true;
						break;
						case "aircraft":
							audio.clip = approaching_content_aircraft;
							subtitle.text = Language.Get("SUBTITLE_APPROACH_AIRCRAFT");
							Stuff.new_subtitle = true;
						break;
						case "tanks":
							audio.clip = approaching_content_tanks;
							subtitle.text = Language.Get("SUBTITLE_APPROACH_TANK");
							Stuff.new_subtitle = true;
						break;
						case "boss":
							audio.clip = approaching_content_boss;
							subtitle.text = Language.Get("SUBTITLE_APPROACH_BOSS");
							Stuff.new_subtitle = true;
						break;
					}
					audio.Play();
					played_step = 2;
					play_approach_mode = "end";
				}
				
			break;
			
			case "end":
				
				if(!audio.isPlaying && played_step == 2){ //end
					// Same re-roll as the intro, so consecutive approach endings differ.
					while(true){
						selected_number_end = Random.Range(0,3);
						if(selected_number_end != last_selected_number_end){
							break;
						}
					}
					last_selected_number_end = selected_number_end;
					audio.clip = approaching_end[selected_number_end];
					audio.Play();
					played_step = 3;
					Stuff.approach_type = "none";
					// TakeaBreath clears radio_busy and returns the sequence to "intro" 1.5 s
					// after the end line starts.
					StartCoroutine(TakeaBreath());
				}
				
			break;
			
			}
			
		}else if(next_kill_report_status){
			// A status report holds the approach back for one frame. Clearing the flag here lets
			// the sequence resume once the report clip has finished.
			next_kill_report_status = false;
		}
		
		//headshot hit credit/recognition
		if(Stuff.level_headshots > current_headshots && !Stuff.mission_complete && !Stuff.mission_failed && !audio.isPlaying){ //and not mission complete < prevent this from playing over these occasions

			// Headshots take priority over infantry kills. The infantry branch is an else of this
			// one and also waits for was_headshot, which stays true until SayPraise plays.
			current_headshots  = Stuff.level_headshots;
			was_headshot = true;
			// Setting 0 lets SayPraise play, unless another section rolls random_choice again
			// within the next second.
			random_choice = 0;
			
			//new status report
			
			if(Stuff.level_kills > (Stuff.total_enemies/4) && status_steps == 0 && Stuff.mission_type != "DEFEND"){

				// Quarter report, which plays at once. With 20 enemies it plays on the first check
				// after the sixth kill (6 > 20/4), and only from status_steps 0, so it is said
				// once. The halfway line then needs more than 10 kills.
				next_kill_report_status = true;
				status_steps = 1;
				audio.clip = status[0];
				subtitle.text = Language.Get("SUBTITLE_STATUS_DONTSTOP");
				Stuff.new_subtitle = true;
				audio.Play();
				
			}else if(Stuff.level_kills > (Stuff.total_enemies/2) && status_steps == 1 && Stuff.mission_type != "DEFEND"){
				
				next_kill_report_status = true;
				status_steps = 2;
				audio.clip = status[1];
				subtitle.text = Language.Get("SUBTITLE_STATUS_HALFWAY");
				Stuff.new_subtitle = true;
				audio.Play();
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 5 && Stuff.mission_type != "DEFEND"){

				// The five-to-one-remaining lines go through SayPraise after a one-second delay.
				// They match the exact remaining count, so a count passed over between checks,
				// such as two kills from 6 to 4, gets no line.
				play_approach = false;
				status_steps = 3;
				audio.clip = status[2];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_5MORE");
				StartCoroutine(SayPraise());
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 4 && Stuff.mission_type != "DEFEND"){
				
				play_approach = false;
				status_steps = 4;
				audio.clip = status[3];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_4MORE");
				StartCoroutine(SayPraise());
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 3 && Stuff.mission_type != "DEFEND"){

				play_approach = false;
				status_steps = 5;
				audio.clip = status[4];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_3MORE");
				StartCoroutine(SayPraise());
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 2 && Stuff.mission_type != "DEFEND"){

				play_approach = false;
				status_steps = 6;
				audio.clip = status[5];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_2MORE");
				StartCoroutine(SayPraise());
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 1 && Stuff.mission_type != "DEFEND"){

				play_approach = false;
				status_steps = 7;
				audio.clip = status[6];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_1MORE");
				StartCoroutine(SayPraise());
				
			}else{

				// Plain headshot praise, one of two clips, used when no status line applies.
				audio.clip = praise_headshot[Random.Range(0,2)];
				praise_subtitle = Language.Get("SUBTITLE_PRAISE_SHOT");
				StartCoroutine(SayPraise());

			}

		}else if(Stuff.level_infantry_kills > current_infantry_kills && !Stuff.mission_complete && !Stuff.mission_failed && !audio.isPlaying && !was_headshot){

			// Same status ladder as the headshot branch, reached only when no headshot praise is
			// pending.
			current_infantry_kills = Stuff.level_infantry_kills;
			
			//new status report
			if(Stuff.level_kills > (Stuff.total_enemies/4) && status_steps == 0 && Stuff.mission_type != "DEFEND"){

				next_kill_report_status = true;
				random_choice = 0;
				status_steps = 1;
				audio.clip = status[0];
				subtitle.text = Language.Get("SUBTITLE_STATUS_DONTSTOP");
				Stuff.new_subtitle = true;
				audio.Play();
				
			}else if(Stuff.level_kills > (Stuff.total_enemies/2) && status_steps == 1 && Stuff.mission_type != "DEFEND"){
				
				next_kill_report_status = true;
				random_choice = 0;
				status_steps = 2;
				audio.clip = status[1];
				subtitle.text = Language.Get("SUBTITLE_STATUS_HALFWAY");
				Stuff.new_subtitle = true;
				audio.Play();
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 5 && Stuff.mission_type != "DEFEND"){

				play_approach = false;
				random_choice = 0;
				status_steps = 3;
				audio.clip = status[2];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_5MORE");
				StartCoroutine(SayPraise());
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 4 && Stuff.mission_type != "DEFEND"){
				
				play_approach = false;
				random_choice = 0;
				status_steps = 4;
				audio.clip = status[3];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_4MORE");
				StartCoroutine(SayPraise());
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 3 && Stuff.mission_type != "DEFEND"){

				play_approach = false;
				random_choice = 0;
				status_steps = 5;
				audio.clip = status[4];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_3MORE");
				StartCoroutine(SayPraise());
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 2 && Stuff.mission_type != "DEFEND"){

				play_approach = false;
				random_choice = 0;
				status_steps = 6;
				audio.clip = status[5];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_2MORE");
				StartCoroutine(SayPraise());
				
			}else if((Stuff.total_enemies - Stuff.level_kills) == 1 && Stuff.mission_type != "DEFEND"){

				play_approach = false;
				random_choice = 0;
				status_steps = 7;
				audio.clip = status[6];
				praise_subtitle = Language.Get("SUBTITLE_STATUS_1MORE");
				StartCoroutine(SayPraise());
				
			}else{
			
				// Ordinary infantry praise plays only one time in three. This roll gives 0, 1 or
				// 2, and SayPraise needs 0.
				random_choice = Random.Range(0,3);
				audio.clip = praise_infantry_kill[Random.Range(0,2)];
				praise_subtitle = Language.Get("SUBTITLE_PRAISE_JOB");
				StartCoroutine(SayPraise());

			}

		}
			
		//out of ammo playing
		if(Stuff.out_of_ammo && !outofammo_played && !Stuff.level_done_playing){ //play radio message out of ammo

			// Plays at once, cutting off any current line, and only once until ammo is restored.
			outofammo_played = true;
			audio.clip = outofammo;
			subtitle.text = Language.Get("SUBTITLE_ADVICE_RELOAD");
			Stuff.new_subtitle = true;
			audio.Play();
			
		}else if(!Stuff.out_of_ammo){
			
			outofammo_played = false;
			
		}
		
		//soldier down
		if(player.health <= 0 && !audio.isPlaying && !soldier_down_played && !Stuff.mission_complete){

			// Waits for the current clip to finish, and is skipped if the mission is already
			// complete.
			soldier_down_played = true;
			audio.clip = soldier_down;
			subtitle.text = Language.Get("SUBTITLE_FAILED_SOLDIERDOWN");
			Stuff.new_subtitle = true;
			audio.Play();
			
		}
		
		//failed
		if(Stuff.mission_failed && !Stuff.mission_complete && !mission_failed_intro_played && player.health <= 0){
			
			// Player death on a failed mission starts the failure sequence once. radio_busy is set
			// so that advice, alerts and praise stay quiet.
			mission_failed_intro_played = true;
			
			Stuff.radio_busy = true;
			StartCoroutine(SayMissionFailed());
			
		}
		
		//defend failed
		if(Stuff.mission_failed && Stuff.mission_type == "DEFEND" && !(player.health <= 0) && !Stuff.radio_busy){
			
			// DEFEND can fail while the player is alive. Here radio_busy both blocks other lines
			// and stops this branch from restarting the sequence on later frames while it stays
			// set.
			Stuff.radio_busy = true; //scream then radio
			StartCoroutine(SayMissionFailed());
			
		}
			
			
		//complete
		if(Stuff.mission_type != "DEFEND"){
			
			if(levelInit.radio_mission_complete && player.health <= 30 && !mission_complete_played){

				mission_complete_played = true;
				
				Stuff.radio_busy = true;
				
				audio.clip = mission_complete[Random.Range(0,3)];
				
				// The subtitle is chosen by comparing the picked clip with the array entries, so
				// if two entries hold the same clip, the first match wins.
				if(audio.clip == mission_complete[0]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_CLOSEONE");
					Stuff.new_subtitle = true;
				}else if(audio.clip == mission_complete[1]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_BASE");
					Stuff.new_subtitle = true;
				}else if(audio.clip == mission_complete[2]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_WRONGGUY");
					Stuff.new_subtitle = true;
				}
				
				audio.Play();
				
			}else if(levelInit.radio_mission_complete && player.health > 30 && !mission_complete_played){

				mission_complete_played = true;
				
				Stuff.radio_busy = true;
				
				audio.clip = mission_complete[Random.Range(3,6)];
				
				if(audio.clip == mission_complete[3]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_NOCHANCE");
					Stuff.new_subtitle = true;
				}else if(audio.clip == mission_complete[4]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_TOOEASY");
					Stuff.new_subtitle = true;
				}else if(audio.clip == mission_complete[5]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_SHOOTINGLIKE");
					Stuff.new_subtitle = true;
				}
				
				audio.Play();
				
			}
		
		}else if(Stuff.mission_type == "DEFEND"){
			
			if(levelInit.radio_mission_complete && Stuff.current_enemy_points >= defend_points_3quarter && !mission_complete_played){ //dont use player health for conditionals, they could have died and beat the game, game doesnt end until player sayd are you alright at exfil point
				
				mission_complete_played = true;
				
				Stuff.radio_busy = true;
				
				audio.clip = mission_complete[Random.Range(0,3)];
				
				if(audio.clip == mission_complete[0]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_CLOSEONE");
					Stuff.new_subtitle = true;
				}else if(audio.clip == mission_complete[1]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_BASE");
					Stuff.new_subtitle = true;
				}else if(audio.clip == mission_complete[2]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_WRONGGUY");
					Stuff.new_subtitle = true;
				}
				
				audio.Play();
				
			}else if(levelInit.radio_mission_complete && Stuff.current_enemy_points < defend_points_3quarter && !mission_complete_played){
				
				mission_complete_played = true;
				
				Stuff.radio_busy = true;
				
				audio.clip = mission_complete[Random.Range(3,6)];
				
				if(audio.clip == mission_complete[3]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_NOCHANCE");
					Stuff.new_subtitle = true;
				}else if(audio.clip == mission_complete[4]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_TOOEASY");
					Stuff.new_subtitle = true;
				}else if(audio.clip == mission_complete[5]){
					subtitle.text = Language.Get("SUBTITLE_COMPLETE_SHOOTINGLIKE");
					Stuff.new_subtitle = true;
				}
				
				audio.Play();
				
			}
			
		}
		
		//health advice
		if(player.health < 50 && !advice_played && !Stuff.radio_busy && timer_ref.time_remaining > 12){

			// Between 20 and 50 health the advice depends on stock: tech_inv[0] above zero allows
			// the medkit line and tech_inv[1] above zero the airstrike line, with a coin flip when
			// both are available. With both at zero, or with health already 20 or less, nothing
			// plays but advice_played is still set.
			if(player.health < 50 && player.health > 20){ //if they have meds or airstrikes

				if(Stuff.tech_inv[0] > 0 && Stuff.tech_inv[1] > 0){

					select_advice = Random.Range(0,2);
					
					if(select_advice == 0){ //use med kit
						audio.clip = advice[2];
						subtitle.text = Language.Get("SUBTITLE_ADVICE_MEDKIT1");
						Stuff.new_subtitle = true;
						audio.Play();
					}else if(select_advice == 1){ //use airstrike
						audio.clip = advice[0];
						subtitle.text = Language.Get("SUBTITLE_ADVICE_AIRSTRIKE1");
						Stuff.new_subtitle = true;
						audio.Play();
					}
					
				}else if(Stuff.tech_inv[0] > 0 && Stuff.tech_inv[1] == 0){ //use med kit
					
					audio.clip = advice[2];
					subtitle.text = Language.Get("SUBTITLE_ADVICE_MEDKIT1");
					Stuff.new_subtitle = true;
					audio.Play();
					
				}else if(Stuff.tech_inv[0] == 0 && Stuff.tech_inv[1] > 0){ //use airstrike
					
					audio.clip = advice[0];
					subtitle.text = Language.Get("SUBTITLE_ADVICE_AIRSTRIKE1");
					Stuff.new_subtitle = true;
					audio.Play();
					
				}

			}

			// Setting this even when nothing played hands a drop straight to 20 or less over to
			// the critical branch on the next frame. For example, health going from 60 to 15 sets
			// advice_played on one frame and plays advice[1] or advice[3] on the next.
			advice_played = true;
		}else if(player.health <= 20 && !advice_played2 && !Stuff.radio_busy && timer_ref.time_remaining > 12){
			
			// Critical advice ignores inventory and picks the medkit or airstrike line at random.
			select_advice = Random.Range(0,2);
			
			if(select_advice == 0){ //use med kit
				audio.clip = advice[3];
				subtitle.text = Language.Get("SUBTITLE_ADVICE_MEDKIT2");
				Stuff.new_subtitle = true;
				audio.Play();
			}else if(select_advice == 1){ //use airstrike
				audio.clip = advice[1];
				subtitle.text = Language.Get("SUBTITLE_ADVICE_AIRSTRIKE2");
				Stuff.new_subtitle = true;
				audio.Play();
			}
			
			advice_played2 = true;
		}else if(player.health >= 50){
			advice_played = false;
			advice_played2 = false;
		}
		
		//sniper on roof
		if(Stuff.sniper_on_roof && !audio.isPlaying && !Stuff.radio_busy && timer_ref.time_remaining > 12 && player.health > 0 && !Stuff.mission_complete){

			// The flag is consumed whether or not a line plays, and only a roll of 0 out of three
			// speaks.
			Stuff.sniper_on_roof = false;
			random_choice = Random.Range(0,3);
			
			if(random_choice == 0 && !Stuff.radio_busy){

				audio.clip = sniper_on_roof[Random.Range(0,2)];
				
				if(audio.clip == sniper_on_roof[0]){
					subtitle.text = Language.Get("SUBTITLE_ALERT_SNIPER");
					Stuff.new_subtitle = true;
				}else if(audio.clip == sniper_on_roof[1]){
					subtitle.text = Language.Get("SUBTITLE_ALERT_SNIPERROOF");
					Stuff.new_subtitle = true;
				}
				
				audio.Play();
				
			}
				
		}
		
		//aircraft take out
		if(Stuff.take_out_aircraft && !audio.isPlaying && !Stuff.radio_busy && timer_ref.time_remaining > 12 && player.health > 0 && !Stuff.mission_complete){ //take out aircraft

			// Consumed in the same way as the sniper flag; half the rolls speak. The tank check
			// below works alike.
			Stuff.take_out_aircraft = false;
			
			random_choice = Random.Range(0,2);
			
			if(random_choice == 0){ //50%
				
				audio.clip = takeout_aircraft;
				subtitle.text = Language.Get("SUBTITLE_ALERT_JET");
				Stuff.new_subtitle = true;
				
				audio.Play();
				
			}
			
		}
		
		//take out tank
		if(Stuff.take_out_tank && !audio.isPlaying && !Stuff.radio_busy && timer_ref.time_remaining > 12 && player.health > 0 && !Stuff.mission_complete){ //take out tank

			Stuff.take_out_tank = false;
			
			random_choice = Random.Range(0,2);
			if(random_choice == 0){  //50%
				
				audio.clip = takeout_tank;
				subtitle.text = Language.Get("SUBTITLE_ALERT_TANK");
				Stuff.new_subtitle = true;
				
				audio.Play();

			}
			
		}

		//boss approaching
		if(Stuff.boss_approaching && !audio.isPlaying){

			// Waits only for silence, not for radio_busy; BossApproaching sets radio_busy itself.
			Stuff.boss_approaching = false;
			StartCoroutine(BossApproaching());
			
		}
		
		//time type
		if(Stuff.mission_type == "TIME"){
			
			// Four-second windows around 60 s and 30 s give the check time to find the source
			// silent. When each bombers_intro ends, the matching time clip plays and a TakeaBreath
			// clears radio_busy. Each window needs the step left by the one before, so the 30 s
			// pair plays only after the 60 s pair.
			if(timer_ref.time_remaining <= 62 && timer_ref.time_remaining >= 58 && !audio.isPlaying && timer_step == 0){ //60 / 58sec : will come back here before bombers impact
				
				Stuff.radio_busy = true;
				audio.clip = bombers_intro;
				subtitle.text = Language.Get("SUBTITLE_BOMBERS_60S");
				Stuff.new_subtitle = true;
				audio.Play();
				timer_step = 1;
				
			}else if(!audio.isPlaying && timer_step == 1){
				
				audio.clip = time_60;
				audio.Play();
				StartCoroutine(TakeaBreath());
				timer_step = 2;
				
			}else if(timer_ref.time_remaining <= 32 && timer_ref.time_remaining >= 28 && !audio.isPlaying && timer_step == 2){

				Stuff.radio_busy = true;
				audio.clip = bombers_intro;
				subtitle.text = Language.Get("SUBTITLE_BOMBERS_30S");
				Stuff.new_subtitle = true;
				audio.Play();
				timer_step = 3;
				
			}else if(!audio.isPlaying && timer_step == 3){
				
				audio.clip = time_30;
				audio.Play();
				StartCoroutine(TakeaBreath());
				timer_step = 4;
				
			}else if(timer_ref.time_remaining <= 16 && timer_ref.time_remaining >= 15 && !audio.isPlaying && !time_15_said){ //heads up 15s
				
				// The 15 s line is part of the same else-if chain, so it is tried only on frames
				// where no earlier stage fired.
				audio.clip = time_15;
				subtitle.text = Language.Get("SUBTITLE_BOMBERS_15S");
				Stuff.new_subtitle = true;
				audio.Play();
				time_15_said = true;
				
			}
			
			// The 10 s and 5 s lines do not wait for silence; they cut off whatever is playing.
			if(timer_ref.time_remaining <= 11 && timer_ref.time_remaining >= 10 && !time_10_said){ //10s remaining
				
				audio.clip = time_10;
				subtitle.text = Language.Get("SUBTITLE_BOMBERS_10S");
				Stuff.new_subtitle = true;
				audio.Play();
				time_10_said = true;
				
			}
			
			if(timer_ref.time_remaining < 6 && !countdown_played){ //last 5s
				
				audio.clip = time_5;
				subtitle.text = Language.Get("SUBTITLE_BOMBERS_5S");
				Stuff.new_subtitle = true;
				audio.Play();
				countdown_played = true;
				
			}
			
		}

		//kill confirms

		//sniper confirms kill
		if(Stuff.level_sniper_kills > current_sniper_kills && !Stuff.mission_complete && !Stuff.mission_failed && !audio.isPlaying){

			// The three confirms run after the praise sections in the same frame, and each assigns
			// audio.clip. isPlaying stays false until SayPraise calls Play, so a confirm can
			// replace a clip queued earlier in the frame.
			current_sniper_kills  = Stuff.level_sniper_kills;
			random_choice = 0;
			audio.clip = confirm_sniper;
			praise_subtitle = Language.Get("SUBTITLE_CONFIRM_SNIPER");
			StartCoroutine(SayPraise());
			
		}

		//aircraft confirms kill
		if(Stuff.level_aircraft_kills > current_aircraft_kills && !Stuff.mission_complete && !Stuff.mission_failed && !audio.isPlaying){

			current_aircraft_kills  = Stuff.level_aircraft_kills;
			random_choice = 0;
			audio.clip = confirm_aircraft;
			praise_subtitle = Language.Get("SUBTITLE_CONFIRM_AIRCRAFT");
			StartCoroutine(SayPraise());
			
		}

		//vehicle confirms kill
		if(Stuff.level_vehicle_kills > current_tank_kills && !Stuff.mission_complete && !Stuff.mission_failed && !audio.isPlaying){

			current_tank_kills  = Stuff.level_vehicle_kills;
			random_choice = 0;
			audio.clip = confirm_tank;
			praise_subtitle = Language.Get("SUBTITLE_CONFIRM_TANK");
			StartCoroutine(SayPraise());

		}
			
		//defend
		if(Stuff.mission_type == "DEFEND"){
			
			// Three escalating alerts, each said once, when enemy points pass 0, half, and the 80%
			// threshold. They do not wait for silence, and if several thresholds are passed in one
			// frame only the last clip is heard, because each Play replaces the one before.
			if(Stuff.current_enemy_points > 0 && !defend_1st_alert_said){
				
				defend_1st_alert_said = true;
				audio.clip = defend_1st_alert;
				subtitle.text = Language.Get("SUBTITLE_DEFEND_BREACH");
				Stuff.new_subtitle = true;
				audio.Play();
				
			}
			
			if(Stuff.current_enemy_points > defend_points_half && !defend_2nd_alert_said){
				
				defend_2nd_alert_said = true;
				audio.clip = defend_2nd_alert;
				subtitle.text = Language.Get("SUBTITLE_DEFEND_BREACH");
				Stuff.new_subtitle = true;
				audio.Play();
				
			}
			
			if(Stuff.current_enemy_points > defend_points_3quarter && !defend_3rd_alert_said){
				
				defend_3rd_alert_said = true;
				audio.clip = defend_3rd_alert;
				subtitle.text = Language.Get("SUBTITLE_DEFEND_DEFENSESDOWN");
				Stuff.new_subtitle = true;
				audio.Play();
				
			}
			
		}

	}

	/// <summary>
	/// Plays two different random intro lines, one after 1 s and another 1.5 s later. The second
	/// replaces the first on the same source if the first is still playing, and the re-roll loop
	/// keeps the second index away from the first.
	/// </summary>
	public virtual IEnumerator WaveIntro (){

		yield return new WaitForSeconds(1);
		
		wave_select = Random.Range(0,4);
		last_wave_select = wave_select;
		audio.clip = wave_intro[wave_select];
		
		if(audio.clip == wave_intro[0]){
			subtitle.text = Language.Get("SUBTITLE_EYESOPEN");
			Stuff.new_subtitle = true;
		}else if(audio.clip == wave_intro[1]){
			subtitle.text = Language.Get("SUBTITLE_LETSDOTHIS");
			Stuff.new_subtitle = true;
		}else if(audio.clip == wave_intro[2]){
			subtitle.text = Language.Get("SUBTITLE_LOCKLOAD");
			Stuff.new_subtitle = true;
		}else if(audio.clip == wave_intro[3]){
			subtitle.text = Language.Get("SUBTITLE_STAYSHARP");
			Stuff.new_subtitle = true;
		}
		
		audio.Play();
		
		yield return new WaitForSeconds(1.5f);
		
		while(true){
			wave_select = Random.Range(0,4);
			if(wave_select != last_wave_select){
				break;
			}
		}
		
		audio.clip = wave_intro[wave_select];
		
		if(audio.clip == wave_intro[0]){
			subtitle.text = Language.Get("SUBTITLE_EYESOPEN");
			Stuff.new_subtitle = true;
		}else if(audio.clip == wave_intro[1]){
			subtitle.text = Language.Get("SUBTITLE_LETSDOTHIS");
			Stuff.new_subtitle = true;
		}else if(audio.clip == wave_intro[2]){
			subtitle.text = Language.Get("SUBTITLE_LOCKLOAD");
			Stuff.new_subtitle = true;
		}else if(audio.clip == wave_intro[3]){
			subtitle.text = Language.Get("SUBTITLE_STAYSHARP");
			Stuff.new_subtitle = true;
		}
		
		audio.Play();
		
	}

	/// <summary>
	/// Short alternative to the approach sequence for first contact: one line after a one-second
	/// delay, with no change to radio_busy.
	/// </summary>
	public virtual IEnumerator SayContact (){

		yield return new WaitForSeconds(1);
		
		audio.clip = alert_contact;
		subtitle.text = Language.Get("SUBTITLE_ALERT_CONTACT");
		Stuff.new_subtitle = true;
		audio.Play();
		
	}

	/// <summary>
	/// Plays whatever clip is in the source after one second, only if no approach runs,
	/// random_choice is 0, nothing is playing, the mission is neither complete nor failed, the
	/// radio is not busy, and more than 15 s are left. The subtitle and the was_headshot reset
	/// happen only when it plays, so a skipped praise keeps the infantry branch blocked until a
	/// later praise plays.
	/// </summary>
	public virtual IEnumerator SayPraise (){

		yield return new WaitForSeconds(1);
		if(!play_approach && random_choice == 0 && !audio.isPlaying && !Stuff.mission_complete && !Stuff.mission_failed && !Stuff.radio_busy && timer_ref.time_remaining > 15){ //dont prev intro
			
			audio.Play();
			subtitle.text = praise_subtitle;
			Stuff.new_subtitle = true;
			
			was_headshot = false;
			
		}

	}

	/// <summary>
	/// After 1.5 s, clears radio_busy and returns the approach sequence to idle. Since it also runs
	/// after the bomber warnings, it cancels any approach in progress at that moment.
	/// </summary>
	public virtual IEnumerator TakeaBreath (){

		yield return new WaitForSeconds(1.5f);
		Stuff.radio_busy = false;
		
		played_step = 0;
		play_approach = false;
		play_approach_mode = "intro";

	}

	/// <summary>
	/// Failure sequence: the failed line after 0.5 s, then one of four endings 1.5 s later, which
	/// replaces the first line if it is still playing. radio_busy is left set.
	/// </summary>
	public virtual IEnumerator SayMissionFailed (){
		
		yield return new WaitForSeconds(0.5f);
		audio.clip = mission_failed;
		subtitle.text = Language.Get("SUBTITLE_FAILED");
		Stuff.new_subtitle = true;
		audio.Play();
			
		yield return new WaitForSeconds(1.5f);
		audio.clip = mission_failed_end[Random.Range(0,4)];
		
		if(audio.clip == mission_failed_end[0]){
			subtitle.text = Language.Get("SUBTITLE_FAILED_GETBACK");
			Stuff.new_subtitle = true;
		}else if(audio.clip == mission_failed_end[1]){
			subtitle.text = Language.Get("SUBTITLE_FAILED_NEXTTIME");
			Stuff.new_subtitle = true;
		}else if(audio.clip == mission_failed_end[2]){
			subtitle.text = Language.Get("SUBTITLE_FAILED_WASNTDAY");
			Stuff.new_subtitle = true;
		}else if(audio.clip == mission_failed_end[3]){
			subtitle.text = Language.Get("SUBTITLE_FAILED_BUTTSKICKED");
			Stuff.new_subtitle = true;
		}
			
		audio.Play();
			
	}

	/// <summary>
	/// Intro in three lines at 1 s, 2.5 s and 3.6 s after start, the last naming the objective. The
	/// tank, aircraft, boss and defend intros below use the same timing with a different last clip.
	/// </summary>
	public virtual IEnumerator ClearSniperIntro (){
		
		yield return new WaitForSeconds(1);
		
		audio.clip = objective_1st;
		subtitle.text = Language.Get("SUBTITLE_SOLDIERREMEMBER");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.5f);
		
		audio.clip = objective_2nd;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.1f);
		
		audio.clip = objective_sniper;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE_SNIPER");
		Stuff.new_subtitle = true;
		audio.Play();
		
	}

	public virtual IEnumerator ClearTankIntro (){
		
		yield return new WaitForSeconds(1);
		
		audio.clip = objective_1st;
		subtitle.text = Language.Get("SUBTITLE_SOLDIERREMEMBER");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.5f);
		
		audio.clip = objective_2nd;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.1f);
		
		audio.clip = objective_tank;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE_TANKS");
		Stuff.new_subtitle = true;
		audio.Play();
		
	}

	public virtual IEnumerator ClearAircraftIntro (){
		
		yield return new WaitForSeconds(1);
		
		audio.clip = objective_1st;
		subtitle.text = Language.Get("SUBTITLE_SOLDIERREMEMBER");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.5f);
		
		audio.clip = objective_2nd;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.1f);
		
		audio.clip = objective_aircraft;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE_AIRCRAFT");
		Stuff.new_subtitle = true;
		audio.Play();
		
	}

	public virtual IEnumerator BossIntro (){
		
		yield return new WaitForSeconds(1);
		
		audio.clip = objective_1st;
		subtitle.text = Language.Get("SUBTITLE_SOLDIERREMEMBER");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.5f);
		
		audio.clip = objective_2nd;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.1f);
		
		audio.clip = objective_boss;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE_BOSS");
		Stuff.new_subtitle = true;
		audio.Play();
		
	}

	public virtual IEnumerator DefendIntro (){
		
		yield return new WaitForSeconds(1);
		
		audio.clip = objective_1st;
		subtitle.text = Language.Get("SUBTITLE_SOLDIERREMEMBER");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.5f);
		
		audio.clip = objective_2nd;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1.1f);
		
		audio.clip = objective_defend;
		subtitle.text = Language.Get("SUBTITLE_OBJECTIVE_DEFEND");
		Stuff.new_subtitle = true;
		audio.Play();
		
	}

	/// <summary>
	/// Boss version of the approach sequence. It plays at one-second steps without waiting for each
	/// clip to end and without the no-repeat re-roll. Setting played_step to 3 stops the approach
	/// checks in Update, which need step 0, until TakeaBreath resets it.
	/// </summary>
	public virtual IEnumerator BossApproaching (){

		Stuff.radio_busy = true;
		
		selected_number_intro = Random.Range(0,3);
		audio.clip = approaching_intro[selected_number_intro];
		subtitle.text = Language.Get("SUBTITLE_ALERT_WARNING");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1);
		audio.clip = approaching_content_boss;
		subtitle.text = Language.Get("SUBTITLE_APPROACH_BOSS");
		Stuff.new_subtitle = true;
		audio.Play();
		
		yield return new WaitForSeconds(1);
		selected_number_end = Random.Range(0,3);
		audio.clip = approaching_end[selected_number_end];
		audio.Play();
		
		played_step = 3;
		Stuff.approach_type = "none";

		StartCoroutine(TakeaBreath());
	
	}

	/// <summary>
	/// Opening line for TIME missions, one second after start; Update then handles the timed bomber
	/// warnings.
	/// </summary>
	public virtual IEnumerator TimeIntro (){
		
		yield return new WaitForSeconds(1);
		
		audio.clip = time_intro;
		subtitle.text = Language.Get("SUBTITLE_BOMBERS_INTRO");
		Stuff.new_subtitle = true;
		audio.Play();
		
	}

	public virtual void  Main (){
	}
}
