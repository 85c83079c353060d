/*
 * Runs the mission-end "next" button and the achievement summary that sits beside it, with all
 * game state read from and written to static fields on Stuff. A click recomputes the player's
 * level from Stuff.mg_player_array[0] and sets Stuff.is_levelup when it rises. It then either
 * opens the video replay panel, moving the mission-end panel off screen, or loads the war_map
 * scene straight away. While the replay panel is up, Update polls Stuff every frame and rewrites
 * the upload status text. CheckAchievements stands apart from the click path: it compares counters
 * against tiered thresholds, marks newly earned slots in Stuff.achievements, and fills at most
 * three banners.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class mission_end_nextbutton : MonoBehaviour
{
    /// <summary>
    /// Holds Stuff.player_level as it was before ButtonPushed recomputes it, so the new level can
    /// be compared against it to detect a level-up.
    /// </summary>
    public int current_level = 0;
    /// <summary>
    /// Whatever is assigned in the inspector is replaced in Awake by the UILabel on the child named
    /// "Label".
    /// </summary>
    public UILabel label_text;
    public GameObject panel_missionend;
    public GameObject panel_achievement;
    public GameObject panel_videoreplay;
    /// <summary>
    /// These three arrays run in parallel and are filled from index 1 upward, because
    /// achievement_count is incremented before each write; index 0 is never written. They start
    /// with four empty entries and are grown in CheckAchievements, and an empty title means that
    /// slot holds no achievement.
    /// </summary>
    public string[] achievement_title = new string[] { "", "", "", "" };
    public string[] achievement_descrip = new string[] { "", "", "", "" };
    public string[] facebook_descrip = new string[] { "", "", "", "" };
    /// <summary>
    /// Running total of achievements collected. CheckAchievements never resets it, so a second call
    /// keeps counting and writing from where the first stopped.
    /// </summary>
    public int achievement_count = 0;
    public UILabel title;
    /// <summary>
    /// Only three banners exist, so CheckAchievements shows at most three entries even when
    /// achievement_count is higher.
    /// </summary>
    public GameObject achievement_banner_1;
    public GameObject achievement_banner_2;
    public GameObject achievement_banner_3;
    public UILabel ach_title_1;
    public UILabel ach_title_2;
    public UILabel ach_title_3;
    public UILabel ach_descrip_1;
    public UILabel ach_descrip_2;
    public UILabel ach_descrip_3;
    /// <summary>
    /// Taken in Awake from the same GameObject as this script; CheckForReplay uses it for the video
    /// title and the reward check.
    /// </summary>
    public Awesome_Meter awesomeMeter;
    public UITexture thumbnail;
    public GameObject thumbnail_object;
    /// <summary>
    /// These three fields make up the reward line of the replay panel, written both by
    /// CheckForReplay and by Update.
    /// </summary>
    public UILabel replay_gold_amount;
    public GameObject replay_gold_icon;
    public UILabel replay_descript;
    /// <summary>
    /// Disabled when the replay panel opens, so its Update and other per-frame callbacks stop
    /// running while the panel is up.
    /// </summary>
    public DemoFppGameJS controlfreak;

    /// <summary>
    /// Looks up three references by hierarchy and scene name. A child named "Label" and a scene
    /// object named "Control_Freak" must both exist; Find returns null when either is missing, and
    /// the GetComponent call on that null then throws, leaving the field unset.
    /// </summary>
    public virtual void Awake()
    {
        // Transform.Find searches direct children by name, so a label nested deeper would not be
        // found.
        label_text = (UILabel)((Transform)transform.Find("Label")).GetComponent(typeof(UILabel));
        awesomeMeter = (Awesome_Meter)GetComponent(typeof(Awesome_Meter));
        controlfreak = (DemoFppGameJS)GameObject.Find("Control_Freak").GetComponent(typeof(DemoFppGameJS));
    }

    /// <summary>
    /// NGUI sends OnClick to scripts on the clicked collider's GameObject, and the whole click flow
    /// lives in ButtonPushed.
    /// </summary>
    public virtual void OnClick()
    {
        ButtonPushed();
    }
    
    /// <summary>
    /// Polls static upload state every frame to keep the replay panel text current. The two checks
    /// exclude each other through Stuff.replayUpload_complete. When progress is zero and the upload
    /// is not complete, neither runs, so the text CheckForReplay wrote stays on screen.
    /// </summary>
    public virtual void Update()
    {
        // Once the upload has finished, the text depends on whether Stuff.reward_notification
        // holds a positive amount.
        if (Stuff.replay_ON && Stuff.replayUpload_complete)
        {
            if (Stuff.reward_notification > 0)
            {
                replay_gold_icon.SetActive(true);
                // Concatenating with the empty string turns the numeric reward into its text form
                // for the label.
                replay_gold_amount.text = RuntimeServices.op_Addition("", Stuff.reward_notification);
                // The completion message and the earned-reward message are joined with two spaces
                // into a single line.
                replay_descript.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("UPLOAD_COMPLETE"), "  "), Language.Get("TAPJOY_YOUEARNED"));
            }
            else
            {
                // A zero or negative reward hides the icon and clears the amount, so no stale
                // number from CheckForReplay is left on screen.
                replay_gold_icon.SetActive(false);
                replay_gold_amount.text = "";
                replay_descript.text = Language.Get("UPLOAD_COMPLETE");
            }
        }
        
        // While the upload runs, the line shows the percentage. For example, with
        // videoUpload_progress at 42 the text is the "UPLOADING" string, then "...", then "42%".
        if (Stuff.replay_ON && Stuff.videoUpload_progress > 0 && Stuff.replayUpload_complete == false)
        {
            replay_gold_icon.SetActive(false);
            replay_gold_amount.text = "";
            replay_descript.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("UPLOADING"), "..."), Stuff.videoUpload_progress), "%");
        }
    }

    /// <summary>
    /// Handles the click: removes the spawner, updates the level, then hands control to
    /// CheckForReplay, which either shows the replay panel or changes scene.
    /// </summary>
    public virtual void ButtonPushed()
    {
        Debug.Log("Clicked - mission_end_nextbutton");
        // The object is found by name twice, and Destroy runs only when the first lookup finds it,
        // so a scene without "_SuperSpawner" is left untouched.
        if (GameObject.Find("_SuperSpawner") != null) Destroy(GameObject.Find("_SuperSpawner"));

        Debug.Log("Start LEVEL UP CHECK");
        // The label switches to the loading text before any scene load, so it reads as loading
        // while the next step runs.
        label_text.text = Language.Get("LOAD_SCREEN_LOADING");
        // The old level is captured before the ladder below overwrites Stuff.player_level.
        current_level = Stuff.player_level;

        // The ranges are contiguous and increasing, so each value in mg_player_array[0] maps to
        // exactly one level and only the first match assigns; the lower-bound checks repeat what
        // earlier branches already exclude. Anything below 100, negatives included, gives level 1,
        // and 4200000 or more gives 31. For example, 1500 fails the tests for level 1 and level 2,
        // then falls in [1000, 2000) and sets level 3. The level is set outright, so a smaller
        // value can lower it.
        if (Stuff.mg_player_array[0] < 100) { Stuff.player_level = 1; }
        else if (Stuff.mg_player_array[0] >= 100 && Stuff.mg_player_array[0] < 1000) { Stuff.player_level = 2; }
        else if (Stuff.mg_player_array[0] >= 1000 && Stuff.mg_player_array[0] < 2000) { Stuff.player_level = 3; }
        else if (Stuff.mg_player_array[0] >= 2000 && Stuff.mg_player_array[0] < 3500) { Stuff.player_level = 4; }
        else if (Stuff.mg_player_array[0] >= 3500 && Stuff.mg_player_array[0] < 5500) { Stuff.player_level = 5; }
        else if (Stuff.mg_player_array[0] >= 5500 && Stuff.mg_player_array[0] < 8000) { Stuff.player_level = 6; }
        else if (Stuff.mg_player_array[0] >= 8000 && Stuff.mg_player_array[0] < 11000) { Stuff.player_level = 7; }
        else if (Stuff.mg_player_array[0] >= 11000 && Stuff.mg_player_array[0] < 15000) { Stuff.player_level = 8; }
        else if (Stuff.mg_player_array[0] >= 15000 && Stuff.mg_player_array[0] < 20000) { Stuff.player_level = 9; }
        else if (Stuff.mg_player_array[0] >= 20000 && Stuff.mg_player_array[0] < 27000) { Stuff.player_level = 10; }
        else if (Stuff.mg_player_array[0] >= 27000 && Stuff.mg_player_array[0] < 36000) { Stuff.player_level = 11; }
        else if (Stuff.mg_player_array[0] >= 36000 && Stuff.mg_player_array[0] < 48000) { Stuff.player_level = 12; }
        else if (Stuff.mg_player_array[0] >= 48000 && Stuff.mg_player_array[0] < 63000) { Stuff.player_level = 13; }
        else if (Stuff.mg_player_array[0] >= 63000 && Stuff.mg_player_array[0] < 83000) { Stuff.player_level = 14; }
        else if (Stuff.mg_player_array[0] >= 83000 && Stuff.mg_player_array[0] < 108000) { Stuff.player_level = 15; }
        else if (Stuff.mg_player_array[0] >= 108000 && Stuff.mg_player_array[0] < 138000) { Stuff.player_level = 16; }
        else if (Stuff.mg_player_array[0] >= 138000 && Stuff.mg_player_array[0] < 178000) { Stuff.player_level = 17; }
        else if (Stuff.mg_player_array[0] >= 178000 && Stuff.mg_player_array[0] < 228000) { Stuff.player_level = 18; }
        else if (Stuff.mg_player_array[0] >= 228000 && Stuff.mg_player_array[0] < 298000) { Stuff.player_level = 19; }
        else if (Stuff.mg_player_array[0] >= 298000 && Stuff.mg_player_array[0] < 400000) { Stuff.player_level = 20; }
        else if (Stuff.mg_player_array[0] >= 400000 && Stuff.mg_player_array[0] < 525000) { Stuff.player_level = 21; }
        else if (Stuff.mg_player_array[0] >= 525000 && Stuff.mg_player_array[0] < 675000) { Stuff.player_level = 22; }
        else if (Stuff.mg_player_array[0] >= 675000 && Stuff.mg_player_array[0] < 850000) { Stuff.player_level = 23; }
        else if (Stuff.mg_player_array[0] >= 850000 && Stuff.mg_player_array[0] < 1050000) { Stuff.player_level = 24; }
        else if (Stuff.mg_player_array[0] >= 1050000 && Stuff.mg_player_array[0] < 1300000) { Stuff.player_level = 25; }
        else if (Stuff.mg_player_array[0] >= 1300000 && Stuff.mg_player_array[0] < 1600000) { Stuff.player_level = 26; }
        else if (Stuff.mg_player_array[0] >= 1600000 && Stuff.mg_player_array[0] < 2000000) { Stuff.player_level = 27; }
        else if (Stuff.mg_player_array[0] >= 2000000 && Stuff.mg_player_array[0] < 2500000) { Stuff.player_level = 28; }
        else if (Stuff.mg_player_array[0] >= 2500000 && Stuff.mg_player_array[0] < 3200000) { Stuff.player_level = 29; }
        else if (Stuff.mg_player_array[0] >= 3200000 && Stuff.mg_player_array[0] < 4200000) { Stuff.player_level = 30; }
        else if (Stuff.mg_player_array[0] >= 4200000) { Stuff.player_level = 31; }

        // Everything below runs after Stuff.player_level has been finalized.
        Debug.Log("End LEVEL UP CHECK");

        // Both branches call CheckForReplay, and the only difference is the level-up flag. The
        // flag is set here and never cleared in this script, so a true value left from earlier
        // stays true when no level is gained. For example, a player at level 2 whose value reaches
        // 1000 moves to level 3, and the flag is set.
        if (Stuff.player_level > current_level)
        {
            Stuff.is_levelup = true;
            CheckForReplay();
        }
        else
        {
            CheckForReplay();
        }
    }

    /// <summary>
    /// Chooses between the replay panel and leaving the scene. The panel opens only when
    /// Stuff.replay_ON is set and Everyplay reports that both the device and recording are
    /// supported; otherwise the war map loads straight away.
    /// </summary>
    public virtual void CheckForReplay()
    {
        if (Stuff.replay_ON && Everyplay.IsSupported() && Everyplay.IsRecordingSupported())
        {
            // The video title is generated before the panel is filled in; what it produces is
            // handled by Awesome_Meter.
            awesomeMeter.GenerateVideoTitle();

            // Without a thumbnail texture, the UITexture keeps whatever texture and scale it
            // already had.
            if (Stuff.thumbnail_texture != null)
            {
                thumbnail.mainTexture = Stuff.thumbnail_texture;
                thumbnail_object.transform.localScale = new Vector3(500, 282, 1);
            }

            // The reward check runs before Stuff.video_share_reward is read, so the panel text
            // reflects the value as it stands after that call. A positive amount shows the icon
            // and the "REPLAY_REWARDED" text; zero or less hides the icon and shows
            // "REPLAY_NO_REWARD". Update later replaces this text once upload progress or
            // completion appears.
            awesomeMeter.CheckForReward();
            if (Stuff.video_share_reward > 0) { replay_gold_icon.SetActive(true); replay_gold_amount.text = RuntimeServices.op_Addition("", Stuff.video_share_reward); replay_descript.text = Language.Get("REPLAY_REWARDED"); }
            else { replay_gold_icon.SetActive(false); replay_gold_amount.text = ""; replay_descript.text = Language.Get("REPLAY_NO_REWARD"); }

            // localPosition returns a Vector3 copy, so the panel's position is copied, its y is
            // changed, and the whole vector is assigned back; x and z stay as they were.
            int offscreenY = -900;
            var missionEndPosition = panel_missionend.transform.localPosition;
            missionEndPosition.y = (float)offscreenY;
            panel_missionend.transform.localPosition = missionEndPosition;

            // The replay panel is placed at a fixed local position, and nothing here moves the
            // mission-end panel back.
            panel_videoreplay.transform.localPosition = new Vector3(0, -20, 0);
            // Disabled only on the replay path; the war_map branch leaves it enabled.
            controlfreak.enabled = false;
        }
        else
        {
            // The scene is loaded by name, so a scene called "war_map" must exist in the build
            // settings.
            Application.LoadLevel("war_map");
        }
    }

    /// <summary>
    /// Checks ten counter groups in Stuff.mg_player_array against tiered thresholds, marks each
    /// newly earned tier in Stuff.achievements, and records its title and description.
    /// Stuff.achievements must have at least 57 entries, since slots 0 through 56 are read, and
    /// mg_player_array must reach index 16.
    /// </summary>
    public virtual void CheckAchievements()
    {
        Debug.Log("Start CheckAchievements()");
        // Each of the 57 rules adds at most one entry per call, so room for achievement_count plus
        // the length of Stuff.achievements plus one always covers the highest index that can be
        // written. For example, with achievement_count 0 and 57 slots, the arrays grow to 58
        // entries and indices 1 to 57 can be used. Math.Max keeps the arrays from ever shrinking,
        // and Array.Resize keeps the existing entries.
        Array.Resize(ref achievement_title, Math.Max(achievement_title.Length, achievement_count + Stuff.achievements.Length + 1));
        Array.Resize(ref achievement_descrip, Math.Max(achievement_descrip.Length, achievement_count + Stuff.achievements.Length + 1));
        Array.Resize(ref facebook_descrip, Math.Max(facebook_descrip.Length, achievement_count + Stuff.achievements.Length + 1));

        // Air strike tiers use counter 15 and slots 45 to 49. A tier is awarded only when its own
        // slot and every higher slot in the group are still zero, so owning a higher tier blocks
        // the lower ones. The rules run from low to high, so one call can award several tiers. For
        // example, with the counter at 20 and every slot at zero, slots 45 and 46 are both marked,
        // and achievement_count rises by 2.
        if (Stuff.mg_player_array[15] >= 5 && Stuff.achievements[45] == 0 && Stuff.achievements[46] == 0 && Stuff.achievements[47] == 0 && Stuff.achievements[48] == 0 && Stuff.achievements[49] == 0) { Stuff.achievements[45] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Air Control Operator"; achievement_descrip[achievement_count] = "5 AIR STRIKES USED"; facebook_descrip[achievement_count] = ""; }
        // The slot just marked by the tier above is a lower slot, so it does not block this one.
        if (Stuff.mg_player_array[15] >= 15 && Stuff.achievements[46] == 0 && Stuff.achievements[47] == 0 && Stuff.achievements[48] == 0 && Stuff.achievements[49] == 0) { Stuff.achievements[46] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Communications Officer"; achievement_descrip[achievement_count] = "15 AIR STRIKES USED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[15] >= 50 && Stuff.achievements[47] == 0 && Stuff.achievements[48] == 0 && Stuff.achievements[49] == 0) { Stuff.achievements[47] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Bombardier"; achievement_descrip[achievement_count] = "50 AIR STRIKES USED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[15] >= 150 && Stuff.achievements[48] == 0 && Stuff.achievements[49] == 0) { Stuff.achievements[48] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Air Strike Ace"; achievement_descrip[achievement_count] = "150 AIR STRIKES USED"; facebook_descrip[achievement_count] = ""; }
        // The top tier checks only its own slot. Random.Range with integer arguments excludes the
        // maximum, so each mark is 10 to 99, which is nonzero and so counts as earned.
        if (Stuff.mg_player_array[15] >= 300 && Stuff.achievements[49] == 0) { Stuff.achievements[49] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Air Force General"; achievement_descrip[achievement_count] = "300 AIR STRIKES USED"; facebook_descrip[achievement_count] = ""; }
        // Aircraft destroyed uses counter 7 and slots 15 to 19, with the same blocking rule and
        // thresholds of 20, 50, 200, 500 and 1000.
        if (Stuff.mg_player_array[7] >= 20 && Stuff.achievements[15] == 0 && Stuff.achievements[16] == 0 && Stuff.achievements[17] == 0 && Stuff.achievements[18] == 0 && Stuff.achievements[19] == 0) { Stuff.achievements[15] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Air Scout"; achievement_descrip[achievement_count] = "20 AIRCRAFT DESTROYED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[7] >= 50 && Stuff.achievements[16] == 0 && Stuff.achievements[17] == 0 && Stuff.achievements[18] == 0 && Stuff.achievements[19] == 0) { Stuff.achievements[16] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Anti Aircraft Commando"; achievement_descrip[achievement_count] = "50 AIRCRAFT DESTROYED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[7] >= 200 && Stuff.achievements[17] == 0 && Stuff.achievements[18] == 0 && Stuff.achievements[19] == 0) { Stuff.achievements[17] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "No Fly Zone Enforcer"; achievement_descrip[achievement_count] = "200 AIRCRAFT DESTROYED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[7] >= 500 && Stuff.achievements[18] == 0 && Stuff.achievements[19] == 0) { Stuff.achievements[18] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Alien Fireworks Creator"; achievement_descrip[achievement_count] = "500 AIRCRAFT DESTROYED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[7] >= 1000 && Stuff.achievements[19] == 0) { Stuff.achievements[19] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Air Force Destroyer"; achievement_descrip[achievement_count] = "1000 AIRCRAFT DESTROYED"; facebook_descrip[achievement_count] = ""; }
        // Boss kills use counter 9 and slots 25 to 29, with thresholds of 10, 30, 100, 250 and
        // 500.
        if (Stuff.mg_player_array[9] >= 10 && Stuff.achievements[25] == 0 && Stuff.achievements[26] == 0 && Stuff.achievements[27] == 0 && Stuff.achievements[28] == 0 && Stuff.achievements[29] == 0) { Stuff.achievements[25] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Boss Hunter"; achievement_descrip[achievement_count] = "10 BOSS KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[9] >= 30 && Stuff.achievements[26] == 0 && Stuff.achievements[27] == 0 && Stuff.achievements[28] == 0 && Stuff.achievements[29] == 0) { Stuff.achievements[26] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Boss Shredder"; achievement_descrip[achievement_count] = "30 BOSS KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[9] >= 100 && Stuff.achievements[27] == 0 && Stuff.achievements[28] == 0 && Stuff.achievements[29] == 0) { Stuff.achievements[27] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Boss Master"; achievement_descrip[achievement_count] = "100 BOSS KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[9] >= 250 && Stuff.achievements[28] == 0 && Stuff.achievements[29] == 0) { Stuff.achievements[28] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Boss Humiliator"; achievement_descrip[achievement_count] = "250 BOSS KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[9] >= 500 && Stuff.achievements[29] == 0) { Stuff.achievements[29] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Bloody Boss Carnivore"; achievement_descrip[achievement_count] = "500 BOSS KILLS"; facebook_descrip[achievement_count] = ""; }
        // Headshots use counter 3 and slots 0 to 4, with thresholds of 20, 50, 200, 500 and 1000.
        if (Stuff.mg_player_array[3] >= 20 && Stuff.achievements[0] == 0 && Stuff.achievements[1] == 0 && Stuff.achievements[2] == 0 && Stuff.achievements[3] == 0 && Stuff.achievements[4] == 0) { Stuff.achievements[0] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Sharp Shooter"; achievement_descrip[achievement_count] = "20 HEADSHOTS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[3] >= 50 && Stuff.achievements[1] == 0 && Stuff.achievements[2] == 0 && Stuff.achievements[3] == 0 && Stuff.achievements[4] == 0) { Stuff.achievements[1] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Marksman"; achievement_descrip[achievement_count] = "50 HEADSHOTS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[3] >= 200 && Stuff.achievements[2] == 0 && Stuff.achievements[3] == 0 && Stuff.achievements[4] == 0) { Stuff.achievements[2] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Eagle Vision Hunter"; achievement_descrip[achievement_count] = "200 HEADSHOTS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[3] >= 500 && Stuff.achievements[3] == 0 && Stuff.achievements[4] == 0) { Stuff.achievements[3] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Legendary Sniper"; achievement_descrip[achievement_count] = "500 HEADSHOTS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[3] >= 1000 && Stuff.achievements[4] == 0) { Stuff.achievements[4] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Psychic Sniper"; achievement_descrip[achievement_count] = "1000 HEADSHOTS"; facebook_descrip[achievement_count] = ""; }
        // Med kits use counter 14 and slots 40 to 44, with thresholds of 5, 15, 50, 150 and 300.
        if (Stuff.mg_player_array[14] >= 5 && Stuff.achievements[40] == 0 && Stuff.achievements[41] == 0 && Stuff.achievements[42] == 0 && Stuff.achievements[43] == 0 && Stuff.achievements[44] == 0) { Stuff.achievements[40] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Field Medic"; achievement_descrip[achievement_count] = "5 MED KITS USED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[14] >= 15 && Stuff.achievements[41] == 0 && Stuff.achievements[42] == 0 && Stuff.achievements[43] == 0 && Stuff.achievements[44] == 0) { Stuff.achievements[41] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Ballistic Doctor"; achievement_descrip[achievement_count] = "15 MED KITS USED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[14] >= 50 && Stuff.achievements[42] == 0 && Stuff.achievements[43] == 0 && Stuff.achievements[44] == 0) { Stuff.achievements[42] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Surgeon"; achievement_descrip[achievement_count] = "50 MED KITS USED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[14] >= 150 && Stuff.achievements[43] == 0 && Stuff.achievements[44] == 0) { Stuff.achievements[43] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Cardiac Surgeon"; achievement_descrip[achievement_count] = "150 MED KITS USED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[14] >= 300 && Stuff.achievements[44] == 0) { Stuff.achievements[44] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Surgeon General"; achievement_descrip[achievement_count] = "300 MED KITS USED"; facebook_descrip[achievement_count] = ""; }
        // Missions played use counter 12 and slots 30 to 34, with thresholds of 10, 25, 100, 250
        // and 500.
        if (Stuff.mg_player_array[12] >= 10 && Stuff.achievements[30] == 0 && Stuff.achievements[31] == 0 && Stuff.achievements[32] == 0 && Stuff.achievements[33] == 0 && Stuff.achievements[34] == 0) { Stuff.achievements[30] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Rookie"; achievement_descrip[achievement_count] = "PLAY 10 MISSIONS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[12] >= 25 && Stuff.achievements[31] == 0 && Stuff.achievements[32] == 0 && Stuff.achievements[33] == 0 && Stuff.achievements[34] == 0) { Stuff.achievements[31] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Battle Hardened"; achievement_descrip[achievement_count] = "PLAY 25 MISSIONS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[12] >= 100 && Stuff.achievements[32] == 0 && Stuff.achievements[33] == 0 && Stuff.achievements[34] == 0) { Stuff.achievements[32] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "War Veteran"; achievement_descrip[achievement_count] = "PLAY 100 MISSIONS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[12] >= 250 && Stuff.achievements[33] == 0 && Stuff.achievements[34] == 0) { Stuff.achievements[33] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Combat Master Instructor"; achievement_descrip[achievement_count] = "PLAY 250 MISSIONS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[12] >= 500 && Stuff.achievements[34] == 0) { Stuff.achievements[34] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Battle Sage"; achievement_descrip[achievement_count] = "PLAY 500 MISSIONS"; facebook_descrip[achievement_count] = ""; }
        // Sniper kills use counter 5 and slots 10 to 14, with thresholds of 20, 50, 200, 500 and
        // 1000.
        if (Stuff.mg_player_array[5] >= 20 && Stuff.achievements[10] == 0 && Stuff.achievements[11] == 0 && Stuff.achievements[12] == 0 && Stuff.achievements[13] == 0 && Stuff.achievements[14] == 0) { Stuff.achievements[10] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Ranger"; achievement_descrip[achievement_count] = "20 SNIPER KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[5] >= 50 && Stuff.achievements[11] == 0 && Stuff.achievements[12] == 0 && Stuff.achievements[13] == 0 && Stuff.achievements[14] == 0) { Stuff.achievements[11] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Anti Sniper"; achievement_descrip[achievement_count] = "50 SNIPER KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[5] >= 200 && Stuff.achievements[12] == 0 && Stuff.achievements[13] == 0 && Stuff.achievements[14] == 0) { Stuff.achievements[12] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Sniper Commando"; achievement_descrip[achievement_count] = "200 SNIPER KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[5] >= 500 && Stuff.achievements[13] == 0 && Stuff.achievements[14] == 0) { Stuff.achievements[13] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Sniper Assassin"; achievement_descrip[achievement_count] = "500 SNIPER KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[5] >= 1000 && Stuff.achievements[14] == 0) { Stuff.achievements[14] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Legendary Sniper Killer"; achievement_descrip[achievement_count] = "1000 SNIPER KILLS"; facebook_descrip[achievement_count] = ""; }
        // Soldier kills use counter 4 and slots 5 to 9, with thresholds of 25, 100, 500, 1000 and
        // 2000.
        if (Stuff.mg_player_array[4] >= 25 && Stuff.achievements[5] == 0 && Stuff.achievements[6] == 0 && Stuff.achievements[7] == 0 && Stuff.achievements[8] == 0 && Stuff.achievements[9] == 0) { Stuff.achievements[5] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Private"; achievement_descrip[achievement_count] = "25 SOLDIER KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[4] >= 100 && Stuff.achievements[6] == 0 && Stuff.achievements[7] == 0 && Stuff.achievements[8] == 0 && Stuff.achievements[9] == 0) { Stuff.achievements[6] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Corporal"; achievement_descrip[achievement_count] = "100 SOLDIER KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[4] >= 500 && Stuff.achievements[7] == 0 && Stuff.achievements[8] == 0 && Stuff.achievements[9] == 0) { Stuff.achievements[7] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Commando"; achievement_descrip[achievement_count] = "500 SOLDIER KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[4] >= 1000 && Stuff.achievements[8] == 0 && Stuff.achievements[9] == 0) { Stuff.achievements[8] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Special Forces"; achievement_descrip[achievement_count] = "1000 SOLDIER KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[4] >= 2000 && Stuff.achievements[9] == 0) { Stuff.achievements[9] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Cavalry Destroyer"; achievement_descrip[achievement_count] = "2000 SOLDIER KILLS"; facebook_descrip[achievement_count] = ""; }
        // Missions completed use counter 16 and slots 35 to 39, with thresholds of 10, 25, 100,
        // 250 and 500.
        if (Stuff.mg_player_array[16] >= 10 && Stuff.achievements[35] == 0 && Stuff.achievements[36] == 0 && Stuff.achievements[37] == 0 && Stuff.achievements[38] == 0 && Stuff.achievements[39] == 0) { Stuff.achievements[35] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Warrior"; achievement_descrip[achievement_count] = "COMPLETE 10 MISSIONS SUCCESSFULLY"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[16] >= 25 && Stuff.achievements[36] == 0 && Stuff.achievements[37] == 0 && Stuff.achievements[38] == 0 && Stuff.achievements[39] == 0) { Stuff.achievements[36] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Professional"; achievement_descrip[achievement_count] = "COMPLETE 25 MISSIONS SUCCESSFULLY"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[16] >= 100 && Stuff.achievements[37] == 0 && Stuff.achievements[38] == 0 && Stuff.achievements[39] == 0) { Stuff.achievements[37] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Expert"; achievement_descrip[achievement_count] = "COMPLETE 100 MISSIONS SUCCESSFULLY"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[16] >= 250 && Stuff.achievements[38] == 0 && Stuff.achievements[39] == 0) { Stuff.achievements[38] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Commander"; achievement_descrip[achievement_count] = "COMPLETE 250 MISSIONS SUCCESSFULLY"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[16] >= 500 && Stuff.achievements[39] == 0) { Stuff.achievements[39] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Five Star General"; achievement_descrip[achievement_count] = "COMPLETE 500 MISSIONS SUCCESSFULLY"; facebook_descrip[achievement_count] = ""; }
        // Tanks destroyed use counter 6 and slots 20 to 24, with thresholds of 20, 50, 200, 500
        // and 1000.
        if (Stuff.mg_player_array[6] >= 20 && Stuff.achievements[20] == 0 && Stuff.achievements[21] == 0 && Stuff.achievements[22] == 0 && Stuff.achievements[23] == 0 && Stuff.achievements[24] == 0) { Stuff.achievements[20] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Demolition Scout"; achievement_descrip[achievement_count] = "20 TANKS DESTROYED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[6] >= 50 && Stuff.achievements[21] == 0 && Stuff.achievements[22] == 0 && Stuff.achievements[23] == 0 && Stuff.achievements[24] == 0) { Stuff.achievements[21] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Anti Armor Ranger"; achievement_descrip[achievement_count] = "50 TANKS DESTROYED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[6] >= 200 && Stuff.achievements[22] == 0 && Stuff.achievements[23] == 0 && Stuff.achievements[24] == 0) { Stuff.achievements[22] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Scrap Metal Supplier"; achievement_descrip[achievement_count] = "200 TANKS DESTROYED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[6] >= 500 && Stuff.achievements[23] == 0 && Stuff.achievements[24] == 0) { Stuff.achievements[23] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Tank Destroyer"; achievement_descrip[achievement_count] = "500 TANKS DESTROYED"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[6] >= 1000 && Stuff.achievements[24] == 0) { Stuff.achievements[24] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Brigade Dominator"; achievement_descrip[achievement_count] = "1000 TANKS DESTROYED"; facebook_descrip[achievement_count] = ""; }
        // Total kills is the only group with seven tiers: counter 2 and slots 50 to 56, with
        // thresholds from 50 to 50000. Each rule checks its own slot and every slot above it up to
        // 56.
        if (Stuff.mg_player_array[2] >= 50 && Stuff.achievements[50] == 0 && Stuff.achievements[51] == 0 && Stuff.achievements[52] == 0 && Stuff.achievements[53] == 0 && Stuff.achievements[54] == 0 && Stuff.achievements[55] == 0 && Stuff.achievements[56] == 0) { Stuff.achievements[50] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Marine"; achievement_descrip[achievement_count] = "50 TOTAL KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[2] >= 200 && Stuff.achievements[51] == 0 && Stuff.achievements[52] == 0 && Stuff.achievements[53] == 0 && Stuff.achievements[54] == 0 && Stuff.achievements[55] == 0 && Stuff.achievements[56] == 0) { Stuff.achievements[51] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Sergeant"; achievement_descrip[achievement_count] = "200 TOTAL KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[2] >= 700 && Stuff.achievements[52] == 0 && Stuff.achievements[53] == 0 && Stuff.achievements[54] == 0 && Stuff.achievements[55] == 0 && Stuff.achievements[56] == 0) { Stuff.achievements[52] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Lieutenant"; achievement_descrip[achievement_count] = "700 TOTAL KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[2] >= 2000 && Stuff.achievements[53] == 0 && Stuff.achievements[54] == 0 && Stuff.achievements[55] == 0 && Stuff.achievements[56] == 0) { Stuff.achievements[53] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Battalion Killer"; achievement_descrip[achievement_count] = "2000 TOTAL KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[2] >= 5000 && Stuff.achievements[54] == 0 && Stuff.achievements[55] == 0 && Stuff.achievements[56] == 0) { Stuff.achievements[54] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "The Living Legend"; achievement_descrip[achievement_count] = "5000 TOTAL KILLS"; facebook_descrip[achievement_count] = ""; }
        if (Stuff.mg_player_array[2] >= 15000 && Stuff.achievements[55] == 0 && Stuff.achievements[56] == 0) { Stuff.achievements[55] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Man Made Natural Disaster"; achievement_descrip[achievement_count] = "15000 TOTAL KILLS"; facebook_descrip[achievement_count] = ""; }
        // facebook_descrip receives an empty string in every rule, so that array never holds any
        // other text from this method.
        if (Stuff.mg_player_array[2] >= 50000 && Stuff.achievements[56] == 0) { Stuff.achievements[56] = UnityEngine.Random.Range(10, 100); (achievement_count)++; achievement_title[achievement_count] = "Alien Extinction"; achievement_descrip[achievement_count] = "50000 TOTAL KILLS"; facebook_descrip[achievement_count] = ""; }
        
        Debug.Log("Start SHOW ACHIEVEMENTS");
        // With a count of zero, the title label keeps its existing text. The count includes
        // entries from earlier calls, so the heading can report more than this call added.
        if (achievement_count == 1) { title.text = "New Achievement!"; }
        else if (achievement_count == 2) { title.text = "2 New Achievements!"; }
        else if (achievement_count == 3) { title.text = "3 New Achievements!"; }
        else if (achievement_count > 3) { title.text = achievement_count + " New Achievements!"; }

        // A banner appears only when its slot has a title, which relies on the arrays starting
        // with empty strings. Entries past index 3 add to the count in the heading but get no
        // banner. SetActiveRecursively turns on the banner and all its children, and nothing here
        // hides a banner again.
        if (achievement_title[1] != "") { achievement_banner_1.SetActiveRecursively(true); ach_title_1.text = achievement_title[1]; ach_descrip_1.text = achievement_descrip[1]; }
        if (achievement_title[2] != "") { achievement_banner_2.SetActiveRecursively(true); ach_title_2.text = achievement_title[2]; ach_descrip_2.text = achievement_descrip[2]; }
        if (achievement_title[3] != "") { achievement_banner_3.SetActiveRecursively(true); ach_title_3.text = achievement_title[3]; ach_descrip_3.text = achievement_descrip[3]; }

        // Nothing here resets achievement_count or clears the title arrays, so their state carries
        // over into any later call.
        Debug.Log("End CheckAchievements()");
    }
}
