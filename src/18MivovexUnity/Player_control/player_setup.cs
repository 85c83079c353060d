using UnityEngine;
using System.Collections;

//THIS SCRIPT IS ATTACHED TO THE PLAYER OBJECT AND HANDLES THE PLAYERS STATS BASED ON EQUIPMENET BEING EQUIPPED

[System.Serializable]

public class player_setup : MonoBehaviour 
{

    public  PlayerWeapons				playerweapons;//the script attached to the gun system that handles fireing and setting up weapons correctly
    public  PlayerHealth			    player_health;//the health system script
    public melee_hitboxes               hitbox;//melee weapon damage is handled in a different way
    public GameObject                  gathercam;//camera the only appears in gather and rescue missions

    /// <summary>
    /// Indices 2–29 are filled in Awake from fixed child paths under GunMotion, and 0 and 1 are not
    /// filled there. GW_id_1 and GW_id_2 index into this array.
    /// </summary>
    public GameObject[] gunweapon = new GameObject[30]; //the 30 weapons in the game, some null, each is disabled until it's time to equip one
    public int GW_id_1;//if the first weapon in the loadout equiped is in the gunweapon array, then this is the index of the weapon gameobject set to active later on
    public int GW_id_2;//if the second weapon in the loadout equiped is in the gunweapon array, then this is the index of the weapon gameobject set to active later on


    public GunScript                   gun_script1; //the first weapons gun script
    public GunScript                   gun_script2; //the second weapons gun script
    public bool                         loadout_stats_saved;//only save them once

    public float                          upgrade_percentage_1;//if the player upgraded this weppaon, then this is the upgrade percentage in decimal form (ex. +50% --> 1.5)
    public float                          upgrade_percentage_2;//if the player upgraded this weppaon, then this is the upgrade percentage in decimal form (ex. +25% --> 1.25)

    public float                          damageboost_percent;     //the decimal percent boost in damage, 25%, 50%, etc...
    public float                          firerateboost_percent;   //the decimal percent boost in fire rate, 25%, 50%, etc...
    public float                          moneyboost_percent;      //the decimal percent boost in money, 25%, 50%, etc...
    public float                          xp_boost_percent;        //the decimal percent boost in experience, 25%, 50%, etc...

    public float                          reload_percent;           //the decimal percent boost in reload speed, 25%, 50%, etc...
    public float                          accuracy_percent;         //the decimal percent boost in accuracy, 25%, 50%, etc...
    public float                          speed_percent;            //the decimal percent boost in movement speed, 25%, 50%, etc...

    public DemoFppCharaJS                charactercontrol_mobile;//the character motor script for mobile devices
    public CharacterMotor                charactercontrol_desktop;//the character motor script for pc's

    public int                            boost_ID;//the boost ID that applies to the equipped armor, helmet or shoes

    public GameObject                    secondary_weapon_button;//to the button that anchors the second weapons icon
    public GameObject                    secondary_weapon_icon;//the second weapons icon
    public UISprite                      secondary_weapon_sprite;//what the new second weapon icon looks like
    public bool                          icon_checked;//when the icon gets checked

    public Vector2                         secondary_weapon_vector;//the x,y location of where the weapon icon is in the textman

