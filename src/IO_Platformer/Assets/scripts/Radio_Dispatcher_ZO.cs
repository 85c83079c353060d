/*
 * Runs the in-level radio voice. At Start it plays an intro sequence chosen by mission type, then
 * from nine seconds in it polls RadioUpdate every 0.1 seconds to react to game state held in the
 * static Stuff class and in the scene's Zombie_Count, PlayerHealth, level_INIT and timer
 * components. Every line is spoken the same way: a clip is put into the one AudioSource, the
 * subtitle label gets text from Language.Get, Stuff.new_subtitle is raised and the clip plays.
 * Stuff.radio_busy works as a lock on optional chatter: speakers set it and TakeaBreath clears it
 * after a pause, while per-event bool fields keep most lines to a single play.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class Radio_Dispatcher_ZO : MonoBehaviour
{
    /// <summary>
    /// Caches the components the dispatcher reads, finding scene objects by name. Only the spawner
    /// lookups are guarded, so a scene without _SuperSpawner leaves ZombieSpawn and zombiecount
    /// unassigned. Player, INIT, Timer and the NGUI subtitle path are looked up without a guard.
    /// Awake runs before Start, so these references are in place before the intro coroutines and
    /// RadioUpdate use them.
    /// </summary>
    public virtual void Awake()
    {
        // The cast to bool uses Unity's object existence check. GameObject.Find is then called
        // again for each component it fetches.
        if ((bool) (UnityEngine.Object) GameObject.Find("_SuperSpawner"))
        {
            this.ZombieSpawn = (Zombie_Spawn) (UnityEngine.Object) ((Zombie_Spawn) GameObject.Find("_SuperSpawner").GetComponent(typeof (Zombie_Spawn)));
            this.zombiecount = (Zombie_Count) (UnityEngine.Object) ((Zombie_Count) GameObject.Find("_SuperSpawner").GetComponent(typeof (Zombie_Count)));
        }
        this.player = (PlayerHealth) (UnityEngine.Object) ((PlayerHealth) GameObject.Find("Player").GetComponent(typeof (PlayerHealth)));
        this.levelInit = (level_INIT) (UnityEngine.Object) ((level_INIT) GameObject.Find("INIT").GetComponent(typeof (level_INIT)));
        this.timer_ref = (timer) (UnityEngine.Object) ((timer) GameObject.Find("Timer").GetComponent(typeof (timer)));
        this.subtitle = (UILabel) (UnityEngine.Object) ((UILabel) GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent(typeof (UILabel)));
    }
    /// <summary>
    /// Copy of Stuff.radio_busy, refreshed on every RadioUpdate tick. Decisions are made on the
    /// static flag, so this field only mirrors it.
    /// </summary>
    public bool radio_busy;
    public Zombie_Spawn ZombieSpawn;
    public Zombie_Count zombiecount;
    public PlayerHealth player;
    public level_INIT levelInit;
    public timer timer_ref;
    /// <summary>
    /// Scratch values for the latest random pick of a clip index, shared by many methods. Each
    /// method sets them and then reads them back within the same step.
    /// </summary>
    public int random_choice;
    public int random_choice_2;
    /// <summary>
    /// ATTACK and BOSS intro clips. AttackIntro maps indices 0 to 4 to fixed subtitle keys, so the
    /// clip order has to match those keys.
    /// </summary>
    public AudioClip[] wave_intro;
    /// <summary>
    /// wave_select is the clip chosen now. last_wave_select keeps the first pick, so the second
    /// intro line can avoid repeating it.
    /// </summary>
    public int wave_select;
    public int last_wave_select;
    public AudioClip[] survive_intro;
    public AudioClip[] gather_intro;
    public AudioClip[] gather_supply_count;
    /// <summary>
    /// Single intro clips for each defend target. DefendIntro picks one by map name and, on some
    /// maps, by level_INIT.defend_target_select.
    /// </summary>
    public AudioClip defend_intro_food;
    public AudioClip defend_intro_building;
    public AudioClip defend_intro_bus;
    public AudioClip defend_intro_computer;
    public AudioClip defend_intro_generator;
    /// <summary>
    /// Shared follow-up clips for the defend and sniper intros. Index 0 of the people/food set is
    /// reused across maps, comp_gen holds the running and noise pair, and defend_intro_end holds
    /// the protect-people, protect-this and any-means closers at 0, 1 and 2.
    /// </summary>
    public AudioClip[] defend_intro_B_people_food;
    public AudioClip[] defend_intro_B_comp_gen;
    public AudioClip[] defend_intro_end;
    public AudioClip[] rescue_intro;
    public AudioClip sniper_intro;
    public AudioClip[] defend_sniper_alert;
    /// <summary>
    /// Make the 50% and 25% target-health warnings in CheckDefendSniper play once each per level.
    /// </summary>
    public bool defend_alert1_given;
    public bool defend_alert2_given;
    public AudioClip say_okay;
    public AudioClip[] first_alert;
    public bool first_alert_given;
    public AudioClip[] gather_first_pickup;
    /// <summary>
    /// Set when the two-line first-pickup prompt has played, so it is said at most once per level.
    /// </summary>
    public bool gather_said_first_pickup;
    /// <summary>
    /// True while a carry's hurry-up timer is running. CheckGather clears it when a delivery is
    /// reported, which lets the next carry start a fresh timer.
    /// </summary>
    public bool gather_hurryup_started;
    /// <summary>
    /// Counter that goes up each time CheckGather starts a hurry-up timer. Each GatherHurryUpTimer
    /// captures the value at its start and speaks only while it still matches.
    /// </summary>
    public int gather_pickup_ID;
    public AudioClip[] gather_hurryup;
    public AudioClip[] rescue_soldierhurt_zombie;
    /// <summary>
    /// One-shot guards for the first-hit and half-dead soldier lines in rescue missions.
    /// </summary>
    public bool rescue_1stAlert_zombie;
    public bool rescue_2ndAlert_zombie;
    public AudioClip[] rescue_soldierhurt_player;
    /// <summary>
    /// Guard for the rescue warning aimed at the player. It rearms whenever
    /// Stuff.soldier_canyellat_Player goes false.
    /// </summary>
    public bool rescue_yelled_at_player;
    public AudioClip sniper_becareful;
    public AudioClip[] sniper_carhurt_player;
    /// <summary>
    /// Same rearming guard for the sniper-mode car warning, driven by Stuff.car_canyellat_Player.
    /// </summary>
    public bool sniper_yelled_at_player;
    public AudioClip time_30;
    public AudioClip time_15;
    public AudioClip time_10;
    public AudioClip time_5;
    /// <summary>
    /// One-shot guards for the 30, 15 and 10 second announcements and the final countdown in
    /// CheckSurvive.
    /// </summary>
    public bool time_30_said;
    public bool time_15_said;
    public bool time_10_said;
    public bool countdown_played;
    public AudioClip[] notice_count;
    /// <summary>
    /// Kill-milestone progress used by Praise. It is 0 before the quarter mark, 1 after it and 2
    /// after the half mark, while 5, 6 and 7 record the 3, 2 and 1 remaining notices.
    /// </summary>
    public int status_steps;
    public AudioClip[] praise_headshot;
    public AudioClip[] praise_infantry_kill;
    public bool was_headshot;
    /// <summary>
    /// Last kill and headshot counts already handled. Praise compares Zombie_Count's totals against
    /// them to detect new kills.
    /// </summary>
    public int current_infantry_kills;
    public int current_headshots;
    public AudioClip[] praise;
    /// <summary>
    /// Set by Praise to block further generic praise. TakeaBreath clears it.
    /// </summary>
    public bool praise_played;
    public AudioClip[] advice;
    public bool advice_played;
    /// <summary>
    /// Health advice guards: the first covers the under-50 tier and the second the 20-or-below
    /// tier. Advice clears both once health is back to 50 or more.
    /// </summary>
    public bool advice_played2;
    public int select_advice;
    public AudioClip dontstandstill;
    public bool dontstandstill_alert_given;
    public AudioClip dontsurround;
    public bool dontsurround_alert_given;
    public AudioClip outofammo;
    public bool outofammo_played;
    public AudioClip headsup;
    public AudioClip[] boss_approaching;
    public AudioClip soldier_down;
    /// <summary>
    /// Make the soldier-down line and the mission-failed sequence play once each.
    /// </summary>
    public bool soldier_down_played;
    public AudioClip mission_failed;
    public AudioClip[] mission_failed_end;
    public bool mission_failed_intro_played;
    public AudioClip[] mission_complete;
    /// <summary>
    /// Shared by every branch of MissionComplete, so only one completion sequence ever plays.
    /// </summary>
    public bool mission_complete_played;
    public UILabel subtitle;
    public string praise_subtitle;
    /// <summary>
    /// Gives every clip array a default length, which serialized scene values replace when present.
    /// Several methods index these arrays at fixed positions or with hard-coded random ranges, such
    /// as first_alert with Random.Range(0, 3) or mission_failed_end with Random.Range(0, 4), so the
    /// lengths have to cover those indices.
    /// </summary>
    public Radio_Dispatcher_ZO()
    {
        this.wave_intro = new AudioClip[5];
        this.survive_intro = new AudioClip[3];
        this.gather_intro = new AudioClip[5];
        this.gather_supply_count = new AudioClip[4];
        this.defend_intro_B_people_food = new AudioClip[2];
        this.defend_intro_B_comp_gen = new AudioClip[2];
        this.defend_intro_end = new AudioClip[3];
        this.rescue_intro = new AudioClip[4];
        this.defend_sniper_alert = new AudioClip[2];
        this.first_alert = new AudioClip[3];
        this.gather_first_pickup = new AudioClip[2];
        this.gather_hurryup = new AudioClip[3];
        this.rescue_soldierhurt_zombie = new AudioClip[2];
        this.rescue_soldierhurt_player = new AudioClip[3];
        this.sniper_carhurt_player = new AudioClip[2];
        this.notice_count = new AudioClip[3];
        this.praise_headshot = new AudioClip[2];
        this.praise_infantry_kill = new AudioClip[2];
        this.praise = new AudioClip[10];
        this.advice = new AudioClip[4];
        this.boss_approaching = new AudioClip[3];
        this.mission_failed_end = new AudioClip[4];
        this.mission_complete = new AudioClip[6];
    }
    public virtual void Start()
    {
        // Locks the radio before the intro so RadioUpdate's optional chatter stays silent. Each
        // intro ends by starting TakeaBreath, which releases the lock.
        Stuff.radio_busy = true;
        // The first tick comes 9 seconds after Start, and later ticks follow every 0.1 seconds.
        // The delay gives the intro sequence time to play before polling begins.
        this.InvokeRepeating("RadioUpdate", (float) 9, 0.1f);
        // Voice volume comes from the global setting, and the clip is cleared so isPlaying starts
        // out false.
        this.audio.volume = Stuff.volume_voice * 1;
        this.audio.clip = (AudioClip) null;
        // Chooses the intro coroutine by Stuff.mission_type, with ATTACK and BOSS sharing one. Any
        // other value starts no intro.
        string a1 = Stuff.mission_type;
        if (a1 == ("ATTACK")||a1==("BOSS"))
            this.StartCoroutine_Auto((IEnumerator) this.AttackIntro());
        else
        if (a1 == "SURVIVE")
            this.StartCoroutine_Auto((IEnumerator) this.SurviveIntro());
        else
        if (a1 == "GATHER")
            this.StartCoroutine_Auto((IEnumerator) this.GatherIntro());
        else
        if (a1 == "RESCUE")
            this.StartCoroutine_Auto((IEnumerator) this.RescueIntro());
        else
        if (a1 == "DEFEND")
            this.StartCoroutine_Auto((IEnumerator) this.DefendIntro());
        else
        if (a1 == "SNIPER")
            this.StartCoroutine_Auto((IEnumerator) this.SniperIntro());
    }
    /// <summary>
    /// Plays two different random wave lines two seconds apart, then frees the radio 2 seconds
    /// later through TakeaBreath(0).
    /// </summary>
    public virtual IEnumerator AttackIntro()
    {
        yield return new WaitForSeconds(1.5f);
        // With int arguments Random.Range excludes the upper bound, so this returns 0 to Length-1.
        this.wave_select = UnityEngine.Random.Range(0, this.wave_intro.Length);
        this.last_wave_select = this.wave_select;
        this.audio.clip = this.wave_intro[this.wave_select];
        int a1 = this.wave_select;
        // The subtitle key follows the clip index. An index above 4 matches no case and leaves the
        // previous subtitle text in place.
        if (a1 == 0)
            this.subtitle.text = Language.Get("SUBTITLES_WAVE_LETSHAVE");
        else
        if (a1 == 1)
            this.subtitle.text = Language.Get("SUBTITLE_LETSDOTHIS");
        else
        if (a1 == 2)
            this.subtitle.text = Language.Get("SUBTITLE_LOCKLOAD");
        else
        if (a1 == 3)
            this.subtitle.text = Language.Get("SUBTITLES_WAVE_ZOMBIEHUNT");
        else
        if (a1 == 4)
            this.subtitle.text = Language.Get("SUBTITLES_WAVE_KICKBUTT");
        // Raised after every text change, so the new subtitle is flagged as fresh in shared state.
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds((float) 2);
        // Rerolls until the pick differs from the first line. With five clips each roll succeeds 4
        // times in 5, but the loop needs at least two clips to ever exit.
        do
        {
            this.wave_select = UnityEngine.Random.Range(0, this.wave_intro.Length);
        }
        while (this.wave_select == this.last_wave_select);
        this.audio.clip = this.wave_intro[this.wave_select];
        int a2 = this.wave_select;
        if (a2 == 0)
            this.subtitle.text = Language.Get("SUBTITLES_WAVE_LETSHAVE");
        else
        if (a2 == 1)
            this.subtitle.text = Language.Get("SUBTITLE_LETSDOTHIS");
        else
        if (a2 == 2)
            this.subtitle.text = Language.Get("SUBTITLE_LOCKLOAD");
        else
        if (a2 == 3)
            this.subtitle.text = Language.Get("SUBTITLES_WAVE_ZOMBIEHUNT");
        else
        if (a2 == 4)
            this.subtitle.text = Language.Get("SUBTITLES_WAVE_KICKBUTT");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.StartCoroutine_Auto(this.TakeaBreath(0));
    }
    public virtual IEnumerator SurviveIntro()
    {
        yield return new WaitForSeconds(1.5f);
        this.audio.clip = this.say_okay;
        this.subtitle.text = Language.Get("SUBTITLES_OKAY");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds(0.6f);
        this.audio.clip = this.survive_intro[0];
        this.subtitle.text = Language.Get("SUBTITLES_SURVIVE_GASBOMBS");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds((float) 2);
        this.audio.clip = this.survive_intro[1];
        this.subtitle.text = Language.Get("SUBTITLES_SURVIVE_HOLDOFF");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.StartCoroutine_Auto(this.TakeaBreath(3));
    }
    /// <summary>
    /// Plays the gather briefing as four spoken lines about 2 to 3.5 seconds apart.
    /// </summary>
    public virtual IEnumerator GatherIntro()
    {
        yield return new WaitForSeconds(1.5f);
        this.audio.clip = this.gather_intro[0];
        this.subtitle.text = Language.Get("SUBTITLES_GATHER_NEEDSUPPLIES");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds((float) 2);
        this.audio.clip = this.gather_intro[1];
        this.subtitle.text = Language.Get("SUBTITLES_GATHER_HIGHLIGHTED");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds(3.3f);
        this.audio.clip = this.gather_intro[2];
        this.subtitle.text = Language.Get("SUBTITLES_GATHER_BRINGBACK");
        Stuff.new_subtitle = true;
        this.audio.Play();
        // Stuff.equip[50] works as a seen-once marker. While it is 0 the extra colour hint plays
        // and the slot is set to 100, and on later plays the supply-count line is spoken in its
        // place.
        if (Stuff.equip[50] == 0)
        {
            yield return new WaitForSeconds(2.5f);
            this.audio.clip = this.gather_intro[3];
            this.subtitle.text = Language.Get("SUBTITLES_GATHER_YELLOW");
            Stuff.new_subtitle = true;
            this.audio.Play();
            Stuff.equip[50] = 100;
        }
        else
        {
            yield return new WaitForSeconds(2.5f);
            // The clip is indexed by goal minus one, so a goal of 3 picks gather_supply_count[2]
            // and the 3SUPPLY subtitle. The goal has to be 1 to 4 to fit the four-clip array.
            this.audio.clip = this.gather_supply_count[Stuff.gather_pickups_goal - 1];
            int a2 = Stuff.gather_pickups_goal - 1;
            if (a2 == 0)
                this.subtitle.text = Language.Get("SUBTITLES_GATHER_1SUPPLY");
            else
            if (a2 == 1)
                this.subtitle.text = Language.Get("SUBTITLES_GATHER_2SUPPLY");
            else
            if (a2 == 2)
                this.subtitle.text = Language.Get("SUBTITLES_GATHER_3SUPPLY");
            else
            if (a2 == 3)
                this.subtitle.text = Language.Get("SUBTITLES_GATHER_4SUPPLY");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
        yield return new WaitForSeconds(3.5f);
        this.audio.clip = this.gather_intro[4];
        this.subtitle.text = Language.Get("SUBTITLES_GATHER_GETGOING");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.StartCoroutine_Auto(this.TakeaBreath(0));
    }
    /// <summary>
    /// Two rescue lines, plus the red-marker hint the first time, when Stuff.equip[51] is still 0
    /// and is then set to 100. TakeaBreath(5) holds the radio for 7 seconds.
    /// </summary>
    public virtual IEnumerator RescueIntro()
    {
        yield return new WaitForSeconds(1.5f);
        this.audio.clip = this.rescue_intro[0];
        this.subtitle.text = Language.Get("SUBTITLES_RESCUE_SOLDIERS");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds((float) 2);
        this.audio.clip = this.rescue_intro[1];
        this.subtitle.text = Language.Get("SUBTITLES_RESCUE_FINDSOLDIERS");
        Stuff.new_subtitle = true;
        this.audio.Play();
        if (Stuff.equip[51] == 0)
        {
            yield return new WaitForSeconds((float) 2);
            this.audio.clip = this.rescue_intro[2];
            this.subtitle.text = Language.Get("SUBTITLES_RESCUE_RED");
            Stuff.new_subtitle = true;
            this.audio.Play();
            Stuff.equip[51] = 100;
        }
        this.StartCoroutine_Auto(this.TakeaBreath(5));
    }
    /// <summary>
    /// Chooses the defend briefing by Stuff.location and, on two maps, by
    /// levelInit.defend_target_select. On level_factory_B a value of 1 gives the generator lines
    /// and anything else the food lines, while on level_camp_A a value of 0 gives food and anything
    /// else the generator. Locations not listed go straight to TakeaBreath(0) with nothing said.
    /// </summary>
    public virtual IEnumerator DefendIntro()
    {
        yield return new WaitForSeconds(1.5f);
        string pc = Stuff.location;
        if (pc == "level_factory_B")
        {
            if (this.levelInit.defend_target_select == 1)
            {
                this.audio.clip = this.defend_intro_generator;
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_GENERATOR");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(1.8f);
                this.audio.clip = this.defend_intro_B_comp_gen[0];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_RUNNING");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(1.5f);
                this.audio.clip = this.defend_intro_B_comp_gen[1];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_NOISE");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds((float) 3);
                this.audio.clip = this.defend_intro_end[1];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_PROTECTTHIS");
                Stuff.new_subtitle = true;
                this.audio.Play();
            }
            else
            {
                this.audio.clip = this.defend_intro_food;
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_FOOD");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(3.2f);
                this.audio.clip = this.defend_intro_B_people_food[0];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_SMELL");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(1.8f);
                this.audio.clip = this.defend_intro_end[1];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_PROTECTTHIS");
                Stuff.new_subtitle = true;
                this.audio.Play();
                // Random.Range(0, 2) returns 0 or 1, so the any-means closer plays about half the
                // time.
                this.random_choice = UnityEngine.Random.Range(0, 2);
                if (this.random_choice == 0)
                {
                    yield return new WaitForSeconds((float) 2);
                    this.audio.clip = this.defend_intro_end[2];
                    this.subtitle.text = Language.Get("SUBTITLES_DEFEND_ANYMEANS");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
            }
        }
        else if (pc == "level_highway_A")
        {
            this.audio.clip = this.defend_intro_bus;
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_BUS");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds(2.2f);
            this.audio.clip = this.defend_intro_B_people_food[0];
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_SMELL");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds(1.7f);
            this.audio.clip = this.defend_intro_end[0];
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_PROTECTPEOPLE");
            Stuff.new_subtitle = true;
            this.audio.Play();
            this.random_choice = UnityEngine.Random.Range(0, 2);
            if (this.random_choice == 0)
            {
                yield return new WaitForSeconds(1.5f);
                this.audio.clip = this.defend_intro_end[2];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_ANYMEANS");
                Stuff.new_subtitle = true;
                this.audio.Play();
            }
        }
        else if (pc == "level_camp_A")
        {
            if (this.levelInit.defend_target_select == 0)
            {
                this.audio.clip = this.defend_intro_food;
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_FOOD");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(3.2f);
                this.audio.clip = this.defend_intro_B_people_food[0];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_SMELL");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(1.8f);
                this.audio.clip = this.defend_intro_end[1];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_PROTECTTHIS");
                Stuff.new_subtitle = true;
                this.audio.Play();
            }
            else
            {
                this.audio.clip = this.defend_intro_generator;
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_GENERATOR");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(1.8f);
                this.audio.clip = this.defend_intro_B_comp_gen[0];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_RUNNING");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(1.5f);
                this.audio.clip = this.defend_intro_B_comp_gen[1];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_NOISE");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds((float) 3);
                this.audio.clip = this.defend_intro_end[1];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_PROTECTTHIS");
                Stuff.new_subtitle = true;
                this.audio.Play();
            }
        }
        else if (pc == "level_city_street_A")
        {
            this.audio.clip = this.defend_intro_building;
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_BUILDING");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds((float) 2);
            this.audio.clip = this.defend_intro_B_people_food[0];
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_SMELL");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds(1.8f);
            this.audio.clip = this.defend_intro_end[0];
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_PROTECTPEOPLE");
            Stuff.new_subtitle = true;
            this.audio.Play();
            this.random_choice = UnityEngine.Random.Range(0, 2);
            if (this.random_choice == 0)
            {
                yield return new WaitForSeconds((float) 2);
                this.audio.clip = this.defend_intro_end[2];
                this.subtitle.text = Language.Get("SUBTITLES_DEFEND_ANYMEANS");
                Stuff.new_subtitle = true;
                this.audio.Play();
            }
        }
        else if (pc == "level_lab_A")
        {
            this.audio.clip = this.defend_intro_computer;
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_COMPUTER");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds((float) 2);
            this.audio.clip = this.defend_intro_B_comp_gen[0];
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_RUNNING");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds(1.5f);
            this.audio.clip = this.defend_intro_B_comp_gen[1];
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_NOISE");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds((float) 3);
            this.audio.clip = this.defend_intro_end[1];
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_PROTECTTHIS");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
        this.StartCoroutine_Auto(this.TakeaBreath(0));
    }
    /// <summary>
    /// Sniper-mode briefing that reuses the defend follow-up clips, with the same 50% chance of the
    /// any-means closer.
    /// </summary>
    public virtual IEnumerator SniperIntro()
    {
        yield return new WaitForSeconds(1.5f);
        this.audio.clip = this.sniper_intro;
        this.subtitle.text = Language.Get("SUBTITLES_SNIPER_CAR");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds(2.4f);
        this.audio.clip = this.defend_intro_B_people_food[0];
        this.subtitle.text = Language.Get("SUBTITLES_DEFEND_SMELL");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds(1.8f);
        this.audio.clip = this.defend_intro_end[0];
        this.subtitle.text = Language.Get("SUBTITLES_DEFEND_PROTECTPEOPLE");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.random_choice = UnityEngine.Random.Range(0, 2);
        if (this.random_choice == 0)
        {
            yield return new WaitForSeconds(1.5f);
            this.audio.clip = this.defend_intro_end[2];
            this.subtitle.text = Language.Get("SUBTITLES_DEFEND_ANYMEANS");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
        this.StartCoroutine_Auto(this.TakeaBreath(0));
    }
    /// <summary>
    /// Runs every 0.1 seconds. Optional chatter is tried only while the radio lock is free, nothing
    /// is playing and the mission is neither failed nor complete. The mission checks, ammo, boss,
    /// failure and completion handlers run on every tick and rely on their own guards.
    /// </summary>
    public virtual void RadioUpdate()
    {
        this.radio_busy = Stuff.radio_busy;
        if (!Stuff.radio_busy && !this.audio.isPlaying && !Stuff.mission_failed && !Stuff.mission_complete)
        {
            // Runs first among the chatter calls. If it speaks it sets radio_busy, which Advice
            // checks on this same tick.
            this.FirstAlert();
            this.StartCoroutine_Auto((IEnumerator) this.Praise());
            this.StartCoroutine_Auto((IEnumerator) this.RunningAttack());
            this.ZombieSurround();
            this.StartCoroutine_Auto((IEnumerator) this.Advice());
        }
        this.StartCoroutine_Auto((IEnumerator) this.CheckGather());
        this.StartCoroutine_Auto((IEnumerator) this.CheckRescue());
        this.CheckSurvive();
        this.StartCoroutine_Auto((IEnumerator) this.CheckDefendSniper());
        this.OutAmmo();
        this.Boss();
        this.MissionFailed();
        this.StartCoroutine_Auto((IEnumerator) this.MissionComplete());
    }
    /// <summary>
    /// Speaks once per level, the first time Zombie_Count reports first_zombie_alert. It picks one
    /// of three alert clips with the matching subtitle.
    /// </summary>
    public virtual void FirstAlert()
    {
        if (this.zombiecount.first_zombie_alert && !this.first_alert_given && !Stuff.radio_busy)
        {
            this.first_alert_given = true;
            Stuff.radio_busy = true;
            this.random_choice = UnityEngine.Random.Range(0, 3);
            this.audio.clip = this.first_alert[this.random_choice];
            int a1 = this.random_choice;
            if (a1 == 0)
                this.subtitle.text = Language.Get("SUBTITLES_ALERT_HERECOME");
            else
            if (a1 == 1)
                this.subtitle.text = Language.Get("SUBTITLES_ALERT_CLOSINGIN");
            else
            if (a1 == 2)
                this.subtitle.text = Language.Get("SUBTITLES_ALERT_BUNCH");
            Stuff.new_subtitle = true;
            this.audio.Play();
            this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
        }
    }
    /// <summary>
    /// Polled every tick in GATHER missions. Starting a carry starts a hurry-up timer with a new
    /// ID, and the first carry before any delivery gets a two-line prompt. A delivery flagged by
    /// Zombie_Count gets praise and a count of the pickups still needed.
    /// </summary>
    public virtual IEnumerator CheckGather()
    {
        if (Stuff.mission_type == ("GATHER"))
        {
            if (Stuff.gather_is_carrying_pickup && !this.gather_hurryup_started)
            {
                this.gather_hurryup_started = true;
                this.gather_pickup_ID = this.gather_pickup_ID + 1;
                this.StartCoroutine_Auto((IEnumerator) this.GatherHurryUpTimer(this.gather_pickup_ID));
            }
            // The guard is set before the wait, so ticks that run during the 0.6 second pause skip
            // this block.
            if (Stuff.gather_is_carrying_pickup && Stuff.gather_pickups_received == 0 && !this.gather_said_first_pickup)
            {
                this.gather_said_first_pickup = true;
                yield return new WaitForSeconds(0.6f);
                this.audio.clip = this.gather_first_pickup[0];
                this.subtitle.text = Language.Get("SUBTITLES_GATHER_YOUGOT");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(1.5f);
                this.audio.clip = this.gather_first_pickup[1];
                this.subtitle.text = Language.Get("SUBTITLES_GATHER_BRINGBACK");
                Stuff.new_subtitle = true;
                this.audio.Play();
            }
            if (this.zombiecount.gather_pickup_received_RADIO && !Stuff.mission_complete)
            {
                // The delivery flag is cleared before yielding, so the coroutine started on the
                // next tick does not announce the same delivery again.
                this.zombiecount.gather_pickup_received_RADIO = false;
                yield return new WaitForSeconds(0.6f);
                this.audio.clip = this.praise[0];
                this.subtitle.text = Language.Get("SUBTITLE_PRAISE_JOB");
                Stuff.new_subtitle = true;
                this.audio.Play();
                // Clearing this lets the next carry start a fresh hurry-up timer with a new ID.
                this.gather_hurryup_started = false;
                yield return new WaitForSeconds((float) 1);
                if (this.zombiecount.gather_pickups_left > 0)
                {
                    // Indexed by pickups left minus one. For example, 2 left picks notice_count[1]
                    // and the 2MORE subtitle, and the three-clip array covers 1 to 3 left.
                    this.audio.clip = this.notice_count[this.zombiecount.gather_pickups_left - 1];
                    int a2 = this.zombiecount.gather_pickups_left - 1;
                    if (a2 == 0)
                        this.subtitle.text = Language.Get("SUBTITLE_STATUS_1MORE");
                    else
                    if (a2 == 1)
                        this.subtitle.text = Language.Get("SUBTITLE_STATUS_2MORE");
                    else
                    if (a2 == 2)
                        this.subtitle.text = Language.Get("SUBTITLE_STATUS_3MORE");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
            }
        }
    }
    /// <summary>
    /// Polled every tick in RESCUE missions, reacting to soldier state flags in Stuff. A soldier's
    /// first hit and half-dead state each get one line per level, and the player warning plays as
    /// two lines. That warning rearms whenever Stuff.soldier_canyellat_Player goes false.
    /// </summary>
    public virtual IEnumerator CheckRescue()
    {
        if (Stuff.mission_type == "RESCUE")
        {
            if (Stuff.soldier_first_hit && !this.rescue_1stAlert_zombie)
            {
                this.rescue_1stAlert_zombie = true;
                yield return new WaitForSeconds(0.5f);
                this.random_choice = UnityEngine.Random.Range(0, 2);
                this.audio.clip = this.rescue_soldierhurt_zombie[this.random_choice];
                int a1 = this.random_choice;
                if (a1 == 0)
                    this.subtitle.text = Language.Get("SUBTITLES_TAKEOUT");
                else
                if (a1 == 1)
                    this.subtitle.text = Language.Get("SUBTITLES_RESCUE_ZOMBIESFOUND");
                Stuff.new_subtitle = true;
                this.audio.Play();
            }
            if (Stuff.soldier_halfdead && !this.rescue_2ndAlert_zombie)
            {
                this.rescue_2ndAlert_zombie = true;
                yield return new WaitForSeconds(0.5f);
                this.random_choice = UnityEngine.Random.Range(2, 4);
                this.audio.clip = this.rescue_soldierhurt_zombie[this.random_choice];
                int a2 = this.random_choice;
                if (a2 == 2)
                    this.subtitle.text = Language.Get("SUBTITLES_TOOLATE");
                else
                if (a2 == 3)
                    this.subtitle.text = Language.Get("SUBTITLES_RESCUE_TORN");
                Stuff.new_subtitle = true;
                this.audio.Play();
            }
            if (Stuff.soldier_canyellat_Player && !this.rescue_yelled_at_player)
            {
                this.rescue_yelled_at_player = true;
                yield return new WaitForSeconds(0.5f);
                this.audio.clip = this.rescue_soldierhurt_player[0];
                // The clip is assigned either way, but each warning line plays only if nothing is
                // already playing and the mission is still running.
                if (!this.audio.isPlaying && !Stuff.mission_failed && !Stuff.mission_complete)
                {
                    this.subtitle.text = Language.Get("SUBTITLES_RESCUE_BECAREFUL");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
                yield return new WaitForSeconds((float) 1);
                // Index 0 is the opening warning, so the follow-up is drawn from 1 to Length-1.
                // With three clips that is 1 or 2.
                this.random_choice = UnityEngine.Random.Range(1, this.rescue_soldierhurt_player.Length);
                this.audio.clip = this.rescue_soldierhurt_player[this.random_choice];
                if (!this.audio.isPlaying && !Stuff.mission_failed && !Stuff.mission_complete)
                {
                    int a3 = this.random_choice;
                    if (a3 == 1)
                        this.subtitle.text = Language.Get("SUBTITLES_RESCUE_YOURWEAPONS");
                    else
                    if (a3 == 2)
                        this.subtitle.text = Language.Get("SUBTITLES_RESCUE_SHOOTZOMBIES");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
            }
            if (!Stuff.soldier_canyellat_Player)
                this.rescue_yelled_at_player = false;
        }
    }
    /// <summary>
    /// Timed announcements for SURVIVE and RESCUE, driven by timer.time_remaining. Each uses a
    /// window plus a once flag because ticks sample only every 0.1 seconds. At 31.4 seconds left
    /// the 30 second line plays if nothing else is playing, but if audio stays busy through the
    /// whole 28 to 32 window it is skipped. The 10 second line and the countdown do not check
    /// isPlaying and cut in over whatever is playing.
    /// </summary>
    public virtual void CheckSurvive()
    {
        if (Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "RESCUE")
        {
            if (this.timer_ref.time_remaining <= 32 && this.timer_ref.time_remaining >= 28 && !this.audio.isPlaying && !this.time_30_said)
            {
                this.time_30_said = true;
                // Locks out chatter for the duration of the line. TakeaBreath(3) releases the lock
                // 5 seconds later.
                Stuff.radio_busy = true;
                this.audio.clip = this.time_30;
                this.subtitle.text = Language.Get("SUBTITLES_TIME_30");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(3));
            }
            if (this.timer_ref.time_remaining <= 16 && this.timer_ref.time_remaining >= 15 && !this.audio.isPlaying && !this.time_15_said)
            {
                this.time_15_said = true;
                Stuff.radio_busy = true;
                this.audio.clip = this.time_15;
                this.subtitle.text = Language.Get("SUBTITLE_BOMBERS_15S");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
            }
            if (this.timer_ref.time_remaining <= 11 && this.timer_ref.time_remaining >= 10 && !this.time_10_said)
            {
                this.time_10_said = true;
                Stuff.radio_busy = true;
                this.audio.clip = this.time_10;
                this.subtitle.text = Language.Get("SUBTITLE_BOMBERS_10S");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
            }
            // Fires the first time the remaining time drops below 6, with no lower bound, so the
            // countdown still plays even if the timer is already well past 5.
            if (this.timer_ref.time_remaining < 6 && !this.countdown_played)
            {
                this.countdown_played = true;
                Stuff.radio_busy = true;
                this.audio.clip = this.time_5;
                this.subtitle.text = Language.Get("SUBTITLE_BOMBERS_5S");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(3));
            }
        }
    }
    /// <summary>
    /// Polled every tick in DEFEND and SNIPER missions. It gives one warning when the target
    /// reaches 50% health and one at 25%, each only when nothing is playing. It also plays a
    /// two-line warning when the player may be yelled at, which rearms whenever
    /// Stuff.car_canyellat_Player goes false.
    /// </summary>
    public virtual IEnumerator CheckDefendSniper()
    {
        if (Stuff.mission_type == ("DEFEND") || Stuff.mission_type == ("SNIPER"))
        {
            if (Stuff.defendtarget_50health && !this.defend_alert1_given && !this.audio.isPlaying)
            {
                this.defend_alert1_given = true;
                Stuff.radio_busy = true;
                this.audio.clip = this.defend_sniper_alert[0];
                this.subtitle.text = Language.Get("SUBTITLES_TAKEOUT");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
            }
            if (Stuff.defendtarget_25health && !this.defend_alert2_given && !this.audio.isPlaying)
            {
                this.defend_alert2_given = true;
                Stuff.radio_busy = true;
                this.audio.clip = this.defend_sniper_alert[1];
                this.subtitle.text = Language.Get("SUBTITLES_TOOLATE");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
            }
            if (Stuff.car_canyellat_Player && !this.sniper_yelled_at_player)
            {
                this.sniper_yelled_at_player = true;
                // The lock is taken before the 0.5 second wait, so chatter cannot start during the
                // gap between the warning lines.
                Stuff.radio_busy = true;
                yield return new WaitForSeconds(0.5f);
                this.audio.clip = this.sniper_becareful;
                if (!this.audio.isPlaying && !Stuff.mission_complete && !Stuff.mission_failed)
                {
                    this.subtitle.text = Language.Get("SUBTITLES_RESCUE_BECAREFUL");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
                yield return new WaitForSeconds((float) 1);
                // Draws over the whole array, giving 0 or 1 with two clips, and each index has its
                // own subtitle key.
                this.random_choice = UnityEngine.Random.Range(0, this.sniper_carhurt_player.Length);
                this.audio.clip = this.sniper_carhurt_player[this.random_choice];
                if (!this.audio.isPlaying && !Stuff.mission_complete && !Stuff.mission_failed)
                {
                    int a1 = this.random_choice;
                    if (a1 == 0)
                        this.subtitle.text = Language.Get("SUBTITLES_SNIPER_DONTSHOOT");
                    else
                    if (a1 == 1)
                        this.subtitle.text = Language.Get("SUBTITLES_SNIPER_CAR");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
            }
            if (!Stuff.car_canyellat_Player)
                this.sniper_yelled_at_player = false;
        }
    }
    /// <summary>
    /// Runs when Zombie_Count.level_kills has risen since the last handled count and nothing is
    /// playing, then records the new count. For types other than SURVIVE, RESCUE, BOSS and GATHER
    /// it checks milestones in order, using integer division: with total_enemies 20, the quarter
    /// line fires at kill 6 (6 &gt; 5) and the half line at kill 11 (11 &gt; 10). Exactly 3, 2 or 1
    /// enemies left gets its own notice instead.
    /// </summary>
    public virtual IEnumerator Praise()
    {
        if (this.zombiecount.level_kills > this.current_infantry_kills && !Stuff.mission_complete && !Stuff.mission_failed && !this.audio.isPlaying)
        {
            this.current_infantry_kills = this.zombiecount.level_kills;
            if (Stuff.mission_type != ("SURVIVE") && Stuff.mission_type != ("RESCUE") && Stuff.mission_type != ("BOSS") && Stuff.mission_type != ("GATHER"))
            {
                if (this.zombiecount.level_kills > Stuff.total_enemies / 4 && this.status_steps == 0)
                {
                    Stuff.radio_busy = true;
                    this.status_steps = 1;
                    yield return new WaitForSeconds(0.5f);
                    this.audio.clip = this.praise[0];
                    this.subtitle.text = Language.Get("SUBTITLE_PRAISE_JOB");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
                else if (this.zombiecount.level_kills > Stuff.total_enemies / 2 && this.status_steps == 1)
                {
                    Stuff.radio_busy = true;
                    this.status_steps = 2;
                    yield return new WaitForSeconds(0.5f);
                    this.audio.clip = this.praise[1];
                    this.subtitle.text = Language.Get("SUBTITLES_PRAISE_GREATJOB");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                    yield return new WaitForSeconds((float) 1);
                    this.audio.clip = this.praise[3];
                    this.subtitle.text = Language.Get("SUBTITLES_PRAISE_KEEPGOING");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
                else if (Stuff.total_enemies - this.zombiecount.level_kills == 3)
                {
                    Stuff.radio_busy = true;
                    this.status_steps = 5;
                    yield return new WaitForSeconds(0.5f);
                    this.audio.clip = this.notice_count[2];
                    this.subtitle.text = Language.Get("SUBTITLE_STATUS_3MORE");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
                else if (Stuff.total_enemies - this.zombiecount.level_kills == 2)
                {
                    Stuff.radio_busy = true;
                    this.status_steps = 6;
                    yield return new WaitForSeconds(0.5f);
                    this.audio.clip = this.notice_count[1];
                    this.subtitle.text = Language.Get("SUBTITLE_STATUS_2MORE");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
                else if (Stuff.total_enemies - this.zombiecount.level_kills == 1)
                {
                    Stuff.radio_busy = true;
                    this.status_steps = 7;
                    yield return new WaitForSeconds(0.5f);
                    this.audio.clip = this.notice_count[0];
                    this.subtitle.text = Language.Get("SUBTITLE_STATUS_1MORE");
                    Stuff.new_subtitle = true;
                    this.audio.Play();
                }
                // Set whenever the milestone block runs, even if no milestone matched. For those
                // mission types the generic praise below is therefore skipped in this call.
                this.praise_played = true;
            }
            // Generic praise needs the radio free and, after a 0.5 second pause, more than 15
            // seconds on the timer. A new headshot gets a headshot line, and any other kill gets a
            // kill line with a 1 in 4 chance, since Random.Range(0, 4) has to return 0.
            if (!Stuff.radio_busy && !this.praise_played)
            {
                yield return new WaitForSeconds(0.5f);
                if (this.zombiecount.level_headshots > this.current_headshots)
                {
                    this.current_headshots = this.zombiecount.level_headshots;
                    this.random_choice_2 = UnityEngine.Random.Range(0, this.praise_headshot.Length);
                    this.audio.clip = this.praise_headshot[this.random_choice_2];
                    // random_choice is fixed at 0 here, so headshot praise depends only on the
                    // other conditions.
                    this.random_choice = 0;
                    if (this.random_choice == 0 && !this.audio.isPlaying && !Stuff.mission_complete && !Stuff.mission_failed && !Stuff.radio_busy && this.timer_ref.time_remaining > 15)
                    {
                        Stuff.radio_busy = true;
                        int a1 = this.random_choice_2;
                        if (a1 == 0)
                            this.subtitle.text = Language.Get("SUBTITLES_PRAISE_NICESHOT");
                        else
                        if (a1 == 1)
                            this.subtitle.text = Language.Get("SUBTITLES_PRAISE_GREATJOB");
                        else
                        if (a1 == 2)
                            this.subtitle.text = Language.Get("SUBTITLES_PRAISE_EXCELLENT");
                        Stuff.new_subtitle = true;
                        this.audio.Play();
                    }
                }
                else
                {
                    this.random_choice_2 = UnityEngine.Random.Range(0, this.praise_infantry_kill.Length);
                    this.audio.clip = this.praise_infantry_kill[this.random_choice_2];
                    this.random_choice = UnityEngine.Random.Range(0, 4);
                    if (this.random_choice == 0 && !this.audio.isPlaying && !Stuff.mission_complete && !Stuff.mission_failed && !Stuff.radio_busy && this.timer_ref.time_remaining > 15)
                    {
                        Stuff.radio_busy = true;
                        int a2 = this.random_choice_2;
                        if (a2 == 0)
                            this.subtitle.text = Language.Get("SUBTITLE_PRAISE_JOB");
                        else
                        if (a2 == 1)
                            this.subtitle.text = Language.Get("SUBTITLES_PRAISE_THATLL");
                        Stuff.new_subtitle = true;
                        this.audio.Play();
                    }
                }
                this.praise_played = true;
            }
            // Started every time this block runs, even when nothing was said, so radio_busy and
            // praise_played are cleared 2 seconds later.
            this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
        }
    }
    /// <summary>
    /// Health advice in two tiers, given only while more than 12 seconds remain and the radio is
    /// free. Health under 50 but above 20 plays the low-health and medkit pair once, and health of
    /// 20 or below plays one of two run lines once. If health first drops straight to 15, the first
    /// call only marks advice_played and the run line comes on the next tick.
    /// </summary>
    public virtual IEnumerator Advice()
    {
        if (!(this.player.health >= 50) && !this.advice_played && !Stuff.radio_busy && this.timer_ref.time_remaining > 12)
        {
            if (!(this.player.health >= 50) && !(this.player.health <= 20))
            {
                Stuff.radio_busy = true;
                this.audio.clip = this.advice[0];
                this.subtitle.text = Language.Get("SUBTITLES_ADVICE_HEALTHLOW");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds(1.2f);
                this.audio.clip = this.advice[1];
                this.subtitle.text = Language.Get("SUBTITLES_ADVICE_USEMEDKIT");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(2));
            }
            this.advice_played = true;
        }
        else if (!(this.player.health > 20) && !this.advice_played2 && !Stuff.radio_busy && this.timer_ref.time_remaining > 12)
        {
            Stuff.radio_busy = true;
            // Range(2, 4) returns 2 or 3, the two run-away clips after the medkit pair.
            this.random_choice_2 = UnityEngine.Random.Range(2, 4);
            this.audio.clip = this.advice[this.random_choice_2];
            int a1 = this.random_choice_2;
            if (a1 == 2)
                this.subtitle.text = Language.Get("SUBTITLES_ADVICE_STARTRUNNING");
            else
            if (a1 == 3)
                this.subtitle.text = Language.Get("SUBTITLES_ADVICE_GETOUT");
            Stuff.new_subtitle = true;
            this.audio.Play();
            this.advice_played2 = true;
            this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(2));
        }
        else if (!(this.player.health < 50))
        {
            this.advice_played = false;
            this.advice_played2 = false;
        }
    }
    /// <summary>
    /// Warns once per level when Zombie_Count reports a running attack on the player, and this
    /// guard is never reset. The lock is taken before the half-second delay.
    /// </summary>
    public virtual IEnumerator RunningAttack()
    {
        if (this.zombiecount.runningattack_onplayer && !this.dontstandstill_alert_given)
        {
            this.dontstandstill_alert_given = true;
            Stuff.radio_busy = true;
            yield return new WaitForSeconds(0.5f);
            this.audio.clip = this.dontstandstill;
            this.subtitle.text = Language.Get("SUBTITLES_ADVICE_DONTSTAND");
            Stuff.new_subtitle = true;
            this.audio.Play();
            this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(2));
        }
    }
    /// <summary>
    /// One-shot warning when Zombie_Count reports the player being surrounded. It holds the radio
    /// for 2 seconds through TakeaBreath(0).
    /// </summary>
    public virtual void ZombieSurround()
    {
        if (this.zombiecount.zombie_surround && !this.dontsurround_alert_given)
        {
            this.dontsurround_alert_given = true;
            Stuff.radio_busy = true;
            this.audio.clip = this.dontsurround;
            this.subtitle.text = Language.Get("SUBTITLES_ADVICE_SURROUND");
            Stuff.new_subtitle = true;
            this.audio.Play();
            this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
        }
    }
    /// <summary>
    /// Runs every tick and does not check isPlaying, so the no-ammo line can cut in over other
    /// speech. It rearms whenever Stuff.out_of_ammo clears, so each new empty state is announced
    /// once, and nothing plays once Stuff.level_done_playing is set.
    /// </summary>
    public virtual void OutAmmo()
    {
        if (Stuff.out_of_ammo && !this.outofammo_played && !Stuff.level_done_playing)
        {
            this.outofammo_played = true;
            Stuff.radio_busy = true;
            this.audio.clip = this.outofammo;
            this.subtitle.text = Language.Get("SUBTITLES_ADVICE_NOAMMO");
            Stuff.new_subtitle = true;
            this.audio.Play();
            this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(2));
        }
        else
        if (!Stuff.out_of_ammo)
            this.outofammo_played = false;
    }
    /// <summary>
    /// Consumes the one-shot Stuff.boss_approaching request by clearing it, but only once no clip
    /// is playing. Until then the request stays pending across ticks.
    /// </summary>
    public virtual void Boss()
    {
        if (Stuff.boss_approaching && !this.audio.isPlaying)
        {
            Stuff.boss_approaching = false;
            this.StartCoroutine_Auto((IEnumerator) this.BossApproaching());
        }
    }
    /// <summary>
    /// Two separate cues. The soldier-down line plays once when player health reaches 0 or below
    /// while nothing is playing, and the failure sequence plays once when Stuff.mission_failed is
    /// set. Neither plays after mission_complete.
    /// </summary>
    public virtual void MissionFailed()
    {
        if (!(this.player.health > 0) && !this.audio.isPlaying && !this.soldier_down_played && !Stuff.mission_complete)
        {
            this.soldier_down_played = true;
            this.audio.clip = this.soldier_down;
            this.subtitle.text = Language.Get("SUBTITLE_FAILED_SOLDIERDOWN");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
        if (Stuff.mission_failed && !Stuff.mission_complete && !this.mission_failed_intro_played)
        {
            this.mission_failed_intro_played = true;
            // SayMissionFailed starts no TakeaBreath, so this lock is released only by a
            // TakeaBreath already pending. Chatter in RadioUpdate also checks mission_failed
            // directly.
            Stuff.radio_busy = true;
            this.StartCoroutine_Auto((IEnumerator) this.SayMissionFailed());
        }
    }
    /// <summary>
    /// Says heads-up, then one of two boss lines a second later. With a 1 in 3 chance (Range(0, 3)
    /// returning 0) a third line follows 2 seconds after that.
    /// </summary>
    public virtual IEnumerator BossApproaching()
    {
        Stuff.radio_busy = true;
        this.audio.clip = this.headsup;
        this.subtitle.text = Language.Get("SUBTITLES_ADVICE_HEADSUP");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds((float) 1);
        this.random_choice_2 = UnityEngine.Random.Range(0, 2);
        this.audio.clip = this.boss_approaching[this.random_choice_2];
        int a1 = this.random_choice_2;
        if (a1 == 0)
            this.subtitle.text = Language.Get("SUBTITLES_BOSS_COMING");
        else
        if (a1 == 1)
            this.subtitle.text = Language.Get("SUBTITLES_BOSS_HEADED");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.random_choice = UnityEngine.Random.Range(0, 3);
        if (this.random_choice == 0)
        {
            yield return new WaitForSeconds((float) 2);
            this.audio.clip = this.boss_approaching[2];
            this.subtitle.text = Language.Get("SUBTITLES_BOSS_MAD");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
        this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
    }
    /// <summary>
    /// Says mission failed, then after 1.5 seconds one of four closing lines. Range(0, 4) returns 0
    /// to 3, matching the four cases and the default array length.
    /// </summary>
    public virtual IEnumerator SayMissionFailed()
    {  
        yield return new WaitForSeconds(0.5f);
        this.audio.clip = this.mission_failed;
        this.subtitle.text = Language.Get("INGAME_MISSIONFAILED");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new WaitForSeconds(1.5f);
        this.random_choice_2 = UnityEngine.Random.Range(0, 4);
        this.audio.clip = this.mission_failed_end[this.random_choice_2];
        int 
            index = this.random_choice_2;
        switch (index)
        {
            case 0:this.subtitle.text=Language.Get("SUBTITLES_FAILED_NEXTTIME");
                break;
            case 1:subtitle.text = Language.Get("SUBTITLES_FAILED_SOMETIMES");
                break;
            case 2:subtitle.text = Language.Get("SUBTITLES_FAILED_TOUGH");
                break;
            case 3:subtitle.text = Language.Get("SUBTITLES_FAILED_NOTGOOD");
                break;
        }
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield break;
    }
    /// <summary>
    /// Plays once when level_INIT.radio_mission_complete is set, and every path shares
    /// mission_complete_played. DEFEND on the highway or city street maps ends with the
    /// saved-people line at index 5. Otherwise health above 20 gets a random closer from 1 to 3,
    /// and 20 or below gets the close-call line at 4. DEFEND on level_lab_A with health 60 falls
    /// through to the random closer.
    /// </summary>
    public virtual IEnumerator MissionComplete()
    {
        if (this.levelInit.radio_mission_complete && !this.mission_complete_played && Stuff.mission_type == "DEFEND")
        {
            if (Stuff.location == "level_highway_A" || Stuff.location == "level_city_street_A")
            {
                this.mission_complete_played = true;
                Stuff.radio_busy = true;
                this.audio.clip = this.mission_complete[0];
                this.subtitle.text = Language.Get("INGAME_MISSIONCOMPLETE");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds((float) 2);
                this.audio.clip = this.mission_complete[5];
                this.subtitle.text = Language.Get("SUBTITLES_COMPLETE_SAVEDPEOPLE");
                Stuff.new_subtitle = true;
                this.audio.Play();
                // Ends the coroutine here so the generic completion branches below do not also
                // run.
                yield break;
            }
        }
        if (this.levelInit.radio_mission_complete && !(this.player.health <= 20) && !this.mission_complete_played)
        {
            this.mission_complete_played = true;
            Stuff.radio_busy = true;
            this.audio.clip = this.mission_complete[0];
            this.subtitle.text = Language.Get("INGAME_MISSIONCOMPLETE");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds((float) 2);
            // Range(1, 4) returns 1 to 3. Index 0 is the shared mission-complete opener and 4 is
            // reserved for the low-health closer.
            this.random_choice_2 = UnityEngine.Random.Range(1, 4);
            this.audio.clip = this.mission_complete[this.random_choice_2];
            int a1 = this.random_choice_2;
            if (a1 == 1)
                this.subtitle.text = Language.Get("SUBTITLES_COMPLETE_DIDNTKNOW");
            else
            if (a1 == 2)
                this.subtitle.text = Language.Get("SUBTITLES_COMPLETE_NOMATCH");
            else
            if (a1 == 3)
                this.subtitle.text = Language.Get("SUBTITLES_COMPLETE_AWESOME");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
        else if (this.levelInit.radio_mission_complete && !(this.player.health > 20) && !this.mission_complete_played)
        {
            this.mission_complete_played = true;
            Stuff.radio_busy = true;
            this.audio.clip = this.mission_complete[0];
            this.subtitle.text = Language.Get("INGAME_MISSIONCOMPLETE");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new WaitForSeconds((float) 2);
            this.audio.clip = this.mission_complete[4];
            this.subtitle.text = Language.Get("SUBTITLES_COMPLETE_CLOSE");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
    }
    /// <summary>
    /// Releases the radio lock after 2 + moretime seconds, with moretime capped at 5, so 0 gives 2
    /// seconds and any value of 5 or more gives 7. It also clears praise_played. Overlapping calls
    /// are not coordinated, so whichever finishes first clears the flag even if a later line set it
    /// again.
    /// </summary>
    public virtual IEnumerator TakeaBreath(int moretime)
    {
        if (moretime > 5) moretime = 5;
        yield return (object) new WaitForSeconds((float) (2 + moretime));
        Stuff.radio_busy = false;
        this.praise_played = false;
        yield break;
    }
    /// <summary>
    /// Nudges a player who is carrying a pickup. Twenty seconds after the carry began, it says a
    /// just-need line if this timer's ID is still current and nothing is playing. Twenty seconds
    /// later it plays a two-line hurry prompt under the same checks.
    /// </summary>
    public virtual IEnumerator GatherHurryUpTimer(int pickup_ID)
    {     
        yield return new WaitForSeconds((float) 20);
        // A mismatch means a newer carry has started its own timer, so this older one stays
        // silent.
        if (pickup_ID == this.gather_pickup_ID){
            // The clip is assigned before the isPlaying check, so it replaces the source's clip
            // even when the line does not play.
            this.audio.clip = this.gather_hurryup[0];
            if (!this.audio.isPlaying && !Stuff.mission_failed && !Stuff.mission_complete){
                Stuff.radio_busy = true;
                subtitle.text=Language.Get("SUBTITLES_GATHER_JUST_NEED");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
            }
        }
        yield return new WaitForSeconds((float) 20);
        if (pickup_ID == this.gather_pickup_ID){
            if (!this.audio.isPlaying && !Stuff.mission_failed && !Stuff.mission_complete){
                Stuff.radio_busy = true;
                this.audio.clip = this.gather_hurryup[1];
                this.subtitle.text = Language.Get("SUBTITLES_GATHER_HURRY");
                Stuff.new_subtitle = true;
                this.audio.Play();
                yield return new WaitForSeconds((float) 1);
                this.audio.clip = this.gather_hurryup[2];
                this.subtitle.text = Language.Get("SUBTITLES_GATHER_BRINGTHOSE");
                Stuff.new_subtitle = true;
                this.audio.Play();
                this.StartCoroutine_Auto((IEnumerator) this.TakeaBreath(0));
            }
        }
    }
}
