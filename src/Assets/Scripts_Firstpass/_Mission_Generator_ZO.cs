/// <summary>
/// Builds the seven mission locations of a map screen. After a short wait, a coroutine gives each
/// location a difficulty tier and a level based on Stuff.player_level, then rolls a mission type
/// for it. It then fills per-location arrays with enemy prefabs, counts, timers and a recommended
/// weapon, and may turn one location into a boss mission. Last, it writes localized labels and
/// descriptions and switches locations on or off. The arrays created with length 7 are indexed by
/// location number, so index 3 of zombie_1_mission, time_mission and type_mission all describe
/// location_03. The steps must run in the coroutine's order, because each one reads what the one
/// before it wrote.
/// </summary>
[System.Serializable]
public class _Mission_Generator_ZO : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Prefab names passed to Resources.Load. RegularMission picks entries by fixed index or by an
    /// integer Random.Range whose upper bound is exclusive, so Range(16, 20) selects index 16, 17,
    /// 18 or 19.
    /// </summary>
    public string[] zombie_array;
    /// <summary>
    /// Holds five entries, for locations 0 to 4 only. DisplayMissions shows a location whose entry
    /// is 1 or 2 and hides it otherwise. BossMission looks for the entry holding 2 to place the
    /// boss.
    /// </summary>
    public int[] mission_shown;
    /// <summary>
    /// Difficulty tier per location, 0, 1 or 2. GenerateDifficulty assigns a fresh array to this
    /// field before anything reads it.
    /// </summary>
    public int[] mission_difficulty;
    /// <summary>
    /// Mission level per location. GenerateDifficulty derives it from the tier, and RegularMission
    /// uses it to pick one of its level blocks.
    /// </summary>
    public int[] mission_level;
    /// <summary>
    /// Location objects looked up in Awake. Entries 5 and 6 are also unlocked separately in
    /// DisplayMissions.
    /// </summary>
    public UnityEngine.GameObject[] locations;
    /// <summary>
    /// Scale tweens on each location's Background object. GenerateDifficulty sets their from and to
    /// sizes by tier, and BossMission sets them for the boss location.
    /// </summary>
    public TweenScale[] icon_size;
    /// <summary>
    /// Color tweens on the same Background objects, set to the tier color or, for a boss, to a
    /// dark-to-red fade.
    /// </summary>
    public TweenColor[] icon_color;
    /// <summary>
    /// Smoke material for each location, tinted through its _TintColor property to match the tier.
    /// </summary>
    public UnityEngine.Material[] smoke_mat;
    /// <summary>
    /// Overlay object that is active while location 5 is locked. location_6_blocker plays the same
    /// role for location 6.
    /// </summary>
    public UnityEngine.GameObject location_5_blocker;
    public UnityEngine.GameObject location_6_blocker;
    /// <summary>
    /// Label component for each location, looked up again on every SelectMissionType call and given
    /// the localized mission type name.
    /// </summary>
    public UILabel[] location_label;
    /// <summary>
    /// Index of the mission_shown entry that holds 2, as found by BossMission. It is a field, so it
    /// keeps its value between runs.
    /// </summary>
    public int boss_location;
    /// <summary>
    /// Location that actually gets the boss mission: boss_location by default, or location 5 or 6
    /// when the random roll at higher player levels chooses them.
    /// </summary>
    public int selected_boss_location;
    /// <summary>
    /// Random roll BossMission uses to choose between boss_location and locations 5 and 6.
    /// </summary>
    public int random_boss_select;
    /// <summary>
    /// Label of the boss location. It overwrites the normal type name that SelectMissionType wrote
    /// to the same object.
    /// </summary>
    public UILabel boss_label;
    public bool easy_mission_on;
    public bool easy_mission_found;
    public bool hard_mission_on;
    public bool hard_mission_found;
    public int[] xp_reward_mission;
    public int[] cash_reward_mission;
    /// <summary>
    /// Raw code from 0 to 5 rolled by SelectMissionType, then mapped to the text stored in
    /// type_mission.
    /// </summary>
    public int[] mission_type_select;
    /// <summary>
    /// Mission type text per location: ATTACK, SURVIVE, GATHER, RESCUE, DEFEND or SNIPER, or BOSS
    /// after BossMission. RegularMission and CreateDescription compare against these exact strings.
    /// </summary>
    public string[] type_mission;
    /// <summary>
    /// On-screen enemy count set by each level block. Every SNIPER branch lowers it to its own
    /// value.
    /// </summary>
    public int[] zombie_onscreen_mission;
    /// <summary>
    /// Six prefab slots per location, filled by RegularMission. Several slots may load the same
    /// prefab, as at level 16, where slots 3 to 5 all load entry 13.
    /// </summary>
    public UnityEngine.GameObject[] zombie_1_mission;
    public UnityEngine.GameObject[] zombie_2_mission;
    public UnityEngine.GameObject[] zombie_3_mission;
    public UnityEngine.GameObject[] zombie_4_mission;
    public UnityEngine.GameObject[] zombie_5_mission;
    public UnityEngine.GameObject[] zombie_6_mission;
    /// <summary>
    /// Integer 0, 1 or 2 per slot and location, as written by RegularMission. zombie_N_color pairs
    /// with the zombie_N_mission slot of the same N.
    /// </summary>
    public int[] zombie_1_color;
    public int[] zombie_2_color;
    public int[] zombie_3_color;
    public int[] zombie_4_color;
    public int[] zombie_5_color;
    public int[] zombie_6_color;
    /// <summary>
    /// Set by each level block and overridden in the RESCUE and DEFEND branches. Every SNIPER
    /// branch sets it to 0.
    /// </summary>
    public int[] zombie_prespawn_amount;
    /// <summary>
    /// Total enemy count. From level 3 it comes from Random.Range with an exclusive upper bound, so
    /// Range(12, 16) gives 12 to 15.
    /// </summary>
    public int[] total_enemies_mission;
    /// <summary>
    /// Written only by the SURVIVE and RESCUE branches. Other types leave whatever an earlier run
    /// stored at that index.
    /// </summary>
    public float[] time_mission;
    /// <summary>
    /// Weapon number per location. Each level block sets a default, and the type branch replaces
    /// it. Only a type that matches no branch, such as BOSS, keeps the default.
    /// </summary>
    public int[] recommended_weapon;
    /// <summary>
    /// Set by each level block and set again by the SURVIVE and GATHER branches.
    /// </summary>
    public int[] zombie_speed_type;
    /// <summary>
    /// Set by each level block and set again by the SURVIVE and GATHER branches. The value is 10000
    /// at the lowest levels and falls to single digits at higher ones.
    /// </summary>
    public int[] zombie_angry_ratio;
    public int[] dogs_onscreen_mission;
    public UnityEngine.GameObject[] dog_0_mission;
    public UnityEngine.GameObject[] dog_1_mission;
    /// <summary>
    /// Written only by GATHER branches: 1 up to level 2, 2 from level 3, 3 from level 10 and 4 from
    /// level 25.
    /// </summary>
    public int[] gather_item_amount;
    /// <summary>
    /// Written only by RESCUE branches: 1 up to level 3, 2 from level 4 and 3 from level 10.
    /// </summary>
    public int[] soldier_rescue_amount;
    /// <summary>
    /// Written only by SNIPER branches: 0 up to level 3, then 1, then 2 at most levels from 12
    /// upward, with level 15 and level 16 using 1.
    /// </summary>
    public int[] sniper_target_distance;
    /// <summary>
    /// Set to 500 by every DEFEND and SNIPER branch at every level.
    /// </summary>
    public float[] defend_target_health;
    /// <summary>
    /// Filled in Awake. These Color32 values are converted to Color when they are assigned to the
    /// tweens or passed to SetColor.
    /// </summary>
    public UnityEngine.Color32 color_white;
    public UnityEngine.Color32 color_orange;
    public UnityEngine.Color32 color_red;
    /// <summary>
    /// Final description per location: the boss text for a BOSS location, otherwise a copy of
    /// decription_mission_b.
    /// </summary>
    public string[] decription_mission_all;
    /// <summary>
    /// Type description per location. CreateDescription leaves a BOSS location's entry holding
    /// whatever it held before.
    /// </summary>
    public string[] decription_mission_b;
    public string temp_clear_type;
    /// <summary>
    /// Loop index of CreateDescription, kept as a field. It equals 7 once that method returns.
    /// </summary>
    public int descript_count;
    public int med_description_select;
    /// <summary>
    /// Sets starting field values. Every per-location array gets length 7, so indices 0 to 6 match
    /// location_00 to location_06 in the scene paths used later.
    /// </summary>
    public _Mission_Generator_ZO()
    {
        // Order matters here. RegularMission addresses this list by position, so inserting or
        // removing a name shifts every later index and changes which prefab each level block
        // loads.
        this.zombie_array = new string[] { "zombie_00_female_casual", "zombie_01_female_office", "zombie_02_old_man", "zombie_03_female_sport", "zombie_04_male_black", "zombie_05_female_sport_brown", "zombie_06_male_casual", "zombie_07_police", "zombie_08_male_fat", "zombie_09_soldier_A", "zombie_10_soldier_A_armor", "zombie_11_soldier_big", "zombie_12_soldier_big_bomber", "zombie_13_ghoul", "zombie_14_ghoul_fire", "zombie_15_ghoul_firetoss", "zombie_16_puker_female_sport", "zombie_17_puker_old_man", "zombie_18_puker_female_brown", "zombie_19_puker_male_black", "zombie_20_dog_A", "zombie_21_dog_B", "zombie_22_dog_C", "zombie_23_Boss_A", "zombie_24_Boss_B", "zombie_25_Boss_C", "zombie_26_puker_armor", "zombie_27_puker_male_fat", "zombie_28_puker_soldier_big" };
        // Only five entries, so locations 5 and 6 are never shown or hidden through this array. In
        // this starting order, locations 0, 1 and 4 are shown and location 4 carries the boss
        // marker.
        this.mission_shown = new int[] { 1, 1, 0, 0, 2 };
        // Starting tiers and levels. GenerateDifficulty assigns a new tier array and rewrites the
        // level of each location whose tier is 0, 1 or 2 before anything reads them.
        this.mission_difficulty = new int[] { 0, 0, 1, 1, 1, 2, 2 };
        this.mission_level = new int[] { 0, 1, 2, 3, 4, 5, 6 };
        // Filled in Awake from the scene hierarchy.
        this.locations = new UnityEngine.GameObject[7];
        this.icon_size = new TweenScale[7];
        this.icon_color = new TweenColor[7];
        this.smoke_mat = new UnityEngine.Material[7];
        this.location_label = new UILabel[7];
        // RegularMission writes 0 into both reward arrays for every level it handles.
        this.xp_reward_mission = new int[7];
        this.cash_reward_mission = new int[7];
        this.mission_type_select = new int[7];
        this.type_mission = new string[7];
        // Parallel arrays of enemy setup, each filled by RegularMission at the index of the
        // location being built.
        this.zombie_onscreen_mission = new int[7];
        this.zombie_1_mission = new UnityEngine.GameObject[7];
        this.zombie_2_mission = new UnityEngine.GameObject[7];
        this.zombie_3_mission = new UnityEngine.GameObject[7];
        this.zombie_4_mission = new UnityEngine.GameObject[7];
        this.zombie_5_mission = new UnityEngine.GameObject[7];
        this.zombie_6_mission = new UnityEngine.GameObject[7];
        this.zombie_1_color = new int[7];
        this.zombie_2_color = new int[7];
        this.zombie_3_color = new int[7];
        this.zombie_4_color = new int[7];
        this.zombie_5_color = new int[7];
        this.zombie_6_color = new int[7];
        this.zombie_prespawn_amount = new int[7];
        this.total_enemies_mission = new int[7];
        this.time_mission = new float[7];
        this.recommended_weapon = new int[7];
        this.zombie_speed_type = new int[7];
        this.zombie_angry_ratio = new int[7];
        this.dogs_onscreen_mission = new int[7];
        this.dog_0_mission = new UnityEngine.GameObject[7];
        this.dog_1_mission = new UnityEngine.GameObject[7];
        this.gather_item_amount = new int[7];
        this.soldier_rescue_amount = new int[7];
        this.sniper_target_distance = new int[7];
        this.defend_target_health = new float[7];
        // Filled by CreateDescription.
        this.decription_mission_all = new string[7];
        this.decription_mission_b = new string[7];
    }
    /// <summary>
    /// Caches scene references by absolute hierarchy path for all seven locations and defines the
    /// three tier colors. GameObject.Find returns null when a path does not match, and the chained
    /// GetComponent or renderer access then throws. So location_00 to location_06, each with
    /// Background and smoke_warmap/Smoke children, must exist in the scene.
    /// </summary>
    public virtual new void Awake()
    {
        // Each location contributes four references: the location object, the scale tween and
        // color tween on its Background, and its smoke material.
        this.locations[0] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00");
        this.icon_size[0] = (TweenScale)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00/Background").GetComponent(typeof(TweenScale)) as TweenScale;
        this.icon_color[0] = (TweenColor)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00/Background").GetComponent(typeof(TweenColor)) as TweenColor;
        // Renderer.material gives this renderer its own material instance, so a later SetColor
        // tints only this location's smoke and not other objects sharing the asset.
        this.smoke_mat[0] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_00/smoke_warmap/Smoke").renderer.material;
        this.locations[1] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_01");
        this.icon_size[1] = (TweenScale)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_01/Background").GetComponent(typeof(TweenScale)) as TweenScale;
        this.icon_color[1] = (TweenColor)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_01/Background").GetComponent(typeof(TweenColor)) as TweenColor;
        this.smoke_mat[1] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_01/smoke_warmap/Smoke").renderer.material;
        this.locations[2] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_02");
        this.icon_size[2] = (TweenScale)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_02/Background").GetComponent(typeof(TweenScale)) as TweenScale;
        this.icon_color[2] = (TweenColor)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_02/Background").GetComponent(typeof(TweenColor)) as TweenColor;
        this.smoke_mat[2] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_02/smoke_warmap/Smoke").renderer.material;
        this.locations[3] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_03");
        this.icon_size[3] = (TweenScale)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_03/Background").GetComponent(typeof(TweenScale)) as TweenScale;
        this.icon_color[3] = (TweenColor)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_03/Background").GetComponent(typeof(TweenColor)) as TweenColor;
        this.smoke_mat[3] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_03/smoke_warmap/Smoke").renderer.material;
        this.locations[4] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_04");
        this.icon_size[4] = (TweenScale)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_04/Background").GetComponent(typeof(TweenScale)) as TweenScale;
        this.icon_color[4] = (TweenColor)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_04/Background").GetComponent(typeof(TweenColor)) as TweenColor;
        this.smoke_mat[4] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_04/smoke_warmap/Smoke").renderer.material;
        this.locations[5] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05");
        this.icon_size[5] = (TweenScale)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05/Background").GetComponent(typeof(TweenScale)) as TweenScale;
        this.icon_color[5] = (TweenColor)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05/Background").GetComponent(typeof(TweenColor)) as TweenColor;
        this.smoke_mat[5] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05/smoke_warmap/Smoke").renderer.material;
        this.locations[6] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06");
        this.icon_size[6] = (TweenScale)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06/Background").GetComponent(typeof(TweenScale)) as TweenScale;
        this.icon_color[6] = (TweenColor)(object)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06/Background").GetComponent(typeof(TweenColor)) as TweenColor;
        this.smoke_mat[6] = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06/smoke_warmap/Smoke").renderer.material;
        // Tier colors, all fully opaque: white for tier 0, orange (255, 129, 15) for tier 1, and
        // red (255, 20, 20) for tier 2 and for the end of the boss fade.
        this.color_white = ((UnityEngine.Color32)new UnityEngine.Color32(((byte)255), ((byte)255), ((byte)255), ((byte)255)));
        this.color_orange = ((UnityEngine.Color32)new UnityEngine.Color32(((byte)255), ((byte)129), ((byte)15), ((byte)255)));
        this.color_red = ((UnityEngine.Color32)new UnityEngine.Color32(((byte)255), ((byte)20), ((byte)20), ((byte)255)));
        // Overlays for the two locations that DisplayMissions unlocks by player level or
        // equipment.
        this.location_5_blocker = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_05_blocker");
        this.location_6_blocker = UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_06_blocker");
    }
    /// <summary>
    /// Starts the build as a coroutine so that it can wait before generating anything.
    /// </summary>
    public virtual new void Start() => this.StartCoroutine_Auto(this.RunMissionGenerator());
    /// <summary>
    /// Runs the whole build. Start launches it, and Update launches it again on request. Each step
    /// reads what an earlier step wrote, so the order below cannot change.
    /// </summary>
    public virtual new System.Collections.IEnumerator RunMissionGenerator()
    {
        // Generation waits 0.15 seconds, so Stuff values such as player_level and
        // boss_mission_count are read at that moment rather than when the coroutine starts.
        yield return new UnityEngine.WaitForSeconds(0.15f);
        // Tiers and levels come first, because the type roll and the enemy setup both read
        // mission_level.
        this.GenerateDifficulty();
        // Every location needs a type before any RegularMission call, because RegularMission
        // branches on type_mission.
        this.SelectMissionType(0);
        this.SelectMissionType(1);
        this.SelectMissionType(2);
        this.SelectMissionType(3);
        this.SelectMissionType(4);
        this.SelectMissionType(5);
        this.SelectMissionType(6);
        // Each call also overwrites the shared Stuff.boss_prefab, boss_health and boss_angry.
        // After this sequence they hold location 6's values, unless BossMission runs
        // RegularMission once more.
        this.RegularMission(0);
        this.RegularMission(1);
        this.RegularMission(2);
        this.RegularMission(3);
        this.RegularMission(4);
        this.RegularMission(5);
        this.RegularMission(6);
        // Runs after the regular setup so it can override one location's type, level, icon and
        // label. It acts only when Stuff.boss_mission_count is above 3.
        this.BossMission();
        // Descriptions are built after BossMission so that a boss location gets the boss text.
        this.CreateDescription();
        // Visibility comes last and does not depend on the generated missions, apart from
        // mission_shown.
        this.DisplayMissions();
        // Raised only after every label has been written. This method never clears it.
        Stuff.language_has_changed_mapicons = true;
    }
    /// <summary>
    /// Checks two Stuff flags every frame and clears each one before acting, so one request
    /// triggers one action.
    /// </summary>
    public virtual new void Update()
    {
        if (Stuff.ReRunMissionGenerator)
        {
            // Clearing the flag first means the coroutine starts once per request, even though
            // Update runs every frame.
            Stuff.ReRunMissionGenerator = false;
            // The rerun waits 0.15 seconds again, then replaces every location's tier, type and
            // enemy setup.
            this.StartCoroutine_Auto(this.RunMissionGenerator());
        }
        if (Stuff.language_has_changed_missiondescrip)
        {
            Stuff.language_has_changed_missiondescrip = false;
            // Only descriptions are rebuilt here. The type names in the location labels, written
            // by SelectMissionType and BossMission, are not refreshed by this branch.
            this.CreateDescription();
        }
    }
    /// <summary>
    /// Chooses the set of tiers for the seven locations from player level and boss progress, and
    /// shuffles them across locations. It then draws a level for each location from its tier and
    /// restyles each icon and smoke material by tier.
    /// </summary>
    public virtual new void GenerateDifficulty()
    {
        // At player levels 0 and 1 every location is tier 0.
        if (Stuff.player_level <= 1)
        {
            // At levels 0 and 1 the tier 0 level formula gives Range(0, 0), so every location gets
            // mission level 0.
            this.mission_difficulty = new int[] { 0, 0, 0, 0, 0, 0, 0 };
        }
        else
        {
            if (Stuff.player_level == 2)
            {
                // Level 2: four tier 0 and three tier 1. At level 2 a tier 1 level comes from
                // Range(2, 3), so it is always 2.
                this.mission_difficulty = new int[] { 0, 0, 0, 0, 1, 1, 1 };
            }
            else
            {
                if ((Stuff.player_level == 3) || (Stuff.player_level == 4))
                {
                    // Levels 3 and 4: three tier 0, three tier 1 and one tier 2, so exactly one
                    // location sits one level above the player.
                    this.mission_difficulty = new int[] { 0, 0, 0, 1, 1, 1, 2 };
                }
                else
                {
                    // From level 5 there are always two tier 0 locations. Once boss_mission_count
                    // exceeds 3, one tier 2 slot becomes tier 1, and BossMission later raises one
                    // location separately.
                    if (Stuff.boss_mission_count > 3)
                    {
                        this.mission_difficulty = new int[] { 0, 0, 1, 1, 1, 1, 2 };
                    }
                    else
                    {
                        // Level 5 and up while boss_mission_count is 3 or less: two tier 0, three
                        // tier 1 and two tier 2.
                        this.mission_difficulty = new int[] { 0, 0, 1, 1, 1, 2, 2 };
                    }
                }
            }
        }
        // Shuffling spreads the tiers across locations. The shuffled array is then handed to
        // Stuff.random_difficulties_SAVED, which the icon loop below reads back.
        RandFuncs.Shuffle(this.mission_difficulty);
        Stuff.random_difficulties_SAVED = this.mission_difficulty;
        // At levels 0 and 1 mission_shown keeps its starting order, so locations 0, 1 and 4 are
        // shown and location 4 carries the boss marker.
        if (Stuff.player_level > 1)
        {
            RandFuncs.Shuffle(this.mission_shown);
        }
        // Assigns a level to each of the seven locations from its tier.
        int loc_0 = 0;
        while (loc_0 < 7)
        {
            if (this.mission_difficulty[loc_0] == 0)
            {
                // Tier 0 level: Random.Range(min, max) with an exclusive max. min is player_level
                // / 2, and max adds player_level / 5; both are integer divisions done before the
                // float cast. At level 10, min is 5 and max is 7, giving 5 or 6. At level 4, min
                // is 2 and max is 2, giving exactly 2. Below level 5 the result is fixed at half
                // the player level.
                this.mission_level[loc_0] = UnityEngine.Random.Range(((int)UnityEngine.Mathf.FloorToInt(((float)(Stuff.player_level / 2)))), (((int)UnityEngine.Mathf.FloorToInt(((float)(Stuff.player_level / 2)))) + ((int)UnityEngine.Mathf.RoundToInt(((float)(Stuff.player_level / 5))))));
                // Keeps the level at zero or above, since it is used to select a RegularMission
                // block.
                if (this.mission_level[loc_0] < 0)
                {
                    this.mission_level[loc_0] = 0;
                }
            }
            else
            {
                if (this.mission_difficulty[loc_0] == 1)
                {
                    // Tier 1 level runs from player_level - player_level / 6 up to player_level
                    // inclusive. Level 12 gives 10 to 12; level 5 gives exactly 5, because 5 / 6
                    // is 0.
                    this.mission_level[loc_0] = UnityEngine.Random.Range(((int)Stuff.player_level) - ((int)UnityEngine.Mathf.FloorToInt(((float)(Stuff.player_level / 6)))), (((int)Stuff.player_level) + 1));
                    if (this.mission_level[loc_0] < 0)
                    {
                        this.mission_level[loc_0] = 0;
                    }
                }
                else
                {
                    if (this.mission_difficulty[loc_0] == 2)
                    {
                        // Tier 2 is one level above the player, so player level 8 gives mission
                        // level 9.
                        this.mission_level[loc_0] = ((int)Stuff.player_level) + 1;
                    }
                }
            }
            loc_0 += 1;
        }
        // Restyles each location's icon and smoke according to its tier.
        int loc_1 = 0;
        while (loc_1 < 7)
        {
            // Reads the tier back from Stuff.random_difficulties_SAVED. All three branches start
            // the scale tween at 48 x 79 and differ in end size and color.
            int loc_2 = Stuff.random_difficulties_SAVED[loc_1];
            if (loc_2 == 0)
            {
                // Tier 0 grows only to 56 x 92 and stays white. The from and to colors are equal,
                // so the color tween holds white.
                this.icon_size[loc_1].from = new UnityEngine.Vector3(((float)48), ((float)79), ((float)1));
                this.icon_size[loc_1].to = new UnityEngine.Vector3(((float)56), ((float)92), ((float)1));
                this.icon_color[loc_1].from = (UnityEngine.Color)this.color_white;
                this.icon_color[loc_1].to = (UnityEngine.Color)this.color_white;
                // Tints this location's own smoke instance. Every tier and the boss use the same
                // _TintColor key.
                this.smoke_mat[loc_1].SetColor("_TintColor", (UnityEngine.Color)this.color_white);
            }
            else
            {
                if (loc_2 == 1)
                {
                    // Tier 1 grows to 64 x 105 and is orange.
                    this.icon_size[loc_1].from = new UnityEngine.Vector3(((float)48), ((float)79), ((float)1));
                    this.icon_size[loc_1].to = new UnityEngine.Vector3(((float)64), ((float)105), ((float)1));
                    this.icon_color[loc_1].from = (UnityEngine.Color)this.color_orange;
                    this.icon_color[loc_1].to = (UnityEngine.Color)this.color_orange;
                    this.smoke_mat[loc_1].SetColor("_TintColor", (UnityEngine.Color)this.color_orange);
                }
                else
                {
                    if (loc_2 == 2)
                    {
                        // Tier 2 uses the same size as tier 1 and differs only in its red color.
                        this.icon_size[loc_1].from = new UnityEngine.Vector3(((float)48), ((float)79), ((float)1));
                        this.icon_size[loc_1].to = new UnityEngine.Vector3(((float)64), ((float)105), ((float)1));
                        this.icon_color[loc_1].from = (UnityEngine.Color)this.color_red;
                        this.icon_color[loc_1].to = (UnityEngine.Color)this.color_red;
                        this.smoke_mat[loc_1].SetColor("_TintColor", (UnityEngine.Color)this.color_red);
                    }
                }
            }
            loc_1 += 1;
        }
    }
    /// <summary>
    /// Rolls a mission type for one location, with some types barred at some locations, stores it
    /// as type_mission text and writes the matching localized name to that location's label. It
    /// reads mission_level, so it must run after GenerateDifficulty.
    /// </summary>
    public virtual new void SelectMissionType(int location_ID)
    {
        // Range(0, 6) yields 0 to 5, one code per type, each with probability 1/6.
        this.mission_type_select[location_ID] = UnityEngine.Random.Range(0, 6);
        // Locations 0 and 2 reroll a 4 or 5 into 0 to 3, so they never get DEFEND or SNIPER. Each
        // remaining code ends up at 1/6 + 2/6 × 1/4 = 1/4.
        if ((location_ID == 0) || (location_ID == 2))
        {
            if ((this.mission_type_select[location_ID] == 4) || (this.mission_type_select[location_ID] == 5))
            {
                this.mission_type_select[location_ID] = UnityEngine.Random.Range(0, 4);
            }
        }
        // Locations 1 and 6 reroll only a 5 into 0 to 4. That excludes SNIPER and leaves five
        // codes at 1/5 each. Locations 3, 4 and 5 keep all six codes.
        if ((location_ID == 1) || (location_ID == 6))
        {
            if (this.mission_type_select[location_ID] == 5)
            {
                this.mission_type_select[location_ID] = UnityEngine.Random.Range(0, 5);
            }
        }
        // Maps the code to the type string that RegularMission and CreateDescription compare
        // against.
        int loc_0 = this.mission_type_select[location_ID];
        if (loc_0 == 0)
        {
            this.type_mission[location_ID] = "ATTACK";
        }
        else
        {
            if (loc_0 == 1)
            {
                this.type_mission[location_ID] = "SURVIVE";
            }
            else
            {
                if (loc_0 == 2)
                {
                    this.type_mission[location_ID] = "GATHER";
                }
                else
                {
                    if (loc_0 == 3)
                    {
                        this.type_mission[location_ID] = "RESCUE";
                    }
                    else
                    {
                        if (loc_0 == 4)
                        {
                            this.type_mission[location_ID] = "DEFEND";
                        }
                        else
                        {
                            if (loc_0 == 5)
                            {
                                // SNIPER requires a mission level above 1. At levels 0 and 1, code
                                // 5 falls back to ATTACK, so locations 3 to 5 then get ATTACK with
                                // probability 2/6.
                                if (this.mission_level[location_ID] > 1)
                                {
                                    this.type_mission[location_ID] = "SNIPER";
                                }
                                else
                                {
                                    this.type_mission[location_ID] = "ATTACK";
                                }
                            }
                        }
                    }
                }
            }
        }
        // Builds the path by appending the location number after "location_0"; location 3 gives
        // location_03/Label. If Find returns null for that path, the GetComponent call throws.
        this.location_label[location_ID] = (UILabel)(object)UnityEngine.GameObject.Find(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_0", location_ID), "/Label")).GetComponent(typeof(UILabel)) as UILabel;
        // Label text comes from localization keys. RESCUE uses the PROTECT key, not a RESCUE key.
        string loc_1 = this.type_mission[location_ID];
        if (loc_1 == "ATTACK")
        {
            this.location_label[location_ID].text = Language.Get("MISSIONTYPE_ATTACK");
        }
        else
        {
            if (loc_1 == "SURVIVE")
            {
                this.location_label[location_ID].text = Language.Get("MISSIONTYPE_SURVIVE");
            }
            else
            {
                if (loc_1 == "GATHER")
                {
                    this.location_label[location_ID].text = Language.Get("MISSIONTYPE_GATHER");
                }
                else
                {
                    if (loc_1 == "RESCUE")
                    {
                        this.location_label[location_ID].text = Language.Get("MISSIONTYPE_PROTECT");
                    }
                    else
                    {
                        if (loc_1 == "DEFEND")
                        {
                            this.location_label[location_ID].text = Language.Get("MISSIONTYPE_DEFEND");
                        }
                        else
                        {
                            if (loc_1 == "SNIPER")
                            {
                                this.location_label[location_ID].text = Language.Get("MISSIONTYPE_SNIPER");
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Fills one location's enemy setup from its mission_level, then adjusts it by type_mission.
    /// Each level block sets six prefab slots and their colors, spawn counts, behavior values,
    /// total enemies, the shared Stuff boss values and a default weapon. The type branch then
    /// overrides a few of these. Fields a branch does not touch keep their earlier values. Levels
    /// outside 0 to 35 match no branch and leave the location unchanged.
    /// </summary>
    public virtual new void RegularMission(int location_RM)
    {
        int loc_0 = this.mission_level[location_RM];
        if (loc_0 == 0)
        {
            // Level 0: slots load zombie_array entries 0 to 5 in order, all with color 0. No
            // prespawn, 7 on screen, 8 enemies in total, speed type 0 and angry ratio 10000. The
            // boss takes entry 7 with 500 health, not angry. Rewards are written as 0.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            // Resources.Load returns null when no asset has that name, and the cast passes null
            // through. An asset of another type makes the GameObject cast throw.
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[0]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[1]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[2]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[3]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[4]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[5]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 0;
            this.zombie_onscreen_mission[location_RM] = 7;
            this.zombie_speed_type[location_RM] = 0;
            this.zombie_angry_ratio[location_RM] = 10000;
            this.total_enemies_mission[location_RM] = 8;
            // Stuff.boss_prefab, boss_health and boss_angry are single shared values, not
            // per-location arrays, so the last RegularMission call to run decides them.
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[7]);
            Stuff.boss_health = 500;
            Stuff.boss_angry = false;
            // The default weapon 9 survives only when type_mission matches none of the branches
            // below, as it does for BOSS.
            this.recommended_weapon[location_RM] = 9;
            // Level 0 types: ATTACK, SURVIVE, GATHER, RESCUE and DEFEND all recommend weapon 2.
            // SURVIVE and RESCUE write 60 to time_mission, GATHER asks for 1 item and RESCUE for 1
            // soldier. SNIPER recommends weapon 8, keeps no prespawn and lowers the on-screen
            // count to 6.
            string loc_1 = this.type_mission[location_RM];
            if (loc_1 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_1 == "SURVIVE")
            {
                this.time_mission[location_RM] = 60;
                // Writes speed type 0 and angry ratio 10000 again; at this level they equal the
                // values set for the level as a whole.
                this.zombie_speed_type[location_RM] = 0;
                this.zombie_angry_ratio[location_RM] = 10000;
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_1 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 1;
                this.zombie_speed_type[location_RM] = 0;
                this.zombie_angry_ratio[location_RM] = 10000;
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_1 == "RESCUE")
            {
                this.time_mission[location_RM] = 60;
                this.soldier_rescue_amount[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_1 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_1 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 0;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 8;
                this.zombie_onscreen_mission[location_RM] = 6;
            }
        }
        else if (loc_0 == 1)
        {
            // Level 1 matches level 0 in every value except the on-screen count, which is 8
            // instead of 7. The prefab slots, boss values and type branches are the same.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[0]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[1]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[2]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[3]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[4]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[5]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 0;
            this.zombie_onscreen_mission[location_RM] = 8;
            this.zombie_speed_type[location_RM] = 0;
            this.zombie_angry_ratio[location_RM] = 10000;
            this.total_enemies_mission[location_RM] = 8;
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[7]);
            Stuff.boss_health = 500;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 9;
            // Per-type values at level 1 are the same as at level 0.
            string loc_2 = this.type_mission[location_RM];
            if (loc_2 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_2 == "SURVIVE")
            {
                this.time_mission[location_RM] = 60;
                this.zombie_speed_type[location_RM] = 0;
                this.zombie_angry_ratio[location_RM] = 10000;
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_2 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 1;
                this.zombie_speed_type[location_RM] = 0;
                this.zombie_angry_ratio[location_RM] = 10000;
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_2 == "RESCUE")
            {
                this.time_mission[location_RM] = 60;
                this.soldier_rescue_amount[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_2 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 2;
            }
            else if (loc_2 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 0;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 8;
                this.zombie_onscreen_mission[location_RM] = 6;
            }
        }
        else if (loc_0 == 2)
        {
            // Level 2 keeps the level 0 prefab slots but adds 2 prespawned enemies, 8 on screen
            // and 10 in total, with angry ratio 300. The boss is still entry 7, now with 700
            // health.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[0]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[1]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[2]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[3]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[4]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[5]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 2;
            this.zombie_onscreen_mission[location_RM] = 8;
            this.zombie_speed_type[location_RM] = 0;
            this.zombie_angry_ratio[location_RM] = 300;
            this.total_enemies_mission[location_RM] = 10;
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[7]);
            Stuff.boss_health = 700;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 9;
            // Level 2 types: ATTACK, SURVIVE and GATHER recommend weapon 3, and SURVIVE and GATHER
            // switch to speed type 1. RESCUE and DEFEND recommend weapon 4 and keep 2 prespawned.
            // SNIPER uses weapon 8 with 6 on screen.
            string loc_3 = this.type_mission[location_RM];
            if (loc_3 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 3;
            }
            else if (loc_3 == "SURVIVE")
            {
                this.time_mission[location_RM] = 60;
                this.zombie_speed_type[location_RM] = 1;
                this.zombie_angry_ratio[location_RM] = 300;
                this.recommended_weapon[location_RM] = 3;
            }
            else if (loc_3 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 1;
                this.zombie_speed_type[location_RM] = 1;
                this.zombie_angry_ratio[location_RM] = 300;
                this.recommended_weapon[location_RM] = 3;
            }
            else if (loc_3 == "RESCUE")
            {
                this.time_mission[location_RM] = 60;
                this.soldier_rescue_amount[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 2;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_3 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 2;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_3 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 0;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 8;
                this.zombie_onscreen_mission[location_RM] = 6;
            }
        }
        else if (loc_0 == 3)
        {
            // Level 3 swaps slot 4 to entry 6. It has 3 prespawned, 10 on screen, angry ratio 30,
            // and a random total of 12 to 15 from Range(12, 16). The boss gets 1200 health, and
            // the default weapon is 5.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[0]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[1]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[2]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[6]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[4]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[5]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 3;
            this.zombie_onscreen_mission[location_RM] = 10;
            this.zombie_speed_type[location_RM] = 0;
            this.zombie_angry_ratio[location_RM] = 30;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(12, 16);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[7]);
            Stuff.boss_health = 1200;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 5;
            // Level 3 types mostly recommend weapon 4, and GATHER rises to 2 items. SNIPER
            // recommends weapon 10 with 7 on screen and distance 0.
            string loc_4 = this.type_mission[location_RM];
            if (loc_4 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_4 == "SURVIVE")
            {
                this.time_mission[location_RM] = 60;
                this.zombie_speed_type[location_RM] = 1;
                this.zombie_angry_ratio[location_RM] = 30;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_4 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 2;
                this.zombie_speed_type[location_RM] = 1;
                this.zombie_angry_ratio[location_RM] = 30;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_4 == "RESCUE")
            {
                this.time_mission[location_RM] = 60;
                this.soldier_rescue_amount[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 3;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_4 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 3;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_4 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 0;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 10;
                this.zombie_onscreen_mission[location_RM] = 7;
            }
        }
        else if (loc_0 == 4)
        {
            // Level 4 puts entry 6 in slot 1 and entry 20 in slot 6. It has 4 prespawned, 10 on
            // screen, angry ratio 15 and a total of 15 to 18 from Range(15, 19). The boss keeps
            // entry 7 with 1500 health and is the first angry boss in the table.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[6]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[1]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[2]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[3]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[4]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[20]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 4;
            this.zombie_onscreen_mission[location_RM] = 10;
            this.zombie_speed_type[location_RM] = 0;
            this.zombie_angry_ratio[location_RM] = 15;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(15, 19);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[7]);
            Stuff.boss_health = 1500;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 5;
            // Level 4 types: SURVIVE and RESCUE write 70 to time_mission, and RESCUE asks for 2
            // soldiers. SNIPER distance rises to 1 with 8 on screen. ATTACK, SURVIVE and DEFEND
            // recommend weapon 9; GATHER and RESCUE recommend 4.
            string loc_5 = this.type_mission[location_RM];
            if (loc_5 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 9;
            }
            else if (loc_5 == "SURVIVE")
            {
                this.time_mission[location_RM] = 70;
                this.zombie_speed_type[location_RM] = 1;
                this.zombie_angry_ratio[location_RM] = 15;
                this.recommended_weapon[location_RM] = 9;
            }
            else if (loc_5 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 2;
                this.zombie_speed_type[location_RM] = 1;
                this.zombie_angry_ratio[location_RM] = 15;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_5 == "RESCUE")
            {
                this.time_mission[location_RM] = 70;
                this.soldier_rescue_amount[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_5 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 9;
            }
            else if (loc_5 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 10;
                this.zombie_onscreen_mission[location_RM] = 8;
            }
        }
        else if (loc_0 == 5)
        {
            // Level 5 slots load entries 6, 0, 7, 3, 4 and 5, with speed type 3, angry ratio 12
            // and a total of 17 to 20. The boss prefab changes to entry 8 with 1700 health, not
            // angry, and the default weapon is 11.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[6]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[0]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[7]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[3]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[4]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[5]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 4;
            this.zombie_onscreen_mission[location_RM] = 10;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 12;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(17, 21);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[8]);
            Stuff.boss_health = 1700;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 11;
            // Level 5 types: SURVIVE writes 80, lowers angry ratio to 10 and recommends weapon 30.
            // GATHER also takes ratio 10 and recommends weapon 4. RESCUE and DEFEND raise prespawn
            // to 6.
            string loc_6 = this.type_mission[location_RM];
            if (loc_6 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 9;
            }
            else if (loc_6 == "SURVIVE")
            {
                this.time_mission[location_RM] = 80;
                this.zombie_speed_type[location_RM] = 3;
                this.zombie_angry_ratio[location_RM] = 10;
                this.recommended_weapon[location_RM] = 30;
            }
            else if (loc_6 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 2;
                this.zombie_speed_type[location_RM] = 3;
                this.zombie_angry_ratio[location_RM] = 10;
                this.recommended_weapon[location_RM] = 4;
            }
            else if (loc_6 == "RESCUE")
            {
                this.time_mission[location_RM] = 80;
                this.soldier_rescue_amount[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 9;
            }
            else if (loc_6 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 9;
            }
            else if (loc_6 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 10;
                this.zombie_onscreen_mission[location_RM] = 8;
            }
        }
        else if (loc_0 == 6)
        {
            // Level 6 draws slot 2 from entry 0 or 1 via Range(0, 2). It has 12 on screen, angry
            // ratio 9 and a total of 18 to 24 from Range(18, 25). The boss is entry 8 with 2000
            // health, angry, and the default weapon is 12.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[6]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(0, 2)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[7]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[2]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[4]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[5]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 4;
            this.zombie_onscreen_mission[location_RM] = 12;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 9;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(18, 25);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[8]);
            Stuff.boss_health = 2000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 12;
            // Level 6 is the first level where SURVIVE and GATHER use speed type 2. SURVIVE writes
            // 90 with ratio 8 and weapon 30, RESCUE prespawns 8, DEFEND keeps 6 and SNIPER shows 9
            // on screen.
            string loc_7 = this.type_mission[location_RM];
            if (loc_7 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 5;
            }
            else if (loc_7 == "SURVIVE")
            {
                this.time_mission[location_RM] = 90;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 8;
                this.recommended_weapon[location_RM] = 30;
            }
            else if (loc_7 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 2;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 8;
                this.recommended_weapon[location_RM] = 5;
            }
            else if (loc_7 == "RESCUE")
            {
                this.time_mission[location_RM] = 90;
                this.soldier_rescue_amount[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 5;
            }
            else if (loc_7 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 30;
            }
            else if (loc_7 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 10;
                this.zombie_onscreen_mission[location_RM] = 9;
            }
        }
        else if (loc_0 == 7)
        {
            // Level 7 draws slot 2 from entry 16 or 17 and slot 4 from 20 or 21. It has 8
            // prespawned, 14 on screen, angry ratio 8 and a total of 21 to 27. The boss becomes
            // entry 9 with 2500 health, not angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[6]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 18)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[7]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(20, 22)]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[8]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[5]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 14;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(21, 28);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            Stuff.boss_health = 2500;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 12;
            // Level 7 types: SURVIVE writes 100 with ratio 6. ATTACK, SURVIVE and DEFEND recommend
            // weapon 11; GATHER and RESCUE recommend 5. SNIPER shows 10 on screen.
            string loc_8 = this.type_mission[location_RM];
            if (loc_8 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 11;
            }
            else if (loc_8 == "SURVIVE")
            {
                this.time_mission[location_RM] = 100;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 11;
            }
            else if (loc_8 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 2;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 5;
            }
            else if (loc_8 == "RESCUE")
            {
                this.time_mission[location_RM] = 100;
                this.soldier_rescue_amount[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 5;
            }
            else if (loc_8 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 11;
            }
            else if (loc_8 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 10;
                this.zombie_onscreen_mission[location_RM] = 10;
            }
        }
        else if (loc_0 == 8)
        {
            // Level 8 draws every slot: 0 to 3, two independent draws of 16 to 19 that may match,
            // 20 or 21, 6 to 8, and 4 to 7. It has 15 on screen, angry ratio 6 and a total of 25
            // to 30. The boss is entry 9 with 3000 health, angry, and the default weapon is 16.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(0, 4)]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 20)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 20)]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(20, 22)]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(6, 9)]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(4, 8)]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 6;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(25, 31);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            Stuff.boss_health = 3000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 16;
            // Level 8 types: SURVIVE, GATHER and RESCUE recommend weapon 12, and SURVIVE and
            // RESCUE write 110. RESCUE lowers prespawn from 8 to 6. SNIPER switches to weapon 13.
            string loc_9 = this.type_mission[location_RM];
            if (loc_9 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 12;
            }
            else if (loc_9 == "SURVIVE")
            {
                this.time_mission[location_RM] = 110;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 12;
            }
            else if (loc_9 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 2;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 12;
            }
            else if (loc_9 == "RESCUE")
            {
                this.time_mission[location_RM] = 110;
                this.soldier_rescue_amount[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 12;
            }
            else if (loc_9 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 11;
            }
            else if (loc_9 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 10;
            }
        }
        else if (loc_0 == 9)
        {
            // Level 9 fixes slot 1 at entry 9 and draws slots 2 to 4 from 16 to 19, slot 5 from 5
            // to 8 and slot 6 from 4 to 8. It has 6 prespawned, 12 on screen, speed type 2 and a
            // total of 28 to 32. The boss is entry 10 with 3500 health, and the default weapon is
            // 6.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 20)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 20)]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 20)]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(5, 9)]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(4, 9)]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 6;
            this.zombie_onscreen_mission[location_RM] = 12;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 6;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(28, 33);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            Stuff.boss_health = 3500;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 6;
            // Level 9 types: SURVIVE writes 120 with ratio 5. ATTACK, SURVIVE and DEFEND recommend
            // weapon 16; GATHER and RESCUE recommend 12. DEFEND prespawns 4.
            string loc_10 = this.type_mission[location_RM];
            if (loc_10 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 16;
            }
            else if (loc_10 == "SURVIVE")
            {
                this.time_mission[location_RM] = 120;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 16;
            }
            else if (loc_10 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 2;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 12;
            }
            else if (loc_10 == "RESCUE")
            {
                this.time_mission[location_RM] = 120;
                this.soldier_rescue_amount[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 12;
            }
            else if (loc_10 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 16;
            }
            else if (loc_10 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 10;
            }
        }
        else if (loc_0 == 10)
        {
            // Level 10 is the first with non-zero colors: color 1 on slots 2 to 4, whose prefabs
            // come from entries 0 to 4, 0 to 4 and 2 to 6. It has 14 on screen, speed type 3 and a
            // total of 30 to 35. The boss is entry 10 with 4000 health.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(0, 5)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(0, 5)]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(2, 7)]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(5, 10)]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(4, 9)]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 1;
            this.zombie_3_color[location_RM] = 1;
            this.zombie_4_color[location_RM] = 1;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 14;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 6;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            Stuff.boss_health = 4000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 6;
            // Level 10 raises GATHER to 3 items and RESCUE to 3 soldiers. Most types recommend
            // weapon 6; ATTACK and DEFEND recommend 16.
            string loc_11 = this.type_mission[location_RM];
            if (loc_11 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 16;
            }
            else if (loc_11 == "SURVIVE")
            {
                this.time_mission[location_RM] = 120;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 6;
            }
            else if (loc_11 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 6;
            }
            else if (loc_11 == "RESCUE")
            {
                this.time_mission[location_RM] = 120;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 6;
            }
            else if (loc_11 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 16;
            }
            else if (loc_11 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 10;
            }
        }
        else if (loc_0 == 11)
        {
            // Level 11 draws slot 1 from entry 20 or 21, and slots 2 to 6 from 1 to 6, 2 to 6, 3
            // to 6, 4 to 6 and 7 to 9. It has 12 on screen, angry ratio 5 and a total of 30 to 35.
            // The boss has 5000 health and is angry; the default weapon is 17.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(20, 22)]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(1, 7)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(2, 7)]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(3, 7)]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(4, 7)]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(7, 10)]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 1;
            this.zombie_3_color[location_RM] = 1;
            this.zombie_4_color[location_RM] = 1;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 12;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 5;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            Stuff.boss_health = 5000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 17;
            // Level 11 types: SURVIVE writes 130 with ratio 4. GATHER and DEFEND recommend weapon
            // 31; the other types recommend 6.
            string loc_12 = this.type_mission[location_RM];
            if (loc_12 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 6;
            }
            else if (loc_12 == "SURVIVE")
            {
                this.time_mission[location_RM] = 130;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 4;
                this.recommended_weapon[location_RM] = 6;
            }
            else if (loc_12 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 4;
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_12 == "RESCUE")
            {
                this.time_mission[location_RM] = 130;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 6;
            }
            else if (loc_12 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_12 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 10;
            }
        }
        else if (loc_0 == 12)
        {
            // Level 12 gives slot 1 a random entry from 2 to 8 with color 1, and fixes slots 2 to
            // 6 at entries 21, 20, 9, 9 and 10. It has 14 on screen, angry ratio 8 and a total of
            // 33 to 38. The boss becomes entry 11 with 6000 health.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(2, 9)]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[21]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[20]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_1_color[location_RM] = 1;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 14;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(33, 39);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            Stuff.boss_health = 6000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 17;
            // Level 12 raises SNIPER distance to 2. SURVIVE writes 140 with ratio 5. Only RESCUE
            // recommends weapon 6 instead of 31, and SNIPER recommends 13.
            string loc_13 = this.type_mission[location_RM];
            if (loc_13 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_13 == "SURVIVE")
            {
                this.time_mission[location_RM] = 140;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_13 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_13 == "RESCUE")
            {
                this.time_mission[location_RM] = 140;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 6;
            }
            else if (loc_13 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_13 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 10;
            }
        }
        else if (loc_0 == 13)
        {
            // Level 13 draws slot 1 from 4 to 8 with color 1, slot 2 from 16 to 19 and slot 6 from
            // entry 9 or 10. It has 6 prespawned, speed type 2 and a total of 35 to 39. The boss
            // has 7000 health, and the default weapon is 14.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(4, 9)]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 20)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[20]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(9, 11)]);
            this.zombie_1_color[location_RM] = 1;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 6;
            this.zombie_onscreen_mission[location_RM] = 14;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(35, 40);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            Stuff.boss_health = 7000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 14;
            // Level 13 types: SURVIVE and RESCUE write 150, and RESCUE prespawns 5. ATTACK, RESCUE
            // and DEFEND recommend weapon 17; SURVIVE and GATHER recommend 31.
            string loc_14 = this.type_mission[location_RM];
            if (loc_14 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_14 == "SURVIVE")
            {
                this.time_mission[location_RM] = 150;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_14 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_14 == "RESCUE")
            {
                this.time_mission[location_RM] = 150;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 5;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_14 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_14 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 10;
            }
        }
        else if (loc_0 == 14)
        {
            // Level 14 is level 13 with slots 2 to 4 drawn from 16 to 19, 16 to 19 and 17 to 19.
            // Slot 5 stays at entry 10, the angry ratio is 10, and the boss has 8000 health and is
            // angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(4, 9)]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 20)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(16, 20)]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(17, 20)]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(9, 11)]);
            this.zombie_1_color[location_RM] = 1;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 6;
            this.zombie_onscreen_mission[location_RM] = 14;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 10;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(35, 40);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            Stuff.boss_health = 8000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 14;
            // Level 14 types: SURVIVE and RESCUE write 160, and RESCUE prespawns 4. GATHER
            // recommends weapon 31, SNIPER 13 and the rest 17.
            string loc_15 = this.type_mission[location_RM];
            if (loc_15 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_15 == "SURVIVE")
            {
                this.time_mission[location_RM] = 160;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_15 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 31;
            }
            else if (loc_15 == "RESCUE")
            {
                this.time_mission[location_RM] = 160;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_15 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_15 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 10;
            }
        }
        else if (loc_0 == 15)
        {
            // Level 15 is the first to use color 2, on slots 1 and 2, which are drawn from 3 to 8
            // and 0 to 6. Slots 3 to 6 are fixed at entries 9, 10, 10 and 11. It has speed type 3
            // and angry ratio 12. The boss is entry 14 with 10000 health, angry, and the default
            // weapon is 7.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(3, 9)]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(0, 7)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_1_color[location_RM] = 2;
            this.zombie_2_color[location_RM] = 2;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 6;
            this.zombie_onscreen_mission[location_RM] = 12;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 12;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(35, 40);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            Stuff.boss_health = 10000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 7;
            // Level 15 types all recommend weapon 17 except SNIPER, which recommends 13. SURVIVE
            // and RESCUE write 170, and SURVIVE sets ratio 6. SNIPER returns to distance 1 with 11
            // on screen.
            string loc_16 = this.type_mission[location_RM];
            if (loc_16 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_16 == "SURVIVE")
            {
                this.time_mission[location_RM] = 170;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_16 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_16 == "RESCUE")
            {
                this.time_mission[location_RM] = 170;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_16 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 17;
            }
            else if (loc_16 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 11;
            }
        }
        else if (loc_0 == 16)
        {
            // Level 16 loads entry 13 into slots 3 to 5, entries 22 and 21 into slots 1 and 2, and
            // draws slot 6 from 17 to 19. It has 15 on screen, speed type 2 and a total of 35 to
            // 39. The boss is entry 14 with 12000 health, angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[22]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[21]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(17, 20)]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(35, 40);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            Stuff.boss_health = 12000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 7;
            // Level 16 types recommend weapon 14, except SNIPER at 13. SURVIVE and RESCUE write
            // 180, and SNIPER keeps distance 1.
            string loc_17 = this.type_mission[location_RM];
            if (loc_17 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_17 == "SURVIVE")
            {
                this.time_mission[location_RM] = 180;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_17 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_17 == "RESCUE")
            {
                this.time_mission[location_RM] = 180;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_17 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_17 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 1;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 11;
            }
        }
        else if (loc_0 == 17)
        {
            // Level 17 loads entries 22, 10, 10, 11, 11 and 9, with color 1 only on slot 6. It has
            // speed type 3, angry ratio 10 and a total of 37 to 42 from Range(37, 43). The boss
            // becomes entry 15 with 14000 health, not angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[22]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 1;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 3;
            this.zombie_angry_ratio[location_RM] = 10;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(37, 43);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            Stuff.boss_health = 14000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 7;
            // Level 17 types: SURVIVE and RESCUE write 190, SURVIVE sets ratio 6 and SNIPER
            // distance returns to 2. Every type except SNIPER recommends weapon 14.
            string loc_18 = this.type_mission[location_RM];
            if (loc_18 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_18 == "SURVIVE")
            {
                this.time_mission[location_RM] = 190;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_18 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_18 == "RESCUE")
            {
                this.time_mission[location_RM] = 190;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_18 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_18 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 11;
            }
        }
        else if (loc_0 == 18)
        {
            // Level 18 draws slots 1 to 4 alternately from 4 to 8 and 7 to 9, with colors 2, 2, 1
            // and 1. Slots 5 and 6 are fixed at entries 18 and 19. The boss is entry 15 with 16000
            // health, and the default weapon is 18.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(4, 9)]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(7, 10)]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(4, 9)]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(7, 10)]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[18]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[19]);
            this.zombie_1_color[location_RM] = 2;
            this.zombie_2_color[location_RM] = 2;
            this.zombie_3_color[location_RM] = 1;
            this.zombie_4_color[location_RM] = 1;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(37, 43);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            Stuff.boss_health = 16000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 18;
            // Level 18 types: SURVIVE and RESCUE write 200. Every type except SNIPER recommends
            // weapon 14.
            string loc_19 = this.type_mission[location_RM];
            if (loc_19 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_19 == "SURVIVE")
            {
                this.time_mission[location_RM] = 200;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_19 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_19 == "RESCUE")
            {
                this.time_mission[location_RM] = 200;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_19 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_19 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 13;
                this.zombie_onscreen_mission[location_RM] = 11;
            }
        }
        else if (loc_0 == 19)
        {
            // Level 19 slots 1 to 4 are entries 13, 13, 14 and 14. Slots 5 and 6 are drawn from 6
            // to 8 and from 9 or 10, both with color 1. It has 14 on screen and angry ratio 10.
            // The boss has 18000 health and is angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(6, 9)]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(9, 11)]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 1;
            this.zombie_6_color[location_RM] = 1;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 14;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 10;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(37, 43);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            Stuff.boss_health = 18000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 18;
            // Level 19 types: GATHER and DEFEND switch to weapon 32 and SNIPER to 19. SURVIVE and
            // RESCUE stay at 200.
            string loc_20 = this.type_mission[location_RM];
            if (loc_20 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_20 == "SURVIVE")
            {
                this.time_mission[location_RM] = 200;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_20 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_20 == "RESCUE")
            {
                this.time_mission[location_RM] = 200;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 14;
            }
            else if (loc_20 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_20 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 11;
            }
        }
        else if (loc_0 == 20)
        {
            // Level 20 has no random slot: entries 9, 10, 10, 11, 12 and 15, with color 1 on the
            // first two. The boss prefab changes to entry 23 with 20000 health, and the default
            // weapon is 18.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_1_color[location_RM] = 1;
            this.zombie_2_color[location_RM] = 1;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(37, 43);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[23]);
            Stuff.boss_health = 20000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 18;
            // Level 20 types: ATTACK and RESCUE recommend weapon 18; SURVIVE, GATHER and DEFEND
            // recommend 32. SNIPER shows 12 on screen.
            string loc_21 = this.type_mission[location_RM];
            if (loc_21 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_21 == "SURVIVE")
            {
                this.time_mission[location_RM] = 200;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_21 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_21 == "RESCUE")
            {
                this.time_mission[location_RM] = 200;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_21 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_21 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 21)
        {
            // Level 21 loads entries 22, 13, 13, 14, 14 and 15, all with color 0. It has 12 on
            // screen, and the boss has 22000 health. The default weapon is 19.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[22]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 12;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(37, 43);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[23]);
            Stuff.boss_health = 22000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 19;
            // Level 21 types: SURVIVE and RESCUE write 210, and SURVIVE sets ratio 6. ATTACK,
            // RESCUE and DEFEND recommend weapon 18.
            string loc_22 = this.type_mission[location_RM];
            if (loc_22 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_22 == "SURVIVE")
            {
                this.time_mission[location_RM] = 210;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_22 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_22 == "RESCUE")
            {
                this.time_mission[location_RM] = 210;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 6;
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_22 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_22 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 22)
        {
            // Level 22 loads entries 22, 19, 10, 10, 11 and 12, with color 1 on slots 3 and 4. It
            // has 14 on screen, and the boss has 24000 health and is angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[22]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[19]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 1;
            this.zombie_4_color[location_RM] = 1;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 14;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(37, 43);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[23]);
            Stuff.boss_health = 24000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 19;
            // Level 22 types: RESCUE prespawns 8 and recommends weapon 19, and SURVIVE sets ratio
            // 5 again.
            string loc_23 = this.type_mission[location_RM];
            if (loc_23 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_23 == "SURVIVE")
            {
                this.time_mission[location_RM] = 210;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_23 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 32;
            }
            else if (loc_23 == "RESCUE")
            {
                this.time_mission[location_RM] = 210;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_23 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_23 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 23)
        {
            // Level 23 loads entries 22, 8, 13, 13, 14 and 15, with color 2 on slots 2 and 3. The
            // total rises to 40 to 45 from Range(40, 46). The boss has 26000 health and is angry,
            // and the default weapon is 21.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[22]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[8]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 2;
            this.zombie_3_color[location_RM] = 2;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 12;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 10;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[23]);
            Stuff.boss_health = 26000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 21;
            // Level 23 types: only ATTACK and DEFEND recommend weapon 18; the other types
            // recommend 19.
            string loc_24 = this.type_mission[location_RM];
            if (loc_24 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_24 == "SURVIVE")
            {
                this.time_mission[location_RM] = 210;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_24 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_24 == "RESCUE")
            {
                this.time_mission[location_RM] = 210;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_24 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 18;
            }
            else if (loc_24 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 24)
        {
            // Level 24 loads entries 9, 10, 11, 12, 14 and 15, with color 1 on the first three.
            // The boss prefab becomes entry 24 with 28000 health.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_1_color[location_RM] = 1;
            this.zombie_2_color[location_RM] = 1;
            this.zombie_3_color[location_RM] = 1;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 12;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[24]);
            Stuff.boss_health = 28000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 21;
            // Level 24 types: SURVIVE and RESCUE write 220. RESCUE prespawns 10, the largest
            // prespawn anywhere in the table.
            string loc_25 = this.type_mission[location_RM];
            if (loc_25 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_25 == "SURVIVE")
            {
                this.time_mission[location_RM] = 220;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_25 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 3;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_25 == "RESCUE")
            {
                this.time_mission[location_RM] = 220;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 10;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_25 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_25 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 25)
        {
            // Level 25 loads entries 13, 14, 14, 15, 15 and 13, with color 2 on slot 1. The boss
            // has 30000 health, and the default weapon is 20.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[13]);
            this.zombie_1_color[location_RM] = 2;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 0;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 12;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[24]);
            Stuff.boss_health = 30000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 20;
            // Level 25 raises GATHER to 4 items, and every later level keeps that count.
            string loc_26 = this.type_mission[location_RM];
            if (loc_26 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_26 == "SURVIVE")
            {
                this.time_mission[location_RM] = 220;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_26 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 4;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_26 == "RESCUE")
            {
                this.time_mission[location_RM] = 220;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_26 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_26 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 26)
        {
            // Level 26 loads entries 9, 9, 10, 11, 12 and 26, with colors 2, 1, 1, 0, 2 and 0. It
            // has 14 on screen, and the boss has 32000 health and is angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[9]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[26]);
            this.zombie_1_color[location_RM] = 2;
            this.zombie_2_color[location_RM] = 1;
            this.zombie_3_color[location_RM] = 1;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 2;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 14;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[24]);
            Stuff.boss_health = 32000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 20;
            // Level 26 types match level 25, except that GATHER now recommends weapon 21.
            string loc_27 = this.type_mission[location_RM];
            if (loc_27 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_27 == "SURVIVE")
            {
                this.time_mission[location_RM] = 220;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_27 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 4;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_27 == "RESCUE")
            {
                this.time_mission[location_RM] = 220;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_27 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_27 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 27)
        {
            // Level 27 draws slot 1 from entry 21 or 22 and fixes entries 8, 8, 11, 14 and 27
            // after it, with colors 0, 1, 2, 1, 2 and 0. The boss prefab becomes entry 25 with
            // 34000 health, and the default weapon is 22.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(21, 23)]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[8]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[8]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[27]);
            this.zombie_1_color[location_RM] = 0;
            this.zombie_2_color[location_RM] = 1;
            this.zombie_3_color[location_RM] = 2;
            this.zombie_4_color[location_RM] = 1;
            this.zombie_5_color[location_RM] = 2;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 8;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[25]);
            Stuff.boss_health = 34000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 22;
            // Level 27 types: SURVIVE and RESCUE write 230.
            string loc_28 = this.type_mission[location_RM];
            if (loc_28 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_28 == "SURVIVE")
            {
                this.time_mission[location_RM] = 230;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_28 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 4;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 5;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_28 == "RESCUE")
            {
                this.time_mission[location_RM] = 230;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_28 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_28 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 28)
        {
            // Level 28 loads entries 14, 10, 11, 12, 15 and 22, with colors 2, 1, 1 and 2 on the
            // first four. It has angry ratio 7, and the boss has 36000 health and is not angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[10]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[22]);
            this.zombie_1_color[location_RM] = 2;
            this.zombie_2_color[location_RM] = 1;
            this.zombie_3_color[location_RM] = 1;
            this.zombie_4_color[location_RM] = 2;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 7;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[25]);
            Stuff.boss_health = 36000;
            Stuff.boss_angry = false;
            this.recommended_weapon[location_RM] = 22;
            // Level 28 lowers the SURVIVE and GATHER angry ratio to 4.
            string loc_29 = this.type_mission[location_RM];
            if (loc_29 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_29 == "SURVIVE")
            {
                this.time_mission[location_RM] = 230;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_29 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 4;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_29 == "RESCUE")
            {
                this.time_mission[location_RM] = 230;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_29 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_29 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 29)
        {
            // Level 29 loads entries 14, 14, 11, 12, 15 and 28, with colors 2, 0, 1 and 2 on the
            // first four. The boss has 38000 health and is angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[11]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[28]);
            this.zombie_1_color[location_RM] = 2;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 1;
            this.zombie_4_color[location_RM] = 2;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 7;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[25]);
            Stuff.boss_health = 38000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 22;
            // Level 29 type values match level 28.
            string loc_30 = this.type_mission[location_RM];
            if (loc_30 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_30 == "SURVIVE")
            {
                this.time_mission[location_RM] = 230;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_30 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 4;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_30 == "RESCUE")
            {
                this.time_mission[location_RM] = 230;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 19;
            }
            else if (loc_30 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 21;
            }
            else if (loc_30 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else if (loc_0 == 30)
        {
            // Level 30 loads entries 14, 14, 12, 15, 27 and 28, with colors 2, 0, 2 and 0 on the
            // first four. It has angry ratio 6, and the boss has 40000 health and is angry.
            this.xp_reward_mission[location_RM] = 0;
            this.cash_reward_mission[location_RM] = 0;
            this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
            this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
            this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
            this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[27]);
            this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[28]);
            this.zombie_1_color[location_RM] = 2;
            this.zombie_2_color[location_RM] = 0;
            this.zombie_3_color[location_RM] = 2;
            this.zombie_4_color[location_RM] = 0;
            this.zombie_5_color[location_RM] = 0;
            this.zombie_6_color[location_RM] = 0;
            this.zombie_prespawn_amount[location_RM] = 8;
            this.zombie_onscreen_mission[location_RM] = 15;
            this.zombie_speed_type[location_RM] = 2;
            this.zombie_angry_ratio[location_RM] = 6;
            this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
            Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[25]);
            Stuff.boss_health = 40000;
            Stuff.boss_angry = true;
            this.recommended_weapon[location_RM] = 22;
            // Level 30 types: SURVIVE and RESCUE write 240. SURVIVE and GATHER recommend weapon
            // 33, RESCUE 20, and ATTACK and DEFEND 22.
            string loc_31 = this.type_mission[location_RM];
            if (loc_31 == "ATTACK")
            {
                this.recommended_weapon[location_RM] = 22;
            }
            else if (loc_31 == "SURVIVE")
            {
                this.time_mission[location_RM] = 240;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 4;
                this.recommended_weapon[location_RM] = 33;
            }
            else if (loc_31 == "GATHER")
            {
                this.gather_item_amount[location_RM] = 4;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 4;
                this.recommended_weapon[location_RM] = 33;
            }
            else if (loc_31 == "RESCUE")
            {
                this.time_mission[location_RM] = 240;
                this.soldier_rescue_amount[location_RM] = 3;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.recommended_weapon[location_RM] = 20;
            }
            else if (loc_31 == "DEFEND")
            {
                this.defend_target_health[location_RM] = 500;
                this.zombie_prespawn_amount[location_RM] = 4;
                this.recommended_weapon[location_RM] = 22;
            }
            else if (loc_31 == "SNIPER")
            {
                this.defend_target_health[location_RM] = 500;
                this.sniper_target_distance[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 0;
                this.recommended_weapon[location_RM] = 19;
                this.zombie_onscreen_mission[location_RM] = 12;
            }
        }
        else
        {
            // Levels 31 to 35 share one block, so above level 30 the values stop growing. A level
            // above 35 matches no case here.
            switch (loc_0)
            {
            case 31:
            case 32:
            case 33:
            case 34:
            case 35:
            {
                this.xp_reward_mission[location_RM] = 0;
                this.cash_reward_mission[location_RM] = 0;
                // Slot 1 is entry 23 or 24 from Range(23, 25). The other slots are fixed, with
                // colors 0, 0, 2, 0, 1 and 2.
                this.zombie_1_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[UnityEngine.Random.Range(23, 25)]);
                this.zombie_2_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[22]);
                this.zombie_3_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[14]);
                this.zombie_4_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[15]);
                this.zombie_5_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
                this.zombie_6_mission[location_RM] = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[12]);
                this.zombie_1_color[location_RM] = 0;
                this.zombie_2_color[location_RM] = 0;
                this.zombie_3_color[location_RM] = 2;
                this.zombie_4_color[location_RM] = 0;
                this.zombie_5_color[location_RM] = 1;
                this.zombie_6_color[location_RM] = 2;
                this.zombie_prespawn_amount[location_RM] = 8;
                this.zombie_onscreen_mission[location_RM] = 15;
                this.zombie_speed_type[location_RM] = 2;
                this.zombie_angry_ratio[location_RM] = 6;
                this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(40, 46);
                // Boss values equal level 30: entry 25, 40000 health, angry.
                Stuff.boss_prefab = (UnityEngine.GameObject)(object)UnityEngine.Resources.Load(this.zombie_array[25]);
                Stuff.boss_health = 40000;
                Stuff.boss_angry = true;
                this.recommended_weapon[location_RM] = 22;
                // Type values are the same as at level 30.
                string loc_32 = this.type_mission[location_RM];
                if (loc_32 == "ATTACK")
                {
                    this.recommended_weapon[location_RM] = 22;
                }
                else if (loc_32 == "SURVIVE")
                {
                    this.time_mission[location_RM] = 240;
                    this.zombie_speed_type[location_RM] = 2;
                    this.zombie_angry_ratio[location_RM] = 4;
                    this.recommended_weapon[location_RM] = 33;
                }
                else if (loc_32 == "GATHER")
                {
                    this.gather_item_amount[location_RM] = 4;
                    this.zombie_speed_type[location_RM] = 2;
                    this.zombie_angry_ratio[location_RM] = 4;
                    this.recommended_weapon[location_RM] = 33;
                }
                else if (loc_32 == "RESCUE")
                {
                    this.time_mission[location_RM] = 240;
                    this.soldier_rescue_amount[location_RM] = 3;
                    this.zombie_prespawn_amount[location_RM] = 8;
                    this.recommended_weapon[location_RM] = 20;
                }
                else if (loc_32 == "DEFEND")
                {
                    this.defend_target_health[location_RM] = 500;
                    this.zombie_prespawn_amount[location_RM] = 4;
                    this.recommended_weapon[location_RM] = 22;
                }
                else if (loc_32 == "SNIPER")
                {
                    this.defend_target_health[location_RM] = 500;
                    this.sniper_target_distance[location_RM] = 2;
                    this.zombie_prespawn_amount[location_RM] = 0;
                    this.recommended_weapon[location_RM] = 19;
                    this.zombie_onscreen_mission[location_RM] = 12;
                }
                break;
            }
            }
        }
    }
    /// <summary>
    /// Turns one location into a boss mission once Stuff.boss_mission_count exceeds 3. It finds the
    /// marked location and may move the boss to location 5 or 6 at higher player levels. It then
    /// rebuilds that location at the player's level with type BOSS and restyles its icon and label.
    /// </summary>
    public virtual new void BossMission()
    {
        // At a count of 3 or less, the location marked 2 in mission_shown stays a regular mission
        // with its rolled type, and it is still shown.
        if (Stuff.boss_mission_count > 3)
        {
            // Scans the five mission_shown entries for the value 2. If several entries held 2 the
            // last one would win; if none did, boss_location would keep its previous value, 0 on
            // first use.
            int loc_0 = 0;
            while (loc_0 < UnityScript.Lang.Extensions.get_length((System.Array)this.mission_shown))
            {
                if (this.mission_shown[loc_0] == 2)
                {
                    this.boss_location = loc_0;
                }
                loc_0 += 1;
            }
            this.selected_boss_location = this.boss_location;
            // Player levels 11 to 17: Range(0, 3) gives 0, 1 or 2, so location 5 is chosen one
            // time in three. DisplayMissions activates location 5 from level 10, so location 5 is
            // active whenever it is chosen here.
            if ((Stuff.player_level > 10) && (Stuff.player_level <= 17))
            {
                this.random_boss_select = UnityEngine.Random.Range(0, 3);
                if (this.random_boss_select == 0)
                {
                    // Moving the boss to location 5 leaves boss_location as an ordinary shown
                    // mission with its rolled type.
                    this.selected_boss_location = 5;
                }
                else
                {
                    this.selected_boss_location = this.boss_location;
                }
            }
            // Above level 17: Range(0, 4) sends the boss to location 5 or location 6 with
            // probability 1/4 each, and leaves it at boss_location with 1/2. Location 6 unlocks
            // from level 17, so it is active at these levels.
            if (Stuff.player_level > 17)
            {
                this.random_boss_select = UnityEngine.Random.Range(0, 4);
                if (this.random_boss_select == 0)
                {
                    this.selected_boss_location = 5;
                }
                else
                {
                    if (this.random_boss_select == 1)
                    {
                        this.selected_boss_location = 6;
                    }
                    else
                    {
                        this.selected_boss_location = this.boss_location;
                    }
                }
            }
            // Tier 1 is written after GenerateDifficulty's icon loop has run, so it does not
            // restyle the icon; the icon is styled explicitly below.
            this.mission_difficulty[this.selected_boss_location] = 1;
            // The boss location uses exactly the player level, not a drawn one, so at player level
            // 14 it loads level 14's prefabs and 8000 boss health.
            this.mission_level[this.selected_boss_location] = Stuff.player_level;
            // BOSS is set before RegularMission, so none of its type branches match. The location
            // keeps the level's base values and default weapon, and the Stuff boss values end with
            // this level's, because this is the last RegularMission call.
            this.type_mission[this.selected_boss_location] = "BOSS";
            this.RegularMission(this.selected_boss_location);
            // The boss icon grows from 64 x 105 to 82 x 135, larger than any tier, and its color
            // fades from near-black (20, 20, 20) to red.
            this.icon_size[this.selected_boss_location].from = new UnityEngine.Vector3(((float)64), ((float)105), ((float)1));
            this.icon_size[this.selected_boss_location].to = new UnityEngine.Vector3(((float)82), ((float)135), ((float)1));
            this.icon_color[this.selected_boss_location].from = (UnityEngine.Color)new UnityEngine.Color32(((byte)20), ((byte)20), ((byte)20), ((byte)255));
            this.icon_color[this.selected_boss_location].to = (UnityEngine.Color)this.color_red;
            this.smoke_mat[this.selected_boss_location].SetColor("_TintColor", (UnityEngine.Color)this.color_red);
            this.type_mission[this.selected_boss_location] = "BOSS";
            // Uses the same location_0 plus number path, so it overwrites the type name that
            // SelectMissionType wrote to that label.
            this.boss_label = (UILabel)(object)UnityEngine.GameObject.Find(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_0", this.selected_boss_location), "/Label")).GetComponent(typeof(UILabel)) as UILabel;
            // Localized boss caption. CreateDescription later supplies the matching boss
            // description.
            this.boss_label.text = Language.Get("MAP_BOSSATTACK");
        }
    }
    /// <summary>
    /// Rebuilds the localized description of every location from type_mission. Update calls it
    /// again when the language changes.
    /// </summary>
    public virtual new void CreateDescription()
    {
        this.descript_count = 0;
        // Visits all seven locations, including 5 and 6, whether or not they are shown.
        while (this.descript_count < 7)
        {
            // Known types fill decription_mission_b. BOSS matches none of them, so a boss location
            // keeps whatever its b entry held before, which is null if it was never filled.
            string loc_0 = this.type_mission[this.descript_count];
            if (loc_0 == "ATTACK")
            {
                this.decription_mission_b[this.descript_count] = Language.Get("MISSIONTYPE_ATTACK_DESCRIP");
            }
            else
            {
                if (loc_0 == "SURVIVE")
                {
                    this.decription_mission_b[this.descript_count] = Language.Get("MISSIONTYPE_SURVIVE_DESCRIP");
                }
                else
                {
                    if (loc_0 == "GATHER")
                    {
                        this.decription_mission_b[this.descript_count] = Language.Get("MISSIONTYPE_GATHER_DESCRIP");
                    }
                    else
                    {
                        if (loc_0 == "RESCUE")
                        {
                            this.decription_mission_b[this.descript_count] = Language.Get("MISSIONTYPE_PROTECT_DESCRIP");
                        }
                        else
                        {
                            if (loc_0 == "DEFEND")
                            {
                                this.decription_mission_b[this.descript_count] = Language.Get("MISSIONTYPE_DEFEND_DESCRIP");
                            }
                            else
                            {
                                if (loc_0 == "SNIPER")
                                {
                                    this.decription_mission_b[this.descript_count] = Language.Get("MISSIONTYPE_SNIPER_DESCRIP");
                                }
                            }
                        }
                    }
                }
            }
            // The boss text goes only into decription_mission_all. Every other location copies its
            // b text, so the all array holds the final description for each location.
            if (this.type_mission[this.descript_count] == "BOSS")
            {
                this.decription_mission_all[this.descript_count] = Language.Get("MISSIONTYPE_BOSS_DESCRIP");
            }
            else
            {
                this.decription_mission_all[this.descript_count] = this.decription_mission_b[this.descript_count];
            }
            this.descript_count += 1;
        }
    }
    /// <summary>
    /// Sets visibility: locations 5 and 6 by their unlock rules, locations 0 to 4 by mission_shown.
    /// </summary>
    public virtual new void DisplayMissions()
    {
        // Location 5 opens at player level 10 or when Stuff.equip[58] holds 55; otherwise its
        // blocker is shown instead. Location 6 uses level 17 or equip[59] == 55.
        if ((Stuff.player_level >= 10) || (Stuff.equip[58] == 55))
        {
            // SetActiveRecursively switches the object and all of its children on or off together.
            this.locations[5].SetActiveRecursively(true);
            this.location_5_blocker.SetActiveRecursively(false);
        }
        else
        {
            this.locations[5].SetActiveRecursively(false);
            this.location_5_blocker.SetActiveRecursively(true);
        }
        if ((Stuff.player_level >= 17) || (Stuff.equip[59] == 55))
        {
            this.locations[6].SetActiveRecursively(true);
            this.location_6_blocker.SetActiveRecursively(false);
        }
        else
        {
            this.locations[6].SetActiveRecursively(false);
            this.location_6_blocker.SetActiveRecursively(true);
        }
        // Loops over mission_shown's five entries only, so locations 5 and 6 keep the state set
        // above. An entry of 1 or 2 shows its location, and any other value hides it.
        int loc_0 = 0;
        while (loc_0 < UnityScript.Lang.Extensions.get_length((System.Array)this.mission_shown))
        {
            if ((this.mission_shown[loc_0] == 1) || (this.mission_shown[loc_0] == 2))
            {
                this.locations[loc_0].SetActiveRecursively(true);
            }
            else
            {
                this.locations[loc_0].SetActiveRecursively(false);
            }
            loc_0 += 1;
        }
    }
    /// <summary>
    /// Has an empty body, so calling it does nothing.
    /// </summary>
    public virtual new void Main()
    {
    }
}