    public AudioClip                     blanksound;//placeholder audio clip that isn't set to play
    public bool weapons_ready;//flips true once weapons are ready for use
    public string sku_gun_0;//ex. "s1f5" (this is for the first weapon equipped, the sku is withdrawn for a certain weapon, just in case there are wrongly placed equipment, this is a safety measure)
    public string sku_gun_1;//ex. "s1f5" (this is for the second weapon equipped, the sku is withdrawn for a certain weapon, just in case there are wrongly placed equipment, this is a safety measure)
    public int weapons_ID_1;//the weapons ID number in the database
    public int weapons_ID_2;//the weapons ID number in the database
    public int     health_factor;//the multiplier for the players health (not damage,but damage taken)
    public bool    is_single_weapon;//if the player has ethier only one gun equiped, or two copies of the same weapon
    /// <summary>
    /// Collects the scene references before any Start runs. Stuff keeps its static values between
    /// scenes, so the unlimited-ammo flag is cleared here to stop a previous mission's value
    /// reaching SaveLoadout.
    /// </summary>
    public void Awake () 
    {
        // Stays false until WeaponLoadout has assigned gun_script1 and gun_script2. The ammo
        // top-up in Update dereferences both and waits on this flag.
        weapons_ready = false;
        //the player equipped weapons in slot one and two
        playerweapons = GameObject.Find("Player/Weapon Camera").GetComponent(typeof(PlayerWeapons)) as PlayerWeapons;
        //the players health
        player_health = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
        //gets melee weapon hit boxes that handle melee damage
        hitbox  = GameObject.Find("Player").GetComponent(typeof(melee_hitboxes)) as melee_hitboxes;
        //start ot force the loadout, unlmited ammo didn't acivete yet
        Stuff.unlimited_ammo_used = false;
        //the secondary weapon bottom panel object
        secondary_weapon_button = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_weapon/Button_next_gun");
        //if the icon is available, set the background and icon inside bottom panel
        if (GameObject.Find ("NGUI_root/Camera/Anchor/Panel_weapon/Button_next_gun/weapon_2nd"))  {
            // Left null if the icon object is missing. Update checks the weapon IDs before it
            // reads the sprite.
            secondary_weapon_icon = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_weapon/Button_next_gun/weapon_2nd");
            secondary_weapon_sprite = GameObject.Find ("NGUI_root/Camera/Anchor/Panel_weapon/Button_next_gun/weapon_2nd").GetComponent(typeof(UISprite)) as UISprite;
        }
        //this is ther character motor based on mobile devices and nothing else
        charactercontrol_mobile = GameObject.Find("Player").GetComponent(typeof(DemoFppCharaJS)) as DemoFppCharaJS;
        //this is the character motor script if played on pc
        charactercontrol_desktop = GameObject.Find("Player").GetComponent(typeof(CharacterMotor)) as CharacterMotor;

        //this add the pointers to the weapons if there are any, the rest are null and dowwn't need to be disabled and they stay disabled from the get go
        gunweapon[2] = GameObject.Find("Player/Weapon Camera/GunMotion/SG_B_45387");
        gunweapon[3] = GameObject.Find("Player/Weapon Camera/GunMotion/SG_C_297436");
        gunweapon[4] = GameObject.Find("Player/Weapon Camera/GunMotion/SG_D_21256");
        gunweapon[5] = GameObject.Find("Player/Weapon Camera/GunMotion/SG_E_87923");
        gunweapon[6] = GameObject.Find("Player/Weapon Camera/GunMotion/SG_F_34809");
        gunweapon[7] = GameObject.Find("Player/Weapon Camera/GunMotion/SG_G_63458");
        gunweapon[8] = GameObject.Find("Player/Weapon Camera/GunMotion/LG_A_453896");
        gunweapon[9] = GameObject.Find("Player/Weapon Camera/GunMotion/LG_B_89342");

        gunweapon[10] = GameObject.Find("Player/Weapon Camera/GunMotion/LG_C_09823");
        gunweapon[11] = GameObject.Find("Player/Weapon Camera/GunMotion/LG_D_231879");
        gunweapon[12] = GameObject.Find("Player/Weapon Camera/GunMotion/LG_E_79823");
        gunweapon[13] = GameObject.Find("Player/Weapon Camera/GunMotion/LG_F_78563");
        gunweapon[14] = GameObject.Find("Player/Weapon Camera/GunMotion/LG_G_27879");
        gunweapon[15] = GameObject.Find("Player/Weapon Camera/GunMotion/LG_H_15645");
        gunweapon[16] = GameObject.Find("Player/Weapon Camera/GunMotion/HG_A_09723");
        gunweapon[17] = GameObject.Find("Player/Weapon Camera/GunMotion/HG_B_32658");
        gunweapon[18] = GameObject.Find("Player/Weapon Camera/GunMotion/HG_C_64532");

        gunweapon[19] = GameObject.Find("Player/Weapon Camera/GunMotion/HG_D_12368");
        gunweapon[20] = GameObject.Find("Player/Weapon Camera/GunMotion/HG_E_89435");
        gunweapon[21] = GameObject.Find("Player/Weapon Camera/GunMotion/HG_F_68523");
        gunweapon[22] = GameObject.Find("Player/Weapon Camera/GunMotion/HG_G_172932453");

        gunweapon[23] = GameObject.Find("Player/Weapon Camera/GunMotion/MEL_A_98327");
        gunweapon[24] = GameObject.Find("Player/Weapon Camera/GunMotion/MEL_B_4739863");
        gunweapon[25] = GameObject.Find("Player/Weapon Camera/GunMotion/MEL_C_809437");
        gunweapon[26] = GameObject.Find("Player/Weapon Camera/GunMotion/MEL_D_789322");
        gunweapon[27] = GameObject.Find("Player/Weapon Camera/GunMotion/MEL_E_321235");
        gunweapon[28] = GameObject.Find("Player/Weapon Camera/GunMotion/MEL_F_8907323");
        gunweapon[29] = GameObject.Find("Player/Weapon Camera/GunMotion/MEL_G_978346543");

        //if this is not a gather or rescue mission, hide the gather camera
        if (Stuff.mission_type != "GATHER" && Stuff.mission_type != "RESCUE")
        {
            // gathercam is looked up only in order to hide it. In GATHER and RESCUE missions this
            // field keeps whatever the inspector assigned.
            gathercam = GameObject.Find("Player/Weapon Camera/cam_animnode/mainCam/Gather_Cam");
            gathercam.SetActive(false);
        }

    }
    public void Start () 
    {

        // Start runs after every Awake, so the references gathered there are in place.
        Debug.Log( "Player Setup started..." );
        //sets player health before equipment modifies it
        PlayerHealthLevel();

        // Order matters here. WeaponLoadout must run before TechLoadout, which writes clips on
        // gun_script1 and gun_script2. The armor, helmet, shoes and tech calls only collect
        // percentages; AdjustStats applies them afterwards.
        WeaponLoadout();
        Debug.Log("WeaponLoadout loaded");
        ArmorLoadout();
        Debug.Log("ArmorLoadout loaded");
        HelmetLoadout();		
        Debug.Log("HelmetLoadout loaded");
        ShoesLoadout();		
        Debug.Log("ShoesLoadout loaded");
        TechLoadout();		
        Debug.Log("TechLoadout loaded");
        // AdjustStats waits 0.05 s before it runs, so the next log line appears before the boosts
        // are applied.
        StartCoroutine (AdjustStats());
        Debug.Log("Stats adjusted");

        // Reset here so a new level starts unsaved. Update sets it again when the level ends.
        loadout_stats_saved = false;

    }
    public void Update () 
    {
        //player dies when health is zero or lower
        if (player_health.health <= 0 && charactercontrol_mobile.walkSpeed !=0 ) {

            //if the player loses all his health, he can longer move
            charactercontrol_mobile.walkSpeed    = 0;
            // This block runs once per death, because the walkSpeed test fails after the first
            // pass. The mobile and desktop motors are both zeroed, since either may be the one in
            // use.
            charactercontrol_mobile.strafeSpeed = 0;
            charactercontrol_mobile.horzAimSpeed = 0;
            charactercontrol_mobile.vertAimSpeed = 0;


            charactercontrol_desktop.movement.maxForwardSpeed = 0;
            charactercontrol_desktop.movement.maxSidewaysSpeed = 0;
            charactercontrol_desktop.movement.maxBackwardsSpeed = 0;
            Stuff.adjusted_player_speed = 0;
        }
        //when the player is alive, if his speed equals zero, adjust his speed back to normal
        if(player_health.health > 0 && charactercontrol_mobile.walkSpeed < 1 )
        {
            // This covers the first frames before AdjustStats runs as well as any later zeroed
            // speed, such as after health returns above 0.
            AdjustSpeed();
        }

        // An empty first inventory slot triggers a full rebuild: base stats first, then the boosts
        // again after the delay.
        if (playerweapons.weapons[0] == null )
        {
            WeaponLoadout();
            StartCoroutine(AdjustStats());
        }

        //at the end of the level, save the ammo you left
        //also save equipped tech from the loadout
        if (Stuff.level_done_playing && !loadout_stats_saved) {

            // The flag is set before saving so the save happens only once per level, even though
            // Update keeps running after level_done_playing.
            loadout_stats_saved = true;
            SaveLoadout();
        }

        //if the second weapon has yot been used yet, then the ammo icon is still showing, so we swap it out with the new weapon
        if(weapons_ID_1 > 0 && weapons_ID_2 > 0 && secondary_weapon_sprite.spriteName == "ammo_icon" ) {
            // The ID checks come first, so the sprite is read only when two weapons are equipped;
            // the sprite can be null if the icon object was missing in Awake. Once spriteName is
            // no longer "ammo_icon", this stops running.
            Secondaryweapon_Icon();
            Debug.Log ("spriteName  " + secondary_weapon_sprite.spriteName);
        }

        //if the non-stop weapon tech is equipped and the armor can power it, the player can shoot forever
        if (weapons_ready && Stuff.items_list[74] == "51e53257" && Stuff.items_check[74] == "521f9351") {

            // While the non-stop tech is active, a magazine below 200 gets 800 added, so 150
            // becomes 950 and never runs out. Unlike AdjustStats, this check does not look at
            // Stuff.equip[41].
            if (gun_script1.ammoLeft < 200) {
                gun_script1.ammoLeft = gun_script1.ammoLeft + 800;
            }
            if (gun_script2.ammoLeft < 200) {
                gun_script2.ammoLeft = gun_script2.ammoLeft + 800;
            }
        }
    }
    /// <summary>
    /// Restores full health before the equipment calls raise maxHealth. Each of those calls then
    /// refills health to the new maximum.
    /// </summary>
    public void  PlayerHealthLevel () 
    {
        
        //sets the players health to the max before calculating any equipment
        player_health.health = player_health.maxHealth;

    }
/// <summary>
/// Resolves both equipped slots to a database ID (weapons_ID) and a scene index (GW_id). It then
/// activates the objects, fills playerweapons, and writes base stats from itemDB scaled by the
/// upgrade level. It is called again from Update whenever the first inventory slot is empty.
/// </summary>
public void WeaponLoadout () {

    Debug.Log("WeaponLoadout init...");

        //THIS IS A LONG COMPLICATED LOOP JUST TO ACTIVATE THE WEAPONS

        //FIRST WEAPON EQUIPED
        string weapon_1 = Stuff.weapons_equipped[0];

    if (weapon_1 == "76845628") { //SG_A_67465
        weapons_ID_1 = 1;
        // The slot is accepted only if the matching items_check entry, after its first three
        // characters, parses to the weapon ID times 87; for ID 5 that must read 435. A short entry
        // or non-digits make Substring or int.Parse throw. A failed match still sets weapons_ID_1
        // but leaves sku_gun_0 and GW_id_1 at their previous values, which is 0 on the first run.
        if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "SG_A_67465";
            GW_id_1 = 1;

            }
            
        }else if (weapon_1 == "3454370") {//SG_B_45387
            weapons_ID_1 = 2;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "SG_B_45387";
            GW_id_1 = 2;

            }

        }else if (weapon_1 == "435891") {//SG_C_297436
            weapons_ID_1 = 3;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "SG_C_297436";
            GW_id_1 = 3;

            }

        }else if (weapon_1 == "15143") {//SG_D_21256
            weapons_ID_1 = 4;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "SG_D_21256";
            GW_id_1 = 4;

            }
        }else if (weapon_1 == "89442") {//SG_E_87923
            weapons_ID_1 = 5;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "SG_E_87923";
            GW_id_1 = 5;

            }
        }else if (weapon_1 == "89437563") {//SG_F_34809
            weapons_ID_1 = 6;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "SG_F_34809";
            GW_id_1 = 6;

            }
        }else if (weapon_1 == "13863734") {//SG_G_63458
            weapons_ID_1 = 7;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "SG_G_63458";
            GW_id_1 = 7;

            }
        }else if (weapon_1 == "9784338") {//LG_A_453896
            weapons_ID_1 = 8;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "LG_A_453896";
            GW_id_1 = 8;

            }
        }else if (weapon_1 == "784376236") {//LG_B_89342
            weapons_ID_1 = 9;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "LG_B_89342";
            GW_id_1 = 9;

            }
        }else if (weapon_1 == "2305986") {//LG_C_09823
            weapons_ID_1 = 10;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "LG_C_09823";
            GW_id_1 = 10;

            }
        }else if (weapon_1 == "973263") {//LG_D_231879
            weapons_ID_1 = 11;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "LG_D_231879";
            GW_id_1 = 11;

            }
        }else if (weapon_1 == "883156") {//LG_E_79823
            weapons_ID_1 = 12;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "LG_E_79823";
            GW_id_1 = 12;

            }
        }else if (weapon_1 == "684367754") {//LG_F_78563
            weapons_ID_1 = 13;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "LG_F_78563";
            GW_id_1 = 13;

            }
        }else if (weapon_1 == "54672") {//LG_G_27879
            weapons_ID_1 = 14;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "LG_G_27879";
            GW_id_1 = 14;

            }
        }else if (weapon_1 == "53135436") {//LG_H_15645
            weapons_ID_1 = 15;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "LG_H_15645";
            GW_id_1 = 15;

            }
        }else if (weapon_1 == "789964") {//HG_A_09723
            weapons_ID_1 = 16;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "HG_A_09723";
            GW_id_1 = 16;

            }
        }else if (weapon_1 == "4768906") {//HG_B_32658
            weapons_ID_1 = 17;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "HG_B_32658";
            GW_id_1 = 17;

            }
        }else if (weapon_1 == "314297655") {//HG_C_64532
            weapons_ID_1 = 18;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "HG_C_64532";
            GW_id_1 = 18;

            }
        }else if (weapon_1 == "272308974") {//HG_D_12368
            weapons_ID_1 = 19;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "HG_D_12368";
            GW_id_1 = 19;

            }
        }else if (weapon_1 == "14865743") {//HG_E_89435
            weapons_ID_1 = 20;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "HG_E_89435";
            GW_id_1 = 20;

            }
        }else if (weapon_1 == "42348690") {//HG_F_68523
            weapons_ID_1 = 21;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "HG_F_68523";
            GW_id_1 = 21;

            }
        }else if (weapon_1 == "62736354") {//HG_G_172932453
            weapons_ID_1 = 22;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "HG_G_172932453";
            GW_id_1 = 22;

            }
        }else if (weapon_1 == "8923710") {//MEL_A_98327
            // Melee database IDs start at 27, but their objects sit at gunweapon 23–29, so GW_id
            // is the ID minus 4 (27 becomes 23). The database ID picks stats and the GW index
            // picks the scene object, so keep the two apart.
            weapons_ID_1 = 27;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "MEL_A_98327";
            GW_id_1 = 23;

            }
        }else if (weapon_1 == "43569724") {//MEL_B_4739863
            weapons_ID_1 = 28;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "MEL_B_4739863";
            GW_id_1 = 24;

            }
        }else if (weapon_1 == "5408763") {//MEL_C_809437
            weapons_ID_1 = 29;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "MEL_C_809437";
            GW_id_1 = 25;

            }
        }else if (weapon_1 == "984516") {//MEL_D_789322
            weapons_ID_1 = 30;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "MEL_D_789322";
            GW_id_1 = 26;

            }
        }else if (weapon_1 == "2539475") {//MEL_E_321235
            weapons_ID_1 = 31;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "MEL_E_321235";
            GW_id_1 = 27;

            }
        }else if (weapon_1 == "1876456") {//MEL_F_8907323
            weapons_ID_1 = 32;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "MEL_F_8907323";
            GW_id_1 = 28;

            }
        }else if (weapon_1 == "78943163") {//MEL_G_978346543
            weapons_ID_1 = 33;
            if(int.Parse((Stuff.items_check[weapons_ID_1]).Substring(3)) == weapons_ID_1 *87 )
            {
                sku_gun_0 = "MEL_G_978346543";
            GW_id_1 = 29;

            }
        }else{//INCASE NO WEAPONS WERE EQUIPED
        // 0 marks an empty slot. The single-weapon logic below depends on it.
        weapons_ID_1 = 0;
        GW_id_1 = 0;
    }


    //SECOND WEAPON EQUIPED
    string weapon_2 = Stuff.weapons_equipped[1];

    // Same mapping as the first slot, writing the _2 fields and sku_gun_1.
    if (weapon_2 == "76845628") { //SG_A_67465
        weapons_ID_2 = 1;
        if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "SG_A_67465";
        GW_id_2 = 1;
        }
            
        }else if (weapon_2 == "3454370") {//SG_B_45387
            weapons_ID_2 = 2;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "SG_B_45387";
        GW_id_2 = 2;
            }

        }else if (weapon_2 == "435891") {//SG_C_297436
            weapons_ID_2 = 3;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "SG_C_297436";
        GW_id_2 = 3;
            }

        }else if (weapon_2 == "15143") {//SG_D_21256
            weapons_ID_2 = 4;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "SG_D_21256";
        GW_id_2 = 4;
            }
        }else if (weapon_2 == "89442") {//SG_E_87923
            weapons_ID_2 = 5;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "SG_E_87923";
        GW_id_2 = 5;
            }
        }else if (weapon_2 == "89437563") {//SG_F_34809
            weapons_ID_2 = 6;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "SG_F_34809";
        GW_id_2 = 6;
            }
        }else if (weapon_2 == "13863734") {//SG_G_63458
            weapons_ID_2 = 7;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "SG_G_63458";
        GW_id_2 = 7;
            }
        }else if (weapon_2 == "9784338") {//LG_A_453896
            weapons_ID_2 = 8;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "LG_A_453896";
        GW_id_2 = 8;
            }
        }else if (weapon_2 == "784376236") {//LG_B_89342
            weapons_ID_2 = 9;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "LG_B_89342";
        GW_id_2 = 9;
            }
        }else if (weapon_2 == "2305986") {//LG_C_09823
            weapons_ID_2 = 10;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "LG_C_09823";
        GW_id_2 = 10;
            }
        }else if (weapon_2 == "973263") {//LG_D_231879
            weapons_ID_2 = 11;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "LG_D_231879";
        GW_id_2 = 11;
            }
        }else if (weapon_2 == "883156") {//LG_E_79823
            weapons_ID_2 = 12;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "LG_E_79823";
        GW_id_2 = 12;
            }
        }else if (weapon_2 == "684367754") {//LG_F_78563
            weapons_ID_2 = 13;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "LG_F_78563";
        GW_id_2 = 13;
            }
        }else if (weapon_2 == "54672") {//LG_G_27879
            weapons_ID_2 = 14;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "LG_G_27879";
        GW_id_2 = 14;
            }
        }else if (weapon_2 == "53135436") {//LG_H_15645
            weapons_ID_2 = 15;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "LG_H_15645";
        GW_id_2 = 15;
            }
        }else if (weapon_2 == "789964") {//HG_A_09723
            weapons_ID_2 = 16;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "HG_A_09723";
        GW_id_2 = 16;
            }
        }else if (weapon_2 == "4768906") {//HG_B_32658
            weapons_ID_2 = 17;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "HG_B_32658";
        GW_id_2 = 17;
            }
        }else if (weapon_2 == "314297655") {//HG_C_64532
            weapons_ID_2 = 18;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "HG_C_64532";
        GW_id_2 = 18;
            }
        }else if (weapon_2 == "272308974") {//HG_D_12368
            weapons_ID_2 = 19;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "HG_D_12368";
        GW_id_2 = 19;
            }
        }else if (weapon_2 == "14865743") {//HG_E_89435
            weapons_ID_2 = 20;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "HG_E_89435";
        GW_id_2 = 20;
            }
        }else if (weapon_2 == "42348690") {//HG_F_68523
            weapons_ID_2 = 21;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "HG_F_68523";
        GW_id_2 = 21;
            }
        }else if (weapon_2 == "62736354") {//HG_G_172932453
            weapons_ID_2 = 22;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "HG_G_172932453";
        GW_id_2 = 22;
            }
        }else if (weapon_2 == "8923710") {//MEL_A_98327
            weapons_ID_2 = 27;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "MEL_A_98327";
        GW_id_2 = 23;
            }
        }else if (weapon_2 == "43569724") {//MEL_B_4739863
            weapons_ID_2 = 28;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "MEL_B_4739863";
        GW_id_2 = 24;
            }
        }else if (weapon_2 == "5408763") {//MEL_C_809437
            weapons_ID_2 = 29;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "MEL_C_809437";
        GW_id_2 = 25;
            }
        }else if (weapon_2 == "984516") {//MEL_D_789322
            weapons_ID_2 = 30;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "MEL_D_789322";
        GW_id_2 = 26;
            }
        }else if (weapon_2 == "2539475") {//MEL_E_321235
            weapons_ID_2 = 31;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "MEL_E_321235";
        GW_id_2 = 27;
            }
        }else if (weapon_2 == "1876456") {//MEL_F_8907323
            weapons_ID_2 = 32;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "MEL_F_8907323";
        GW_id_2 = 28;
            }
        }else if (weapon_2 == "78943163") {//MEL_G_978346543
            weapons_ID_2 = 33;
            if(int.Parse((Stuff.items_check[weapons_ID_2]).Substring(3)) == weapons_ID_2 *87 ){
            sku_gun_1 = "MEL_G_978346543";
        GW_id_2 = 29;
            }
        }else{//  INCASE NO WEAPONS WERE EQUIPED
        weapons_ID_2 = 0;
        GW_id_2 = 0;
    }



    //DEACTIVATE UNUSED WEAPONS
    //set all active weapons to inactive, except the equipped weapons for obvious optimizing
    int gun_num;
       // Every object except the two chosen indices is disabled. The truth test on
       // gunweapon[gun_num] skips entries that were never found, so nulls in the array are fine.
       for (gun_num = 0; gun_num < gunweapon.Length; gun_num++) {

           if(gun_num !=GW_id_1 && gun_num != GW_id_2  && gunweapon[gun_num]){

               gunweapon[gun_num].SetActive(false);
           }
       }
 // If either slot is empty the loadout counts as single-weapon. The filled weapon is copied into
 // both inventory slots below, so gun_script1 and gun_script2 share one component.
 if(weapons_ID_1 == 0 ||   weapons_ID_2 == 0){
            
            secondary_weapon_button.transform.localPosition = new Vector2(300,200);
            // Stuff.weaponID_used_single gets the filled slot's ID. If both slots are empty it
            // keeps its previous value.
            is_single_weapon = true;
            Stuff.only_used_oneweapon = true;

            if(weapons_ID_1 !=0){
                Stuff.weaponID_used_single = weapons_ID_1;
            
            }else if(weapons_ID_2 !=0){
            
                Stuff.weaponID_used_single = weapons_ID_2;
            }

        }else{
            // When both slots resolve to the same object, gun_script1 and gun_script2 end up as
            // the same component. AdjustStats then uses is_single_weapon to apply each boost only
            // once, so the same gun is not boosted twice.
            is_single_weapon = (GW_id_1 == GW_id_2);
            Stuff.only_used_oneweapon = false;
            
            Stuff.weaponID_used_single = weapons_ID_1;
            Stuff.weaponID_used_double = weapons_ID_2;

        }




        //ACTIVATE YOUR EQUIPPED WEAPONS
        if(weapons_ID_1 == 0 && weapons_ID_2 > 0){

            //if the first weapon is zero, but the second one is greater than 0, apply the second weapons data to the first weapon inventory slot
            playerweapons.weapons[0] = gunweapon[GW_id_2];
             // The second weapon fills both inventory slots, so both script fields point at one
             // component.
             gun_script1 = gunweapon[GW_id_2].GetComponent(typeof(GunScript)) as GunScript;
            playerweapons.weapons[1] = gunweapon[GW_id_2];
             gun_script2 = gunweapon[GW_id_2].GetComponent(typeof(GunScript)) as GunScript;

            playerweapons.gun_script1 = gun_script1;
            playerweapons.gun_script2 = gun_script2;
        }

        if(weapons_ID_2 == 0 && weapons_ID_1 > 0){
         
           //if the second weapon is zero, but the first one is greater than 0, apply the first weapons data to the second weapon inventory slots
            playerweapons.weapons[0] = gunweapon[GW_id_1];
             gun_script1 = gunweapon[GW_id_1].GetComponent(typeof(GunScript)) as GunScript;
            playerweapons.weapons[1] = gunweapon[GW_id_1];
             gun_script2 = gunweapon[GW_id_1].GetComponent(typeof(GunScript)) as GunScript;

            playerweapons.gun_script1 = gun_script1; 
            playerweapons.gun_script2 = gun_script2;
        }

        // Both slots are filled here, each with its own GW index. They may still be the same
        // object if the IDs match.
        if(weapons_ID_1 >0 && weapons_ID_2 > 0){

            //if both weapons greater than 0, then equip both in thier respective inventory slots
            playerweapons.weapons[0] = gunweapon[GW_id_1];
             gun_script1 = gunweapon[GW_id_1].GetComponent(typeof(GunScript)) as GunScript;
            playerweapons.gun_script1 = gun_script1; 
            playerweapons.weapons[1] = gunweapon[GW_id_2];
            gun_script2 = gunweapon[GW_id_2].GetComponent(typeof(GunScript)) as GunScript;
            playerweapons.gun_script2 = gun_script2;
        }



        //SET UPGRADE PERCENTAGE BASED ON THE UPGRADE LEVEL STRING
        string gun_level_1 = Stuff.items_list[weapons_ID_1];
        // Any level string not listed leaves upgrade_percentage_1 at its previous value. A slot
        // with ID 0 reads items_list[0].
        if (gun_level_1 == "s0") {
            upgrade_percentage_1 = 1.0f;

        }else if (gun_level_1 == "s1") {
            upgrade_percentage_1 = 1.1f;

        }else if (gun_level_1 == "s2") {
            upgrade_percentage_1 = 1.2f;


        }else if (gun_level_1 == "s3") {
            upgrade_percentage_1 = 1.3f;
            
            
        }else if (gun_level_1 == "s4") {
            upgrade_percentage_1 = 1.4f;

        }else if (gun_level_1 == "5mi") {
            upgrade_percentage_1 = 1.5f;
        }

        // Same level table as slot 1.
        string gun_level_2 = Stuff.items_list[weapons_ID_2];
        if (gun_level_2 == "s0") {
            upgrade_percentage_2 = 1.0f;
        }else if (gun_level_2 == "s1") {
            upgrade_percentage_2 = 1.1f;
        }else if (gun_level_2 == "s2") {
            upgrade_percentage_2 = 1.2f;
        }else if (gun_level_2 == "s3") {
            upgrade_percentage_2 = 1.3f;
        }else if (gun_level_2 == "s4") {
            upgrade_percentage_2 = 1.4f;
        }else if (gun_level_2 == "5mi"){
        upgrade_percentage_2 = 1.5f; 
        }
        // IDs 1–26 are guns. 27 and above take the melee path further down, and 0 skips both.
        if (weapons_ID_1 > 0 && weapons_ID_1 < 27) {

            //as long as the weapon 1 isn't a melee weapon
            gun_script1.clips = (Stuff.weapon_ammo[weapons_ID_1] - Mathf.CeilToInt((itemDB.clipsize[weapons_ID_1]* upgrade_percentage_1)));
            // clips holds reserve rounds, not a count of magazines. With stored ammo 100, clipsize
            // 20 and upgrade 1.5, the magazine is ceil(30) = 30 and clips is 100 − 30 = 70.
            // SaveLoadout adds the two back together.
            gun_script1.ammoLeft = (Mathf.CeilToInt((itemDB.clipsize [weapons_ID_1]* upgrade_percentage_1)));
            // If stored ammo is smaller than one magazine the subtraction goes negative, so the
            // reserve is clamped to 0. The magazine still gets the full size.
            if (gun_script1.clips < 0)//nasty errors sometimes, this takes care of it
                gun_script1.clips = 0;
            gun_script1.ammoPerClip = (Mathf.CeilToInt(itemDB.clipsize [weapons_ID_1]* upgrade_percentage_1));
            // Fire rate, spread and reload time are divided by the upgrade, so a higher level
            // lowers them. Range and damage are multiplied. For example, a firerate of 0.3 at
            // level s4 (1.4) gives about 0.214.
            gun_script1.fireRate = (itemDB.firerate [weapons_ID_1]/ upgrade_percentage_1);
            gun_script1.range = (itemDB.range [weapons_ID_1]* upgrade_percentage_1);
            gun_script1.maxSpread = (itemDB.accuracy [weapons_ID_1]/ upgrade_percentage_1);
            // Standard and aim spread are fixed fractions of max spread: 8 gives 2 and 1.
            // AdjustStats later divides maxSpread and aimSpread by the accuracy boost but leaves
            // standardSpread alone.
            gun_script1.standardSpread = gun_script1.maxSpread/ 4;
            gun_script1.aimSpread = gun_script1.maxSpread/ 8;
            gun_script1.reloadTime = (itemDB.reloadspeed [weapons_ID_1]/ upgrade_percentage_1);
            gun_script1.damage = (itemDB.damage [weapons_ID_1]* upgrade_percentage_1);
            // These per-weapon divisors run after the upgrade factor. For ID 3 a reload of 2.4
            // becomes 0.2 and damage 80 becomes 10.
            if (weapons_ID_1 == 3) {
                //only grenade launcher
                gun_script1.reloadTime = (gun_script1.reloadTime / 12);//reload for one grenade
                gun_script1.damage = (gun_script1.damage / 8);
            }else if (weapons_ID_1 == 9) {
                //only flamerthrower
                gun_script1.reloadTime = (gun_script1.reloadTime / 16);//reload for one flame
                gun_script1.damage = (gun_script1.damage / 6);
            }else if (weapons_ID_1 == 11) {
                //only plasma grenade launcher (lower the damage)
                gun_script1.damage = (gun_script1.damage / 4);

            }else if (weapons_ID_1 == 16) {
                //only auto shotgun (or whatever the names of it is)
                gun_script1.damage = (gun_script1.damage / 8);

            }
        }

        // Same calculation as slot 1, using the second upgrade factor.
        if (weapons_ID_2 > 0 && weapons_ID_2 < 27) {
            //as long as the weapons isn't a melee weapon 
            gun_script2.clips = (Stuff.weapon_ammo[weapons_ID_2] - Mathf.CeilToInt((itemDB.clipsize[weapons_ID_2]* upgrade_percentage_2)));
            gun_script2.ammoLeft = (Mathf.CeilToInt((itemDB.clipsize[weapons_ID_2]* upgrade_percentage_2)));
            if (gun_script2.clips < 0)//nasty errors sometimes, this takes care of it
                gun_script2.clips = 0;
            gun_script2.ammoPerClip = (Mathf.CeilToInt(itemDB.clipsize [weapons_ID_2]* upgrade_percentage_2));
            gun_script2.fireRate = (itemDB.firerate[weapons_ID_2]/ upgrade_percentage_2);
            gun_script2.range = (itemDB.range [weapons_ID_2]* upgrade_percentage_2);
            gun_script2.maxSpread = (itemDB.accuracy [weapons_ID_2]/ upgrade_percentage_2);
            gun_script2.standardSpread = gun_script2.maxSpread/ 4;
            gun_script2.aimSpread = gun_script2.maxSpread/ 8;
            gun_script2.reloadTime = (itemDB.reloadspeed [weapons_ID_2]/ upgrade_percentage_2);
            gun_script2.damage = (itemDB.damage [weapons_ID_2]* upgrade_percentage_2);
            if (weapons_ID_2 == 3) {

                //same as above except x2
                gun_script2.reloadTime = (gun_script2.reloadTime / 12);//reload for one grenade
                gun_script2.damage = (gun_script2.damage / 8);
            }else if (weapons_ID_2 == 9) {
                //same as above except x2
                gun_script2.reloadTime = (gun_script2.reloadTime / 16);//reload for one flame
                gun_script2.damage = (gun_script2.damage / 6);
            }else if (weapons_ID_2 == 11) {
                //same as above except x2
                gun_script2.damage = (gun_script2.damage / 4);

            }else if (weapons_ID_2 == 16) {
                //same as above except x2
                gun_script2.damage = (gun_script2.damage / 8);

            }
        }

        // Only IDs 27–33 have a hitbox case. The fire rate and damage on the gun script are set
        // the same way for any ID of 27 or more.
        if (weapons_ID_1 >= 27) {

            //melee weapon attacked to melee damage only, and gucci
            switch (weapons_ID_1) {

                case 27:
                    hitbox.mel_A_HitBox.damage = (itemDB.damage[weapons_ID_1] * upgrade_percentage_1) / 2;
                    break;
                case 28:
                    hitbox.mel_B_HitBox.damage = (itemDB.damage[weapons_ID_1] * upgrade_percentage_1) / 2;
                    break;
                case 29:
                    hitbox.mel_C_HitBox.damage = (itemDB.damage[weapons_ID_1] * upgrade_percentage_1) / 2;
                    break;
                case 30:
                    hitbox.mel_D_HitBox.damage = (itemDB.damage[weapons_ID_1] * upgrade_percentage_1) / 2;
                    break;
                case 31:
                    hitbox.mel_E_HitBox.damage = (itemDB.damage[weapons_ID_1] * upgrade_percentage_1) / 2;
                    break;
                case 32:
                    hitbox.mel_F_HitBox.damage = (itemDB.damage[weapons_ID_1] * upgrade_percentage_1) / 2;
                    break;
                case 33:
                    hitbox.mel_G_HitBox.damage = (itemDB.damage[weapons_ID_1] * upgrade_percentage_1) / 2;
                    break;
                   

            }
            // For melee, gun damage is halved like the hitbox damage: 80 × 1.2 / 2 = 48. Range is
            // only halved and is not scaled by the upgrade.
            gun_script1.damage = (itemDB.damage[weapons_ID_1] * upgrade_percentage_1) / 2;
            gun_script1.fireRate = (itemDB.firerate[weapons_ID_1] / upgrade_percentage_1);
            gun_script1.range = (itemDB.range[weapons_ID_1] / 2);
        }

        if (weapons_ID_2 >= 27) {
            switch (weapons_ID_2) {

                //same as above weapon 1
                case 27:
                    hitbox.mel_A_HitBox.damage = (itemDB.damage[weapons_ID_2] * upgrade_percentage_2) / 2;
                    break;
                case 28:
                    hitbox.mel_B_HitBox.damage = (itemDB.damage[weapons_ID_2] * upgrade_percentage_2) / 2;
                    break;
                case 29:
                    hitbox.mel_C_HitBox.damage = (itemDB.damage[weapons_ID_2] * upgrade_percentage_2) / 2;
                    break;
                case 30:
                    hitbox.mel_D_HitBox.damage = (itemDB.damage[weapons_ID_2] * upgrade_percentage_2) / 2;
                    break;
                case 31:
                    hitbox.mel_E_HitBox.damage = (itemDB.damage[weapons_ID_2] * upgrade_percentage_2) / 2;
                    break;
                case 32:
                    hitbox.mel_F_HitBox.damage = (itemDB.damage[weapons_ID_2] * upgrade_percentage_2) / 2;
                    break;
                case 33:
                    hitbox.mel_G_HitBox.damage = (itemDB.damage[weapons_ID_2] * upgrade_percentage_2) / 2;
                    break;
            }
            gun_script2.damage = (itemDB.damage[weapons_ID_2] * upgrade_percentage_2) / 2;
            gun_script2.fireRate = (itemDB.firerate[weapons_ID_2] / upgrade_percentage_2);
            gun_script2.range = (itemDB.range[weapons_ID_2] / 2);
        }

        // Set only after both gun script fields are assigned.
        weapons_ready = true;

    }
    /// <summary>
    /// Each recognized armor code calls ArmorSetup with an ID from 36 to 46. An unknown or empty
    /// code adds nothing.
    /// </summary>
    public void ArmorLoadout () {
        string armor = Stuff.armor_equipped;
        if (armor == "7645875") {//level 1
            ArmorSetup((float)36);

        }else if (armor == "265768") {//level 2
            ArmorSetup((float)37);

        }else if (armor == "6846437") {//level 3
            ArmorSetup((float)38);

        }else if (armor == "89458") {//level 4
            ArmorSetup((float)39);

        }else if (armor == "24362754") {//level 5
            ArmorSetup((float)40);

        }else if (armor == "43218907") {//level 6
            ArmorSetup((float)41);

        }else if (armor == "1835781") {//level 7
            ArmorSetup((float)42);

        }else if (armor == "5464334") {//level 8
            ArmorSetup((float)43);

        }else if (armor == "16576854"){//level 9
            ArmorSetup((float)44);

        }else if (armor == "3645784"){//level 10
            ArmorSetup((float)45);

        }else if (armor == "51765343") {//01101000110100110001001011111
            ArmorSetup((float)46);
        }
    }
        /// <summary>
        /// Adds one equipment piece's boosts. Armor, helmet and shoes all call this, so health and
        /// the percentages accumulate across the three; two pieces with a 10 reload boost give 0.2.
        /// </summary>
        public void ArmorSetup (float armor_ID) {

            Debug.Log ("ArmorSetup " + armor_ID + " started");
            // Helmets (49–59) map to rows 14–24 and shoes (62–72) to rows 27–37 with the same
            // offset, for example 62 − 35 = 27.
            boost_ID = ((int)armor_ID - 35);//Armors have an ID 36-47, but the database has ID 1-12, so that means -35

            // maxHealth grows from the value PlayerHealthLevel reset it to. Health is refilled
            // each time so the player starts at the new maximum.
            player_health.maxHealth = player_health.maxHealth + itemDB.healthboost[boost_ID];
            player_health.health = player_health.maxHealth;
            // Each stored boost is divided by 100 before being added to the running total.
            reload_percent = reload_percent + (itemDB.reloadboost[boost_ID]/ 100);
            accuracy_percent = accuracy_percent + (itemDB.accuracyboost[boost_ID]/ 100);
            speed_percent = speed_percent + (itemDB.speedboost[boost_ID]/ 100);

            Debug.Log ( "healthboost: " + itemDB.healthboost[boost_ID] + ", reloadboost: " + itemDB.reloadboost[boost_ID] + ", accuracyboost: " + itemDB.accuracyboost[boost_ID] + ", speedboost: " + itemDB.speedboost[boost_ID]);

            Debug.Log ( "ArmorSetup " + armor_ID + " end");
        }
    /// <summary>
    /// Helmet codes map to IDs 49–59 and go through ArmorSetup, sharing its running totals.
    /// </summary>
    public void HelmetLoadout () {
        string helmet = Stuff.helmet_equipped;
        if (helmet == "8097443") {//level 1
            ArmorSetup((float)49);

        }else if (helmet == "135475") {//level 2
            ArmorSetup((float)50);

        }else if (helmet == "3165423") {//level 3
            ArmorSetup((float)51);

        }else if (helmet == "42657") {//level 4
            ArmorSetup((float)52);

        }else if (helmet == "5437365") {//level 5
            ArmorSetup((float)53);

        }else if (helmet == "452643") {//level 6
            ArmorSetup((float)54);

        }else if (helmet == "5472241") {//level 7
            ArmorSetup((float)55);

        }else if (helmet == "367424") {//level 8
            ArmorSetup((float)56);

        }else if (helmet == "528275") {//level 9
            ArmorSetup((float)57);

        }else if (helmet == "13890257") {//level 10
            ArmorSetup((float)58);

        }else if (helmet == "891574") {//level 11
            ArmorSetup((float)59);
        }
    }
    /// <summary>
    /// Shoe codes map to IDs 62–72 and go through ArmorSetup as well.
    /// </summary>
    public void ShoesLoadout () {
        string shoes = Stuff.shoes_equipped;
        if (shoes == "32758934") {//level 1
            ArmorSetup((float)62);

        }else if (shoes == "29073421") {//level 2
            ArmorSetup((float)63);

        }else if (shoes == "9834243") {//level 3
            ArmorSetup((float)64);

        }else if (shoes == "28097417") {//level 4
            ArmorSetup((float)65);

        }else if (shoes == "87534093") {//level 5
            ArmorSetup((float)66);

        }else if (shoes == "83490231") {//level 6
            ArmorSetup((float)67);
            
        }else if (shoes == "64538976") {//level 7
            ArmorSetup((float)68);

        }else if (shoes == "78436482") {//level 8
            ArmorSetup((float)69);
            
        }else if (shoes == "18923637") {//level 9
            ArmorSetup((float)70);

        }else if (shoes == "83497641") {//level 10
            ArmorSetup((float)71);

        }else if (shoes == "53476246") {//level 11
            ArmorSetup((float)72);

        }
    }
    /// <summary>
    /// Must run after WeaponLoadout because it writes gun script fields. It only collects
    /// percentages; AdjustStats applies them after its delay.
    /// </summary>
    public void TechLoadout () {
        //tech equipped over the weapons and armor take over the game system, such as ammo, health, etc...

       //LAST TO BE EQUIPPED
        //unlimited ammo
        if (Stuff.tech_inv[8] == 87231 && Stuff.tech_inv_check[8] == 250265739) {

            // Both the tech_inv value and its check entry must match. Setting the flag here also
            // makes SaveLoadout skip writing ammo.
            Stuff.unlimited_ammo_used = true;

            gun_script1.clips = 8000000;
            gun_script2.clips = 8000000;
            Debug.Log ("UNLIMITED AMMO detected");
        }
        //no reload
        if (Stuff.tech_inv[9] == 97263 && Stuff.tech_inv_check[9] == 279047547) {
            Debug.Log ("NO RELOAD detected");
            // The no-reload tech works only through this string in Stuff; nothing else here reads
            // it.
            Stuff.no_reload = "52659012347";
        }

            //slot 1-5 tech equipped
    for (int tech_slot_equipped_num = 0; tech_slot_equipped_num < 5; tech_slot_equipped_num++) {

        // Five tech slots are read. Duplicate codes stack, so two damage boosters give 0.5.
        string tech_count = Stuff.tech_slot_equipped[tech_slot_equipped_num];

            // The health tech raises the maximum and refills health, just like ArmorSetup.
            if (tech_count == "25437336") {
                //+50 health armor
                player_health.maxHealth = player_health.maxHealth + 50;
                player_health.health = player_health.maxHealth;
            }else if (tech_count == "45387452") {
                //+25 percent damage booster
                damageboost_percent = damageboost_percent + 0.25f;
            }else if (tech_count == "82439670") {
                //+25 percent speed loader
                speed_percent = speed_percent + 0.25f;

            }else if (tech_count == "38967332") {
                //+20 percent melee hit rate

                    firerateboost_percent = firerateboost_percent + 0.2f;
            }else if (tech_count == "32564714") {
                //25 percent more money booster
                moneyboost_percent = moneyboost_percent + 0.25f;
            }else if (tech_count == "89461532") {
                //25 percent more experience points booster
                xp_boost_percent = xp_boost_percent + 0.25f;

            }

        }

    }
        public IEnumerator  AdjustStats () {
        // The short delay lets the loadout calls finish filling the boost totals. Everything below
        // scales the base stats that WeaponLoadout set, so running this twice without a fresh
        // WeaponLoadout would stack the boosts again.
        yield return new WaitForSeconds (0.05f);
            //CALCULATE PERCENTAGE GAINS
        gun_script1.damage = gun_script1.damage + (gun_script1.damage * damageboost_percent);
            // The second gun is skipped in single mode because it is the same GunScript as the
            // first. Without this guard a 25% damage boost would compound to about 56%.
            if(!is_single_weapon)
                gun_script2.damage = gun_script2.damage + (gun_script2.damage * damageboost_percent);
              
            

            // fireRate is divided, so a 0.2 boost turns 0.3 into 0.25. The "melee hit rate" tech
            // feeds this and applies to guns too.
            gun_script1.fireRate = gun_script1.fireRate/(1 + firerateboost_percent);

            if (!is_single_weapon)
                gun_script2.fireRate = gun_script2.fireRate/(1 + firerateboost_percent);

            //UNLIMITED AMMO
            if (Stuff.items_list[74] == "51e53257" && Stuff.items_check[74] == "521f9351" && Stuff.equip[41] == 48) {
                Stuff.unlimited_ammo_used = true;

                // This overwrites the 8000000 reserve TechLoadout may have set, because this
                // coroutine runs later. The huge magazine with a zero reserve keeps the gun from
                // reloading in practice.
                gun_script1.ammoLeft = 999000000;
                gun_script1.clips = 0;
            
             
                gun_script2.ammoLeft = 999000000;
                gun_script2.clips = 0;

            
                Debug.Log ("NON-STOP SHOOTING");


            }

            // A 0.2 reload boost turns 1.2 into 1.0. The speed-loader tech adds to speed_percent,
            // which AdjustSpeed uses for movement, not to this value.
            gun_script1.reloadTime = gun_script1.reloadTime/(1 + reload_percent);
                    if(!is_single_weapon)
            gun_script2.reloadTime = gun_script2.reloadTime/(1 + reload_percent);

            // Accuracy lowers spread by division. A 0.25 boost turns 8 into 6.4.
            gun_script1.maxSpread = gun_script1.maxSpread/(1 + accuracy_percent);

            if(!is_single_weapon)
            gun_script2.maxSpread = gun_script2.maxSpread/(1 + accuracy_percent);

            gun_script1.aimSpread = gun_script1.aimSpread/(1 + accuracy_percent);
                 if(!is_single_weapon)
            gun_script2.aimSpread = gun_script2.aimSpread/(1 + accuracy_percent);


            // Speed is applied last, after every equipment and tech percentage has been summed.
            AdjustSpeed();
        }
        /// <summary>
        /// Recomputes movement from the base 3.7 and speed_percent; 0.25 gives 4.625. It also
        /// restores the aim speeds that death set to 0. Both motors are written because either may
        /// be the one in use.
        /// </summary>
        public void AdjustSpeed () {
            charactercontrol_mobile.walkSpeed = 3.7f * (1 + speed_percent);
            charactercontrol_mobile.strafeSpeed = 3.7f * (1 + speed_percent);
            charactercontrol_mobile.horzAimSpeed = 40;
            charactercontrol_mobile.vertAimSpeed = 30;

            charactercontrol_desktop.movement.maxForwardSpeed = 3.7f * (1 + speed_percent);
            charactercontrol_desktop.movement.maxSidewaysSpeed = 3.7f * (1 + speed_percent);
            charactercontrol_desktop.movement.maxBackwardsSpeed = 3.7f * (1 + speed_percent);

            // Published to Stuff so other scripts read the same speed. It is 0 while dead.
            Stuff.adjusted_player_speed = charactercontrol_mobile.walkSpeed;
        }
    /// <summary>
    /// Picks the second weapon's icon by the name of the object in inventory slot 1.
    /// secondary_weapon_vector is used as the icon scale after multiplying by 0.25, so (500, 110)
    /// becomes (125, 27.5), and the Vector2 to Vector3 conversion leaves z at 0. A name with no
    /// match keeps the old sprite and vector.
    /// </summary>
    public void Secondaryweapon_Icon() {

       //once the second weapon equipted is found, we know which one to set the icon and background settings for
		
		
       string weapon_used = (playerweapons.weapons[1] as GameObject).name;

        if (weapon_used == "SG_A_67465") {
            secondary_weapon_vector = new Vector2(197, 130);
            secondary_weapon_sprite.spriteName = "SG_A_handgun";//weapon ICON filename

        }else if (weapon_used == "SG_B_45387") {
            secondary_weapon_vector = new Vector2(286, 140);
            secondary_weapon_sprite.spriteName = "SG_B_atk9";//weapon ICON filename

        }else if (weapon_used == "SG_C_297436") {
            secondary_weapon_vector =new  Vector2(340, 94);
            secondary_weapon_sprite.spriteName = "SG_C_shortshot";//weapon ICON filename

        }else if (weapon_used == "SG_D_21256") {
            secondary_weapon_vector = new Vector2(307, 136);
            secondary_weapon_sprite.spriteName = "SG_D_x30sabre";//weapon ICON filename

        }else if (weapon_used == "SG_E_87923") {
            secondary_weapon_vector = new Vector2(323, 140);
            secondary_weapon_sprite.spriteName = "SG_E_mg809";//weapon ICON filename

        }else if (weapon_used == "SG_F_34809") {
            secondary_weapon_vector = new Vector2(380, 140);
            secondary_weapon_sprite.spriteName = "SG_F_omega";//weapon ICON filename

        }else if (weapon_used == "SG_G_63458") {
            secondary_weapon_vector = new Vector2(400, 134);
            secondary_weapon_sprite.spriteName = "SG_G_subrailgun";//weapon ICON filename

        }else if (weapon_used == "LG_A_453896") {
            secondary_weapon_vector = new Vector2(500, 110);
            secondary_weapon_sprite.spriteName = "LG_A_rifle";//weapon ICON filename

        }else if (weapon_used == "LG_B_89342") {
            secondary_weapon_vector = new Vector2(470, 90);
            secondary_weapon_sprite.spriteName = "LG_B_shotgun";//weapon ICON filename

        }else if (weapon_used == "LG_C_09823") {
            secondary_weapon_vector = new Vector2(450, 133);
            secondary_weapon_sprite.spriteName = "LG_C_sniper";//weapon ICON filename

        }else if (weapon_used == "LG_D_231879") {
            secondary_weapon_vector = new Vector2(400, 172);
            secondary_weapon_sprite.spriteName = "LG_D_burst";//weapon ICON filename

        }else if (weapon_used == "LG_E_79823") {
            secondary_weapon_vector = new Vector2(430, 153);
            secondary_weapon_sprite.spriteName = "LG_E_mk57";//weapon ICON filename

        }else if (weapon_used == "LG_F_78563") {
            secondary_weapon_vector = new Vector2(500, 111);
            secondary_weapon_sprite.spriteName = "LG_F_sniper50";//weapon ICON filename

        }else if (weapon_used == "LG_G_27879") {
            secondary_weapon_vector = new Vector2(480, 123);
            secondary_weapon_sprite.spriteName = "LG_G_energy";//weapon ICON filename

        }else if (weapon_used == "LG_H_15645") {
            secondary_weapon_vector = new Vector2(470, 191);
            secondary_weapon_sprite.spriteName = "LG_H_phoenix";//weapon ICON filename

        }else if (weapon_used == "HG_A_09723") {
            secondary_weapon_vector = new Vector2(480, 141);
            secondary_weapon_sprite.spriteName = "HG_A_autoshotgun";//weapon ICON filename

        }else if (weapon_used == "HG_B_32658") {
            secondary_weapon_vector = new Vector2(500, 144);
            secondary_weapon_sprite.spriteName = "HG_B_m10";//weapon ICON filename

        }else if (weapon_used == "HG_C_64532") {
            secondary_weapon_vector = new Vector2(500, 195);
            secondary_weapon_sprite.spriteName = "HG_C_chain";//weapon ICON filename

        }else if (weapon_used == "HG_D_12368") {
            secondary_weapon_vector = new Vector2(525, 152);
            secondary_weapon_sprite.spriteName = "HG_D_railsniper";//weapon ICON filename

        }else if (weapon_used == "HG_E_89435") {
            secondary_weapon_vector = new Vector2(500, 246);
            secondary_weapon_sprite.spriteName = "HG_E_chain";//weapon ICON filename

        }else if (weapon_used == "HG_F_68523") {
            secondary_weapon_vector = new Vector2(520, 196);
            secondary_weapon_sprite.spriteName = "HG_F_grenade";//weapon ICON filename

        }else if (weapon_used == "HG_G_172932453") {
            secondary_weapon_vector = new Vector2(480, 235);
            secondary_weapon_sprite.spriteName = "HG_G_rocket";//weapon ICON filename

        }else if (weapon_used == "MEL_A_98327") {
            secondary_weapon_vector = new Vector2(59, 320);
            secondary_weapon_sprite.spriteName = "mel1";//weapon ICON filename

        }else if (weapon_used == "MEL_B_4739863") {
            secondary_weapon_vector = new Vector2(60, 255);
            secondary_weapon_sprite.spriteName = "mel2";//weapon ICON filename

        }else if (weapon_used == "MEL_C_809437") {
            secondary_weapon_vector = new Vector2(38, 350);
            secondary_weapon_sprite.spriteName = "mel3";//weapon ICON filename

        }else if (weapon_used == "MEL_D_789322") {
            secondary_weapon_vector = new Vector2(125, 333);
            secondary_weapon_sprite.spriteName = "mel4";//weapon ICON filename

        }else if (weapon_used == "MEL_E_321235") {
            secondary_weapon_vector = new Vector2(50, 440);
            secondary_weapon_sprite.spriteName = "mel5";//weapon ICON filename

        }else if (weapon_used == "MEL_F_8907323") {
            secondary_weapon_vector = new Vector2(53, 520);
            secondary_weapon_sprite.spriteName = "mel6";//weapon ICON filename

        }else if (weapon_used == "MEL_G_978346543") {
            secondary_weapon_vector = new Vector2(98, 530);
            secondary_weapon_sprite.spriteName = "mel7";//weapon ICON filename

        }


        //this resizes the scale of the weapon icon
         secondary_weapon_icon.transform.localScale = secondary_weapon_vector * 0.25f;

		//melee weapon rotation at 77z
        if (secondary_weapon_sprite.spriteName.Substring(0, 3) == "mel") {
		// Melee icons are the ones whose sprite name starts with "mel" and are turned to 77
		// degrees on z. Guns are set back to 0 so a previous melee rotation does not remain.
		int z_melee = 77;
            Vector3 tempmelee = secondary_weapon_icon.transform.localEulerAngles;
            tempmelee.z =  z_melee;
            secondary_weapon_icon.transform.localEulerAngles = tempmelee;
		
        }else {
		int z_gun = 0;
            Vector3 tempgun = secondary_weapon_icon.transform.localEulerAngles;
            tempgun.z = z_gun;
            secondary_weapon_icon.transform.localEulerAngles = tempgun;

        }
	}
    /// <summary>
    /// Writes each gun's remaining ammo, reserve plus magazine, back to Stuff.weapon_ammo. Melee
    /// objects are not written. If both slots hold the same gun, the second write wins with the
    /// same total.
    /// </summary>
    public void SaveLoadout() {
//COUNT AMMO LEFT FINAL, THEN SAVE TO STUFF FOR NEXT MISSION
		if(Stuff.unlimited_ammo_used == false){
		// The whole block is skipped when unlimited ammo was used this level, so the inflated
		// counts are never saved.
		string weapon_one = (playerweapons.weapons[0] as GameObject).name;

		if (weapon_one == "SG_A_67465") {
			Stuff.weapon_ammo[1] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "SG_B_45387") {
			Stuff.weapon_ammo[2] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "SG_C_297436") {
			Stuff.weapon_ammo[3] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "SG_D_21256") {
			Stuff.weapon_ammo[4] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "SG_E_87923") {
			Stuff.weapon_ammo[5] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "SG_F_34809") {
			Stuff.weapon_ammo[6] = gun_script1.clips + gun_script1.ammoLeft; 
		}else if (weapon_one == "SG_G_63458") {
			Stuff.weapon_ammo[7] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "LG_A_453896") {
			Stuff.weapon_ammo[8] = gun_script1.clips + gun_script1.ammoLeft;               
		}else if (weapon_one == "LG_B_89342") {
			Stuff.weapon_ammo[9] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "LG_C_09823") {
			Stuff.weapon_ammo[10] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "LG_D_231879") {
			Stuff.weapon_ammo[11] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "LG_E_79823") {
			Stuff.weapon_ammo[12] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "LG_F_78563") {
			Stuff.weapon_ammo[13] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "LG_G_27879") {
			Stuff.weapon_ammo[14] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "LG_H_15645") {
			Stuff.weapon_ammo[15] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "HG_A_09723") {
			Stuff.weapon_ammo[16] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "HG_B_32658") {
			Stuff.weapon_ammo[17] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "HG_C_64532") {
			Stuff.weapon_ammo[18] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "HG_D_12368") {
			Stuff.weapon_ammo[19] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "HG_E_89435") {
			Stuff.weapon_ammo[20] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "HG_F_68523") {
			Stuff.weapon_ammo[21] = gun_script1.clips + gun_script1.ammoLeft;
		}else if (weapon_one == "HG_G_172932453") {
			Stuff.weapon_ammo[22] = gun_script1.clips + gun_script1.ammoLeft;
		}

		// Slot 2 uses gun_script2, which is the same component as gun_script1 in single-weapon
		// mode.
		string weapon_two = (playerweapons.weapons[1] as GameObject).name;

		if (weapon_two == "SG_A_67465") {
			Stuff.weapon_ammo[1] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "SG_B_45387") {
			Stuff.weapon_ammo[2] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "SG_C_297436") {
			Stuff.weapon_ammo[3] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "SG_D_21256") {
			Stuff.weapon_ammo[4] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "SG_E_87923") {
			Stuff.weapon_ammo[5] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "SG_F_34809") {
			Stuff.weapon_ammo[6] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "SG_G_63458") {
			Stuff.weapon_ammo[7] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "LG_A_453896") {
			Stuff.weapon_ammo[8] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "LG_B_89342") {
			Stuff.weapon_ammo[9] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "LG_C_09823") {
			Stuff.weapon_ammo[10] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "LG_D_231879") {
			Stuff.weapon_ammo[11] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "LG_E_79823") {
			Stuff.weapon_ammo[12] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "LG_F_78563") {
			Stuff.weapon_ammo[13] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "LG_G_27879") {
			Stuff.weapon_ammo[14] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "LG_H_15645") {
			Stuff.weapon_ammo[15] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "HG_A_09723") {
			Stuff.weapon_ammo[16] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "HG_B_32658") {
			Stuff.weapon_ammo[17] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "HG_C_64532") {
			Stuff.weapon_ammo[18] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "HG_D_12368") {
			Stuff.weapon_ammo[19] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "HG_E_89435") {
			Stuff.weapon_ammo[20] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "HG_F_68523") {
			Stuff.weapon_ammo[21] = gun_script2.clips + gun_script2.ammoLeft;
		}else if (weapon_two == "HG_G_172932453") {
			Stuff.weapon_ammo[22] = gun_script2.clips + gun_script2.ammoLeft;
		}
		}


	// Each recognized tech code is replaced with a different code after the mission, so
	// TechLoadout will not match it on the next load. Unknown codes are left as they are.
	for (int tech_equipped = 0; tech_equipped < 5; tech_equipped++) {

		// The same five slots that TechLoadout read.
		string tech_name = Stuff.tech_slot_equipped[tech_equipped];

		if (tech_name == "25437336") {
			//+50 health armor
			//we aren't keeping track health upgrades

			Stuff.tech_slot_equipped[tech_equipped] = "00975321";
			
		}else if (tech_name == "45387452") {
			//+25 percent damage booster
			//we aren't keeping track of damage upgrades

			Stuff.tech_slot_equipped[tech_equipped] = "0576145";


		}else if (tech_name == "82439670") {
			//+25 percent speed loader
			//we aren't keeping track of speed upgrades

			Stuff.tech_slot_equipped[tech_equipped] = "1253145";


		}else if (tech_name == "38967332") {
			//+20 percent melee hit rate
			//we aren't keeping track of hit rate upgrades

			Stuff.tech_slot_equipped[tech_equipped] = "03242580543";


		}else if (tech_name == "32564714") {
			//25 percent more money booster
			//we aren't keeping track of money upgrades

			Stuff.tech_slot_equipped[tech_equipped] = "04328571";

		}else if (tech_name == "89461532") {
			//25 percent more experience points booster
			//we aren't keeping track of experience upgrades

			Stuff.tech_slot_equipped[tech_equipped] = "03420891";

		}
	}
    }
}
