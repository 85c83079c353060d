/*
 * Fills a store detail panel for whatever item a ray cast from this object hits each frame, using
 * the hit object's name to pick an index into the itemDB tables. Start must run first, because it
 * caches every label, sprite and bar object by hierarchy path, and Item_Info writes to them with
 * no null checks. Item_Info sets the name, picture, description and stat bars. It then branches on
 * the state string stored in Stuff.items_list for that index to choose the stars, buttons, prices
 * and upgrade bar lengths. The price, button text, selected entry and gold cost are also written
 * into static Stuff fields, so the current selection is visible outside this component.
 */
using UnityEngine;
using System;
 
[System.Serializable]
public class DUU_store_database_guns : MonoBehaviour
{
/// <summary>
/// Name of the transform last hit by the ray. Item_Info drops its first three characters and parses
/// the rest as the item index, so a name shorter than three characters makes Substring throw.
/// </summary>
public string hit_item;
/// <summary>
/// Filled by Physics.Raycast in Update, and only meaningful in frames where the cast returned true.
/// </summary>
public RaycastHit hit;
/// <summary>
/// Every widget reference below is reassigned in Start from a fixed scene path under
/// Panel_store_guns, so any value set in the Inspector is replaced.
/// </summary>
public UILabel title;
public UILabel description_guns;
public UISprite picture;
public GameObject picturetrans;
public GameObject buybutton;
public GameObject buyammo;
public GameObject maxed_out;
public GameObject locked_button;
public GameObject padlock;
public GameObject star_level;
public GameObject gold_buy_button;
public UILabel goldunlock_text;
public UILabel goldbutton_text;
public UILabel buybutton_text;
public UILabel buybutton_label;
public UILabel buyammo_text;
public UILabel lockedbutton_text;
public UILabel lockedlevel_text;
public int repair_cost;
public int hitpoints;
/// <summary>
/// In owned states each of these is derived from the itemDB table of the other name: bin from
/// itemDB.aws, aws from itemDB.bin. In the not-owned branch they are copied directly. lux and na
/// are assigned only in the not-owned branch, so otherwise they keep the values of the last
/// not-owned item shown.
/// </summary>
public int bin;
public int aws;
public int lux;
public int na;
/// <summary>
/// Whole bar and label rows for accuracy, clip size and reload speed. Item_Info shows them only for
/// indices below 27 and hides them for the rest.
/// </summary>
public GameObject bar_accuracy;
public GameObject bar_clip;
public GameObject bar_reloadspeed;
public GameObject label_accuracy;
public GameObject label_clip;
public GameObject label_reloadspeed;
/// <summary>
/// The child named default of each bar object; its x scale is the item's base stat length, computed
/// from itemDB in Item_Info.
/// </summary>
public GameObject damage;
public GameObject accuracy;
public GameObject range;
public GameObject firerate;
public GameObject clip;
public GameObject reloadspeed;
public GameObject weight;
/// <summary>
/// The child named Background of each bar. Its x scale is 1.5 times the base length for damage,
/// fire rate, accuracy, clip and reload speed, and equal to the base length for weight.
/// </summary>
public GameObject damage_M;
public GameObject accuracy_M;
public GameObject range_M;
public GameObject firerate_M;
public GameObject clip_M;
public GameObject reloadspeed_M;
public GameObject weight_M;
/// <summary>
/// The child named upgrade of each bar. Its x scale is reset to 1 when there is nothing to show,
/// set to 1.1 to 1.4 times the base length in states s1 to s4, and copied from the Background
/// length in state 5mi.
/// </summary>
public GameObject damage_U;
public GameObject accuracy_U;
public GameObject range_U;
public GameObject firerate_U;
public GameObject clip_U;
public GameObject reloadspeed_U;
public GameObject weight_U;
public UILabel ammo_text;
/// <summary>
/// Five star sprites. State s1 lights the first one (opaque white), s2 the first two, up to s4 with
/// four, and 5mi lights all five; the unlit ones are black at alpha 0.28.
/// </summary>
public UISprite star_0;
public UISprite star_1;
public UISprite star_2;
public UISprite star_3;
public UISprite star_4;
 
/// <summary>
/// Index into every itemDB array and into Stuff.items_list and Stuff.weapon_ammo. It is recomputed
/// from hit_item on each Item_Info call.
/// </summary>
public int gun_ID;
 
/// <summary>
/// Serialized, so an Inspector value can replace 27. The first stat-row test in Item_Info still
/// compares against the literal 27, and the switch cases use fixed indices.
/// </summary>
public int melee_ID = 27;


    /// <summary>
    /// GameObject.Find returns only active objects and null otherwise, so the panel must be active
    /// when Start runs. If Find returns null, the chained GetComponent call throws.
    /// </summary>
    public virtual void Start()
    { 
    title = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel ;  
    description_guns = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/Label_description").GetComponent(typeof(UILabel)) as UILabel ;
    picture = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/weapon_image").GetComponent(typeof(UISprite)) as UISprite ;
    // The same object as picture, held as a GameObject so Item_Info can change its rotation,
    // position and scale.
    picturetrans = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/weapon_image"));
    
    buybutton = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_buy"));
    buybutton_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_buy/Label").GetComponent(typeof(UILabel)) as UILabel ;
    buybutton_label = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_buy/Label_buy").GetComponent(typeof(UILabel)) as UILabel ;
    
    // The ammo button and its price label are toggled per item state. Update also hides the button
    // whenever the ray hits nothing.
    buyammo = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/Button_buy_ammo"));
    buyammo_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/Button_buy_ammo/Label_price").GetComponent(typeof(UILabel)) as UILabel ;
    
    // Exactly one of the buy, maxed, locked and gold buttons sets is made visible by each state
    // branch in Item_Info.
    maxed_out = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_maxed"));
    
    locked_button = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_locked"));
    lockedbutton_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_locked/Label_locked").GetComponent(typeof(UILabel)) as UILabel ;
    lockedlevel_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_locked/Label_level").GetComponent(typeof(UILabel)) as UILabel ;
    padlock = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/padlock"));
    gold_buy_button = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_gold_buy"));
    goldunlock_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_gold_buy/Label_buynow").GetComponent(typeof(UILabel)) as UILabel ;
    goldbutton_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Button_gold_buy/Label").GetComponent(typeof(UILabel)) as UILabel ;
    
    ammo_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/Label_ammo").GetComponent(typeof(UILabel)) as UILabel ;
    
    // The star_level parent is shown or hidden as a group, while each star's color is set
    // individually.
    star_level = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Star_level"));
    star_0 = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Star_level/star_0").GetComponent(typeof(UISprite)) as UISprite ;
    star_1 = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Star_level/star_1").GetComponent(typeof(UISprite)) as UISprite ;
    star_2 = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Star_level/star_2").GetComponent(typeof(UISprite)) as UISprite ;
    star_3 = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Star_level/star_3").GetComponent(typeof(UISprite)) as UISprite ;
    star_4 = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/Buttons/Star_level/star_4").GetComponent(typeof(UISprite)) as UISprite ;
    
    bar_accuracy = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_accuracy"));
    bar_clip = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_clip"));
    bar_reloadspeed = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_reloadspeed"));
    label_accuracy = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/Label_accuracy"));
    label_clip = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/Label_clip"));
    label_reloadspeed = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/Label_reloadspeed"));
    
    // The three groups below come from the same seven bar objects: their default, Background and
    // upgrade children respectively.
    damage = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_damage/default"));
    accuracy = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_accuracy/default"));
    range = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_range/default"));  
    firerate = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_firerate/default"));
    clip = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_clip/default"));
    reloadspeed = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_reloadspeed/default"));
    weight = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_weight/default"));
 
    damage_M = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_damage/Background"));
    accuracy_M = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_accuracy/Background"));
    range_M = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_range/Background"));  
    firerate_M = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_firerate/Background"));
    clip_M = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_clip/Background"));
    reloadspeed_M = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_reloadspeed/Background"));
    weight_M = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_weight/Background"));
    
    damage_U = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_damage/upgrade"));
    accuracy_U = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_accuracy/upgrade"));
    range_U = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_range/upgrade"));  
    firerate_U = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_firerate/upgrade"));
    clip_U = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_clip/upgrade"));
    reloadspeed_U = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_reloadspeed/upgrade"));
    weight_U = (GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_guns/gun_info/bar_weight/upgrade"));
 
}
	
    /// <summary>
    /// Runs every frame. It casts along world -Z from this object's position with the default
    /// distance and layers. On a hit the whole panel is recomputed, so Item_Info repeats its work
    /// every frame while the ray keeps hitting.
    /// </summary>
    public virtual void Update()
    {
        if (Physics.Raycast (transform.position, -Vector3.forward, out hit))
        {
            hit_item = hit.transform.name;
            Item_Info();
        }
        else 
        {
            // Nothing is under the ray. Only the title and the ammo button are cleared; every
            // other widget keeps the last item's state.
            title.text = string.Empty;
            buyammo.SetActiveRecursively(false);
        }
    }

public virtual void Item_Info()
{
// For example, a name whose part after the first three characters is 12 gives index 12. The value
// is used unchecked as an array index, so an index past the end of the itemDB arrays throws.
gun_ID = UnityScript.Lang.UnityBuiltins.parseInt(hit_item.Substring(3));

// title.text is read back later to build Stuff.buy_text, so it must be set before the state
// branches run.
title.text = itemDB.name[gun_ID];
Stuff.item_name = title.text;
picture.spriteName = itemDB.sprite[gun_ID];
Stuff.selected_item = itemDB.hgc[gun_ID];

// Indices below 27 show all seven stat rows. Any other index hides the accuracy, clip and reload
// rows.
if(gun_ID < 27)
{
    // The ammo price is written only when Stuff.items_list[74] differs from this constant. The
    // same comparison gates the ammo button in every owned state below.
    if(Stuff.items_list[74] != "51e53257")
    {
        buyammo_text.text = string.Empty + itemDB.ammo_cost[gun_ID];
    }
    bar_accuracy.SetActiveRecursively(true);
    bar_clip.SetActiveRecursively(true);
    bar_reloadspeed.SetActiveRecursively(true);
    label_accuracy.SetActiveRecursively(true);
    label_clip.SetActiveRecursively(true);
    label_reloadspeed.SetActiveRecursively(true);
        
    // Accuracy length is inversely proportional to itemDB.accuracy: 0.15 gives 0.15/0.15*28.888 =
    // 28.888, and 0.3 gives 14.444. Only x is replaced; y and z keep their scene values.
    float damg = (0.15f/(itemDB.accuracy[gun_ID]))*28.888f;
    Vector3 damg2 = accuracy.transform.localScale;
    accuracy.transform.localScale = damg2 = new Vector3(damg,accuracy.transform.localScale.y,accuracy.transform.localScale.z); 
     
    // Clip length grows linearly with clip size: 30 gives 30*1.4444 = 43.332.
    float clipsize = ((itemDB.clipsize[gun_ID]) * 1.4444f);
    Vector3 clipsize2 = clip.transform.localScale;
    clip.transform.localScale = clipsize2 = new Vector3(((itemDB.clipsize[gun_ID]) * 1.4444f),clip.transform.localScale.y,clip.transform.localScale.z); 
       
    // The reload bar gets shorter as the reload value grows: 4 gives 8/4*81.25 = 162.5.
    float ReloadSpeed = (8/(itemDB.reloadspeed[gun_ID])) * 81.25f;
    Vector3 ReloadSpeed2 = reloadspeed.transform.localScale;
    reloadspeed.transform.localScale = ReloadSpeed2 = new Vector3((8/(itemDB.reloadspeed[gun_ID])) * 81.25f,reloadspeed.transform.localScale.y,reloadspeed.transform.localScale.z);
   
    // These maxima read the default lengths set just above, so they must stay after those
    // assignments.
    float accuracy_max = accuracy.transform.localScale.x*1.5f;
    Vector3 accuracy_max2 = accuracy_M.transform.localScale;
    accuracy_M.transform.localScale = accuracy_max2 = new Vector3(accuracy.transform.localScale.x*1.5f,accuracy_M.transform.localScale.y,accuracy_M.transform.localScale.z);
    
    float clip_max = clip.transform.localScale.x*1.5f;
    Vector3 clip_max2 = clip_M.transform.localScale;
    clip_M.transform.localScale = clip_max2 = new Vector3(clip.transform.localScale.x*1.5f,clip_M.transform.localScale.y,clip_M.transform.localScale.z);
      
    float ReloadSpeed_max = reloadspeed.transform.localScale.x*1.5f;
    Vector3 ReloadSpeed_max2 = reloadspeed_M.transform.localScale;
    reloadspeed_M.transform.localScale = ReloadSpeed_max2 = new Vector3(reloadspeed.transform.localScale.x*1.5f,reloadspeed_M.transform.localScale.y,reloadspeed_M.transform.localScale.z);
 
    float range_max = range.transform.localScale.x*1.5f;
    Vector3 range_max2 = range_M.transform.localScale;
    range_M.transform.localScale = range_max2 = new Vector3(range.transform.localScale.x*1.5f,range_M.transform.localScale.y,range_M.transform.localScale.z);
}
else
{
bar_accuracy.SetActiveRecursively(false);
    bar_clip.SetActiveRecursively(false);
    bar_reloadspeed.SetActiveRecursively(false);
    label_accuracy.SetActiveRecursively(false);
    label_clip.SetActiveRecursively(false);
    label_reloadspeed.SetActiveRecursively(false);
 
    float range_max = range.transform.localScale.x;
    Vector3 range_max2 = range_M.transform.localScale;
    range_M.transform.localScale = range_max2 = new Vector3(range.transform.localScale.x,range_M.transform.localScale.y,range_M.transform.localScale.z);

}
    
    // The following stats are shown for every item. Damage scales linearly: 100 gives 100*0.82667
    // = 82.667.
    float dmg_base = (itemDB.damage[gun_ID] * 0.82667f);
    Vector3 dmg_base2 = damage.transform.localScale;
    damage.transform.localScale = dmg_base2 = new Vector3(itemDB.damage[gun_ID] * 0.82667f,damage.transform.localScale.y,damage.transform.localScale.z);
    
    // Fire rate is inverted, so a smaller itemDB value draws a longer bar: 1 gives 26.
    float firerate_base = ((1/(itemDB.firerate[gun_ID])) * 26);
    Vector3 firerate_base2 = firerate.transform.localScale;
    firerate.transform.localScale = firerate_base2 = new Vector3((1/(itemDB.firerate[gun_ID])) * 26,firerate.transform.localScale.y,firerate.transform.localScale.z);
    
    // Range: 60 gives 60*2.1667 = 130.002.
    float range_base = itemDB.range[gun_ID] * 2.1667f;
    Vector3 range_base2 = range.transform.localScale;
    range.transform.localScale = range_base2 = new Vector3(itemDB.range[gun_ID] * 2.1667f,range.transform.localScale.y,range.transform.localScale.z);
    
    // Weight: 3 gives 30.
    float weight_base = itemDB.weight[gun_ID] * 10;
    Vector3 weight_base2 = weight.transform.localScale;
    weight.transform.localScale = weight_base2 = new Vector3(itemDB.weight[gun_ID] * 10,weight.transform.localScale.y,weight.transform.localScale.z);
    
    // The damage and fire-rate maxima are 1.5 times the lengths set just above. Weight's
    // Background equals its base length, so a maxed weight bar is no longer than the base.
    float dmg_M = damage.transform.localScale.x*1.5f;
    Vector3 dmg_max2 = damage_M.transform.localScale;
    damage_M.transform.localScale = dmg_max2 = new Vector3(damage.transform.localScale.x*1.5f,damage_M.transform.localScale.y,damage_M.transform.localScale.z);
 
    float firerate_max = firerate.transform.localScale.x*1.5f;
    Vector3 firerate_max2 = firerate_M.transform.localScale;
    firerate_M.transform.localScale = firerate_max2 = new Vector3(firerate.transform.localScale.x*1.5f,firerate_M.transform.localScale.y,firerate_M.transform.localScale.z);
    
    float weight_max = weight.transform.localScale.x;
    Vector3 weight_max2 = weight_M.transform.localScale;
    weight_M.transform.localScale = weight_max2 = new Vector3(weight.transform.localScale.x,weight_M.transform.localScale.y,weight_M.transform.localScale.z);
    

// The per-item entry chooses the branch: s0 to s4 and 5mi have their own branches. Any other
// value, including null, falls to the not-owned branch at the end.
string upgrade_state = Stuff.items_list[gun_ID];
    
if(upgrade_state == "s0")
{ 
     // Stuff.price is half of (itemDB.bin minus 34765). For example, itemDB.bin 35765 gives
     // (35765-34765)/2 = 500, and aws from the same entry is (500+7546)*3 = 24138.
     bin = (itemDB.aws[gun_ID]/3-7546)/2+34765;
    aws = ((itemDB.bin[gun_ID]-34765)/2+7546)*3;
    Stuff.price = ((itemDB.bin[gun_ID]-34765)/2);
    padlock.SetActiveRecursively(false);
    star_level.SetActiveRecursively(true);
    // No star is lit in s0.
    star_0.color = new Color(0,0,0,0.28f);
    star_1.color = new Color(0,0,0,0.28f);
    star_2.color = new Color(0,0,0,0.28f); 
    star_3.color = new Color(0,0,0,0.28f);
    star_4.color = new Color(0,0,0,0.28f); 
    buybutton.SetActiveRecursively(true);
    // The buy button shows the upgrade label with Stuff.price. buy_text joins the localized verb,
    // two spaces and the item name.
    buybutton_label.text = Language.Get("STORE_UPGRADE");           
    buybutton_text.text = string.Empty + Stuff.price; 
    Stuff.buy_text = Language.Get("STORE_UPGRADE")+"  "+title.text;
    maxed_out.SetActiveRecursively(false);
    locked_button.SetActiveRecursively(false);
    gold_buy_button.SetActiveRecursively(false); 
    
    // Ammo handling applies only below melee_ID. The accuracy, clip and reload upgrade layers are
    // reset to x scale 1 because s0 has no upgrade length to draw.
    if(gun_ID < melee_ID)
    {
        if(Stuff.items_list[74] != "51e53257")
        {
        buyammo.SetActiveRecursively(true);
        ammo_text.text = Language.Get("STORE_AMMO")+": "+Stuff.weapon_ammo[gun_ID];
        }
        else
        {
        buyammo.SetActiveRecursively(false);
        ammo_text.text = string.Empty;
        }
    Vector3 accuracy2 = accuracy_U.transform.localScale;
    accuracy_U.transform.localScale = accuracy2 = new Vector3(1,accuracy_U.transform.localScale.y,accuracy_U.transform.localScale.z);
    Vector3 clip2 = clip_U.transform.localScale;
    clip_U.transform.localScale = clip2 = new Vector3(1,clip_U.transform.localScale.y,clip_U.transform.localScale.z); 
    Vector3 ReloadSpeed2 = reloadspeed_U.transform.localScale;
    reloadspeed_U.transform.localScale = ReloadSpeed2 = new Vector3(1,reloadspeed_U.transform.localScale.y,reloadspeed_U.transform.localScale.z); 
    }
    
    // In s0 the damage, fire-rate, range and weight upgrade layers are reset to 1 for every index.
    Vector3 dmg2 = damage_U.transform.localScale;
    damage_U.transform.localScale = dmg2 = new Vector3(1,damage_U.transform.localScale.y,damage_U.transform.localScale.z);
    Vector3 firerate2 = firerate_U.transform.localScale;
    firerate_U.transform.localScale = firerate2 = new Vector3(1,firerate_U.transform.localScale.y,firerate_U.transform.localScale.z); 
    Vector3 range2 = range_U.transform.localScale;
    range_U.transform.localScale = range2 = new Vector3(1,range_U.transform.localScale.y,range_U.transform.localScale.z);
    Vector3 weight2 = weight_U.transform.localScale;
    weight_U.transform.localScale = weight2 = new Vector3(1,weight_U.transform.localScale.y,weight_U.transform.localScale.z);
    
}
else if(upgrade_state == "s1")
{ 
     // Each later state adds a larger share of itemDB.cashprice: 0.2 here, then 0.4, 0.6 and 0.8.
     // With itemDB.bin 35765 and cashprice 1000, Stuff.price = 500 + 200 = 700; the int cast drops
     // any fraction.
     bin = (int)((itemDB.aws[gun_ID]/3-7546)/2+(itemDB.cashprice[gun_ID]*0.2f)+34765);
    aws = (int)(((itemDB.bin[gun_ID]-34765)/2+(itemDB.cashprice[gun_ID]*0.2f)+7546)*3);
     Stuff.price = (int)((itemDB.bin[gun_ID]-34765)/2+(itemDB.cashprice[gun_ID]*0.2f));
    padlock.SetActiveRecursively(false);
    star_level.SetActiveRecursively(true);
    // One star lit.
    star_0.color = new Color(1,1,1,1);
    star_1.color = new Color(0,0,0,0.28f);
    star_2.color = new Color(0,0,0,0.28f); 
    star_3.color = new Color(0,0,0,0.28f);
    star_4.color = new Color(0,0,0,0.28f); 
    buybutton.SetActiveRecursively(true);
    buybutton_label.text = Language.Get("STORE_UPGRADE");           
    buybutton_text.text = string.Empty + Stuff.price; 
    Stuff.buy_text = Language.Get("STORE_UPGRADE")+"  "+title.text;
    maxed_out.SetActiveRecursively(false);
    locked_button.SetActiveRecursively(false); 
    gold_buy_button.SetActiveRecursively(false); 
    
    if(gun_ID < melee_ID)
    {
        if(Stuff.items_list[74] != "51e53257")
        {
        buyammo.SetActiveRecursively(true);
        ammo_text.text = Language.Get("STORE_AMMO")+": "+Stuff.weapon_ammo[gun_ID];
        }
        else
        {
        buyammo.SetActiveRecursively(false);
        ammo_text.text = string.Empty;
        }
    // In s1 the upgrade layers are 1.1 times the base length; for example, a 28.888 accuracy bar
    // gets 31.7768.
    float accuracy_up = accuracy.transform.localScale.x*1.1f;
    Vector3 accuracy2 = accuracy_U.transform.localScale;
    accuracy_U.transform.localScale = accuracy2 = new Vector3(accuracy_up,accuracy_U.transform.localScale.y,accuracy_U.transform.localScale.z);
     float clip_up = clip.transform.localScale.x*1.1f;
    Vector3 clip2 = clip_U.transform.localScale;
    clip_U.transform.localScale = clip2 = new Vector3(clip_up,clip_U.transform.localScale.y,clip_U.transform.localScale.z); 
     float ReloadSpeed = reloadspeed.transform.localScale.x*1.1f;
    Vector3 ReloadSpeed2 = reloadspeed_U.transform.localScale;
    reloadspeed_U.transform.localScale = ReloadSpeed2 = new Vector3(reloadspeed.transform.localScale.x*1.1f,reloadspeed_U.transform.localScale.y,reloadspeed_U.transform.localScale.z); 
     float range_up = range.transform.localScale.x*1.1f;
    Vector3 range2 = range_U.transform.localScale;
    range_U.transform.localScale = range2 = new Vector3(range_up,range_U.transform.localScale.y,range_U.transform.localScale.z);
    }
    
    // Damage and fire rate use the same factor for every index. The weight upgrade layer stays at
    // 1 throughout s1 to s4.
    float dmg = damage.transform.localScale.x*1.1f;
    Vector3 dmg2 = damage_U.transform.localScale;
    damage_U.transform.localScale = dmg2 = new Vector3(damage.transform.localScale.x*1.1f,damage_U.transform.localScale.y,damage_U.transform.localScale.z);
     float firerate_up = firerate.transform.localScale.x*1.1f;
    Vector3 firerate2 = firerate_U.transform.localScale;
    firerate_U.transform.localScale = firerate2 = new Vector3(firerate_up,firerate_U.transform.localScale.y,firerate_U.transform.localScale.z);
     Vector3 weight2 = weight_U.transform.localScale;
    weight_U.transform.localScale = weight2 = new Vector3(1,weight_U.transform.localScale.y,weight_U.transform.localScale.z);
}
else if(upgrade_state == "s2")
{ 
     // s2 takes a 0.4 cashprice share; with the values above that is 500 + 400 = 900.
     bin = (int)((itemDB.aws[gun_ID]/3-7546)/2+(itemDB.cashprice[gun_ID]*0.4f)+34765);
    aws = (int)(((itemDB.bin[gun_ID]-34765)/2+(itemDB.cashprice[gun_ID]*0.4f)+7546)*3);
     Stuff.price = (int)((itemDB.bin[gun_ID]-34765)/2+(itemDB.cashprice[gun_ID]*0.4f));
    padlock.SetActiveRecursively(false);
    star_level.SetActiveRecursively(true);
    // Two stars lit.
    star_0.color = new Color(1,1,1,1);
    star_1.color = new Color(1,1,1,1);
    star_2.color = new Color(0,0,0,0.28f); 
    star_3.color = new Color(0,0,0,0.28f);
    star_4.color = new Color(0,0,0,0.28f); 
    buybutton.SetActiveRecursively(true);
    buybutton_label.text = Language.Get("STORE_UPGRADE");           
    buybutton_text.text = string.Empty + Stuff.price; 
    Stuff.buy_text = Language.Get("STORE_UPGRADE")+"  "+title.text;
    maxed_out.SetActiveRecursively(false);
    locked_button.SetActiveRecursively(false);
    gold_buy_button.SetActiveRecursively(false);  
    
 if(gun_ID < melee_ID)
    {
        if(Stuff.items_list[74] != "51e53257")
        {
        buyammo.SetActiveRecursively(true);
        ammo_text.text = Language.Get("STORE_AMMO")+": "+Stuff.weapon_ammo[gun_ID];
        }
        else
        {
        buyammo.SetActiveRecursively(false);
        ammo_text.text = string.Empty;
        }
     // In s2 the upgrade factor is 1.2, so a 28.888 accuracy bar gets 34.6656.
     float accuracy_up = accuracy.transform.localScale.x*1.2f;
    Vector3 accuracy2 = accuracy_U.transform.localScale;
    accuracy_U.transform.localScale = accuracy2 = new Vector3(accuracy_up,accuracy_U.transform.localScale.y,accuracy_U.transform.localScale.z);
     float clip_up = clip.transform.localScale.x*1.2f;
    Vector3 clip2 = clip_U.transform.localScale;
    clip_U.transform.localScale = clip2 = new Vector3(clip_up,clip_U.transform.localScale.y,clip_U.transform.localScale.z); 
     float ReloadSpeed = reloadspeed.transform.localScale.x*1.2f;
    Vector3 ReloadSpeed2 = reloadspeed_U.transform.localScale;
    reloadspeed_U.transform.localScale = ReloadSpeed2 = new Vector3(reloadspeed.transform.localScale.x*1.2f,reloadspeed_U.transform.localScale.y,reloadspeed_U.transform.localScale.z); 
     float range_up = range.transform.localScale.x*1.2f;
    Vector3 range2 = range_U.transform.localScale;
    range_U.transform.localScale = range2 = new Vector3(range_up,range_U.transform.localScale.y,range_U.transform.localScale.z);
    }
    
    float dmg = (damage.transform.localScale.x*1.2f);
    Vector3 dmg2 = damage_U.transform.localScale;
    damage_U.transform.localScale = dmg2 = new Vector3(damage.transform.localScale.x*1.2f,damage_U.transform.localScale.y,damage_U.transform.localScale.z);
     float firerate_up = firerate.transform.localScale.x*1.2f;
    Vector3 firerate2 = firerate_U.transform.localScale;
    firerate_U.transform.localScale = firerate2 = new Vector3(firerate_up,firerate_U.transform.localScale.y,firerate_U.transform.localScale.z);
     Vector3 weight2 = weight_U.transform.localScale;
    weight_U.transform.localScale = weight2 = new Vector3(1,weight_U.transform.localScale.y,weight_U.transform.localScale.z);
}
else if(upgrade_state == "s3")
{ 
     // s3 takes a 0.6 cashprice share, for example 500 + 600 = 1100.
     bin = (int)((itemDB.aws[gun_ID]/3-7546)/2+(itemDB.cashprice[gun_ID]*0.6f)+34765);
    aws = (int)(((itemDB.bin[gun_ID]-34765)/2+(itemDB.cashprice[gun_ID]*0.6f)+7546)*3);
     Stuff.price = (int)((itemDB.bin[gun_ID]-34765)/2+(itemDB.cashprice[gun_ID]*0.6f));
    padlock.SetActiveRecursively(false);
    star_level.SetActiveRecursively(true);
    // Three stars lit.
    star_0.color = new Color(1,1,1,1);
    star_1.color = new Color(1,1,1,1);
    star_2.color = new Color(1,1,1,1); 
    star_3.color = new Color(0,0,0,0.28f);
    star_4.color = new Color(0,0,0,0.28f); 
    buybutton.SetActiveRecursively(true);
    buybutton_label.text = Language.Get("STORE_UPGRADE");           
    buybutton_text.text = string.Empty + Stuff.price; 
    Stuff.buy_text = Language.Get("STORE_UPGRADE")+"  "+title.text;
    maxed_out.SetActiveRecursively(false);
    locked_button.SetActiveRecursively(false);
    gold_buy_button.SetActiveRecursively(false);   
    
 if(gun_ID < melee_ID)
    { 
        if(Stuff.items_list[74] != "51e53257")
        {
        buyammo.SetActiveRecursively(true);
        ammo_text.text = Language.Get("STORE_AMMO")+": "+Stuff.weapon_ammo[gun_ID];
        }
        else
        {
        buyammo.SetActiveRecursively(false);
        ammo_text.text = string.Empty;
        }
     // In s3 the upgrade factor is 1.3.
     float accuracy_up = accuracy.transform.localScale.x*1.3f;
    Vector3 accuracy2 = accuracy_U.transform.localScale;
    accuracy_U.transform.localScale = accuracy2 = new Vector3(accuracy_up,accuracy_U.transform.localScale.y,accuracy_U.transform.localScale.z);
     float clip_up = clip.transform.localScale.x*1.3f;
    Vector3 clip2 = clip_U.transform.localScale;
    clip_U.transform.localScale = clip2 = new Vector3(clip_up,clip_U.transform.localScale.y,clip_U.transform.localScale.z); 
     float ReloadSpeed = reloadspeed.transform.localScale.x*1.3f;
    Vector3 ReloadSpeed2 = reloadspeed_U.transform.localScale;
    reloadspeed_U.transform.localScale = ReloadSpeed2 = new Vector3(reloadspeed.transform.localScale.x*1.3f,reloadspeed_U.transform.localScale.y,reloadspeed_U.transform.localScale.z); 
     float range_up = range.transform.localScale.x*1.3f;
    Vector3 range2 = range_U.transform.localScale;
    range_U.transform.localScale = range2 = new Vector3(range_up,range_U.transform.localScale.y,range_U.transform.localScale.z);
    }
    
    float dmg = damage.transform.localScale.x*1.3f;
    Vector3 dmg2 = damage_U.transform.localScale;
    damage_U.transform.localScale = dmg2 = new Vector3(damage.transform.localScale.x*1.3f,damage_U.transform.localScale.y,damage_U.transform.localScale.z);
     float firerate_up = firerate.transform.localScale.x*1.3f;
    Vector3 firerate2 = firerate_U.transform.localScale;
    firerate_U.transform.localScale = firerate2 = new Vector3(firerate_up,firerate_U.transform.localScale.y,firerate_U.transform.localScale.z);
     Vector3 weight2 = weight_U.transform.localScale;
    weight_U.transform.localScale = weight2 = new Vector3(1,weight_U.transform.localScale.y,weight_U.transform.localScale.z);
}
else if(upgrade_state == "s4")
{ 
     // s4 takes a 0.8 cashprice share, for example 500 + 800 = 1300. It is the last state that
     // still shows the upgrade button.
     bin = (int)((itemDB.aws[gun_ID]/3-7546)/2+(itemDB.cashprice[gun_ID]*0.8f)+34765);
    aws = (int)(((itemDB.bin[gun_ID]-34765)/2+(itemDB.cashprice[gun_ID]*0.8f)+7546)*3);
     Stuff.price = (int)((itemDB.bin[gun_ID]-34765)/2+(itemDB.cashprice[gun_ID]*0.8f));
    padlock.SetActiveRecursively(false);
    star_level.SetActiveRecursively(true);
    // Four stars lit.
    star_0.color = new Color(1,1,1,1);
    star_1.color = new Color(1,1,1,1);
    star_2.color = new Color(1,1,1,1); 
    star_3.color = new Color(1,1,1,1);
    star_4.color = new Color(0,0,0,0.28f); 
    buybutton.SetActiveRecursively(true);
    buybutton_label.text = Language.Get("STORE_UPGRADE");           
    buybutton_text.text = string.Empty + Stuff.price; 
    Stuff.buy_text = Language.Get("STORE_UPGRADE")+"  "+title.text;
    maxed_out.SetActiveRecursively(false);
    locked_button.SetActiveRecursively(false);
    gold_buy_button.SetActiveRecursively(false);   
    
 if(gun_ID < melee_ID)
    {
        if(Stuff.items_list[74] != "51e53257")
        {
        buyammo.SetActiveRecursively(true);
        ammo_text.text = Language.Get("STORE_AMMO")+": "+Stuff.weapon_ammo[gun_ID];
        }
        else
        {
        buyammo.SetActiveRecursively(false);
        ammo_text.text = string.Empty;
        }
     // In s4 the upgrade factor is 1.4; for example, 28.888 becomes 40.4432.
     float accuracy_up = accuracy.transform.localScale.x*1.4f;
    Vector3 accuracy2 = accuracy_U.transform.localScale;
    accuracy_U.transform.localScale = accuracy2 = new Vector3(accuracy_up,accuracy_U.transform.localScale.y,accuracy_U.transform.localScale.z);
     float clip_up = clip.transform.localScale.x*1.4f;
    Vector3 clip2 = clip_U.transform.localScale;
    clip_U.transform.localScale = clip2 = new Vector3(clip_up,clip_U.transform.localScale.y,clip_U.transform.localScale.z); 
     float ReloadSpeed = reloadspeed.transform.localScale.x*1.4f;
    Vector3 ReloadSpeed2 = reloadspeed_U.transform.localScale;
    reloadspeed_U.transform.localScale = ReloadSpeed2 = new Vector3(reloadspeed.transform.localScale.x*1.4f,reloadspeed_U.transform.localScale.y,reloadspeed_U.transform.localScale.z); 
     float range_up = range.transform.localScale.x*1.4f;
    Vector3 range2 = range_U.transform.localScale;
    range_U.transform.localScale = range2 = new Vector3(range_up,range_U.transform.localScale.y,range_U.transform.localScale.z);
    }
    
    float dmg = damage.transform.localScale.x*1.4f;
    Vector3 dmg2 = damage_U.transform.localScale;
    damage_U.transform.localScale = dmg2 = new Vector3(damage.transform.localScale.x*1.4f,damage_U.transform.localScale.y,damage_U.transform.localScale.z);
     float firerate_up = firerate.transform.localScale.x*1.4f;
    Vector3 firerate2 = firerate_U.transform.localScale;
    firerate_U.transform.localScale = firerate2 = new Vector3(firerate_up,firerate_U.transform.localScale.y,firerate_U.transform.localScale.z);
    Vector3 weight2 = weight_U.transform.localScale;
    weight_U.transform.localScale = weight2 = new Vector3(1,weight_U.transform.localScale.y,weight_U.transform.localScale.z);
}
else if(upgrade_state == "5mi")
{ 
    // In 5mi all stars are lit and the maxed indicator replaces the buy button. bin, aws and
    // Stuff.price are not assigned in this branch.
    padlock.SetActiveRecursively(false);
    star_level.SetActiveRecursively(true);
    star_0.color = new Color(1,1,1,1);
    star_1.color = new Color(1,1,1,1);
    star_2.color = new Color(1,1,1,1); 
    star_3.color = new Color(1,1,1,1);
    star_4.color = new Color(1,1,1,1); 
    buybutton.SetActiveRecursively(false);
    maxed_out.SetActiveRecursively(true);
    Stuff.buy_text = Language.Get("STORE_UPGRADE")+"  "+title.text;
    locked_button.SetActiveRecursively(false); 
    gold_buy_button.SetActiveRecursively(false);
    
    if(gun_ID < melee_ID)
    {
        if(Stuff.items_list[74] != "51e53257")
        {
        buyammo.SetActiveRecursively(true);
        ammo_text.text = Language.Get("STORE_AMMO")+": "+Stuff.weapon_ammo[gun_ID];
        }
        else
        {
        buyammo.SetActiveRecursively(false);
        ammo_text.text = string.Empty;
        }
    // Each upgrade layer is made exactly as long as its Background, so the bar shows its full
    // maximum length.
    float accuracy_maxed = accuracy_M.transform.localScale.x;
    Vector3 accuracy_maxed2 = accuracy_U.transform.localScale;
    accuracy_U.transform.localScale = accuracy_maxed2 = new Vector3(accuracy_M.transform.localScale.x,accuracy_U.transform.localScale.y,accuracy_U.transform.localScale.z);
     float clip_maxed = clip_M.transform.localScale.x;
    Vector3 clip_maxed2 = clip_U.transform.localScale;
    clip_U.transform.localScale = clip_maxed2 = new Vector3(clip_M.transform.localScale.x,clip_U.transform.localScale.y,clip_U.transform.localScale.z); 
     float ReloadSpeed_maxed = reloadspeed_M.transform.localScale.x;
    Vector3 ReloadSpeed_maxed2 = reloadspeed_U.transform.localScale;
    reloadspeed_U.transform.localScale = ReloadSpeed_maxed2 = new Vector3(reloadspeed_M.transform.localScale.x,reloadspeed_U.transform.localScale.y,reloadspeed_U.transform.localScale.z); 
     float range_maxed = range_M.transform.localScale.x;
    Vector3 range_maxed2 = range_U.transform.localScale;
    range_U.transform.localScale = range_maxed2 = new Vector3(range_M.transform.localScale.x,range_U.transform.localScale.y,range_U.transform.localScale.z);
    }
    
    // Damage, fire rate and weight are matched to their Background for every index, including
    // those at or above melee_ID.
    float dmg_maxed = damage_M.transform.localScale.x;
    Vector3 dmg_maxed2 = damage_U.transform.localScale;
    damage_U.transform.localScale = dmg_maxed2 = new Vector3(damage_M.transform.localScale.x,damage_U.transform.localScale.y,damage_U.transform.localScale.z);
     float firerate_maxed = firerate_M.transform.localScale.x;
    Vector3 firerate_maxed2 = firerate_U.transform.localScale;
    firerate_U.transform.localScale = firerate_maxed2 = new Vector3(firerate_M.transform.localScale.x,firerate_U.transform.localScale.y,firerate_U.transform.localScale.z);
     float weight_maxed = weight_M.transform.localScale.x;
    Vector3 weight_maxed2 = weight_U.transform.localScale;
    weight_U.transform.localScale = weight_maxed2 = new Vector3(weight_M.transform.localScale.x,weight_U.transform.localScale.y,weight_U.transform.localScale.z);
}
else 
{ 
    // Not owned. A lvl_unlock of 100 is tested first, so such an item shows only the gold button,
    // with the buy label, whatever Stuff.player_level is.
    if(itemDB.lvl_unlock[gun_ID] == 100)
    {   
    locked_button.SetActiveRecursively(false);
    gold_buy_button.SetActiveRecursively(true);
    buybutton.SetActiveRecursively(false);
    padlock.SetActiveRecursively(false);
    goldunlock_text.text = Language.Get("STORE_BUY"); 
    lockedlevel_text.text = string.Empty + itemDB.lvl_unlock[gun_ID];
    goldbutton_text.text = string.Empty + itemDB.goldprice[gun_ID]; 
    }
    else if(Stuff.player_level < itemDB.lvl_unlock[gun_ID])
    {  
    // The player is below the unlock level. The locked button shows the required level, the
    // padlock appears, and the gold button is labelled with the unlock text and itemDB.goldprice.
    locked_button.SetActiveRecursively(true);
    gold_buy_button.SetActiveRecursively(true);
    buybutton.SetActiveRecursively(false);
    padlock.SetActiveRecursively(true);
    goldunlock_text.text = Language.Get("STORE_UNLOCK"); 
    lockedlevel_text.text = string.Empty + itemDB.lvl_unlock[gun_ID];
    goldbutton_text.text = string.Empty + itemDB.goldprice[gun_ID];
    }
    else 
    {    
    // The level has been reached, so only the cash buy button is shown, with itemDB.cashprice.
    locked_button.SetActiveRecursively(false);
    gold_buy_button.SetActiveRecursively(false);
    buybutton.SetActiveRecursively(true);
    padlock.SetActiveRecursively(false);
    buybutton_label.text = Language.Get("STORE_BUY");           
    buybutton_text.text = string.Empty + itemDB.cashprice[gun_ID]; 
    } 
     // Values are copied straight from itemDB here, without the offsets used in the owned states.
     // Stuff.gold is assigned only in this branch.
     bin = itemDB.bin[gun_ID];
    aws = itemDB.aws[gun_ID];
    Stuff.price = itemDB.cashprice[gun_ID];
    lux = itemDB.lux[gun_ID];
    na = itemDB.na[gun_ID];
    Stuff.gold = itemDB.goldprice[gun_ID];
    maxed_out.SetActiveRecursively(false);
    // Stars and ammo are hidden for unowned items, and every upgrade layer is reset to 1.
    star_level.SetActiveRecursively(false);
    Stuff.buy_text = Language.Get("STORE_BUY")+"  "+title.text;
    buyammo.SetActiveRecursively(false);
    ammo_text.text = string.Empty;
     Vector3 dmg_maxed2 = damage_U.transform.localScale;
    damage_U.transform.localScale = dmg_maxed2 = new Vector3(1,damage_U.transform.localScale.y,damage_U.transform.localScale.z);
    Vector3 firerate_maxed2 = firerate_U.transform.localScale;
    firerate_U.transform.localScale = firerate_maxed2 = new Vector3(1,firerate_U.transform.localScale.y,firerate_U.transform.localScale.z); 
    Vector3 range_maxed2 = range_U.transform.localScale;
    range_U.transform.localScale = range_maxed2 = new Vector3(1,range_U.transform.localScale.y,range_U.transform.localScale.z);
    Vector3 accuracy_maxed2 = accuracy_U.transform.localScale;
    accuracy_U.transform.localScale = accuracy_maxed2 = new Vector3(1,accuracy_U.transform.localScale.y,accuracy_U.transform.localScale.z);  
    Vector3 weight_maxed2 = weight_U.transform.localScale;
    weight_U.transform.localScale = weight_maxed2 = new Vector3(1,weight_U.transform.localScale.y,weight_U.transform.localScale.z);
    Vector3 clip_maxed2 = clip_U.transform.localScale;
    clip_U.transform.localScale = clip_maxed2 = new Vector3(1,clip_U.transform.localScale.y,clip_U.transform.localScale.z);
    Vector3 ReloadSpeed_maxed2 = reloadspeed_U.transform.localScale;
    reloadspeed_U.transform.localScale = ReloadSpeed_maxed2 = new Vector3(1,reloadspeed_U.transform.localScale.y,reloadspeed_U.transform.localScale.z); 
}
  
// Indices below melee_ID are unrotated and placed at y 70; the rest are rotated 77 degrees about z
// and placed at y 56. Only these components change; the other position and angle values are kept.
if(gun_ID < melee_ID)
{
Vector3 picture_angles = picturetrans.transform.localEulerAngles;
picture_angles.z = 0;
picturetrans.transform.localEulerAngles = picture_angles;
Vector3 picture_position = picturetrans.transform.localPosition;
picture_position.y = 70;
picturetrans.transform.localPosition = picture_position;
}
else
{
Vector3 picture_angles = picturetrans.transform.localEulerAngles;
picture_angles.z = 77;
picturetrans.transform.localEulerAngles = picture_angles;
Vector3 picture_position = picturetrans.transform.localPosition;
picture_position.y = 56;
picturetrans.transform.localPosition = picture_position;
}

// Sets the picture size and description key per index. A Vector2 assigned to localScale converts
// to a Vector3 with z 0. Indices 27 to 33 set an empty description.
switch(gun_ID)
{
case 1: picturetrans.transform.localScale = new Vector2(197,130); 
description_guns.text = Language.Get(""); break;
case 2: picturetrans.transform.localScale = new Vector2(286,140); 
description_guns.text = Language.Get("GUN_01_DESCRIP");  break;
case 3: picturetrans.transform.localScale = new Vector2(340,94); 
description_guns.text = Language.Get("GUN_DESCRIP_ZO_3");  break;
case 4: picturetrans.transform.localScale = new Vector2(307,136); 
description_guns.text = Language.Get("GUN_02_DESCRIP");  break;
case 5: picturetrans.transform.localScale = new Vector2(323,140); 
description_guns.text = Language.Get("GUN_04_DESCRIP");  break;
case 6: picturetrans.transform.localScale = new Vector2(380,140); 
description_guns.text = Language.Get("GUN_DESCRIP_ZO_6");  break;
case 7: picturetrans.transform.localScale = new Vector2(400,134);
description_guns.text = Language.Get("GUN_DESCRIP_ZO_7");  break;
case 8: picturetrans.transform.localScale = new Vector2(500,110); 
description_guns.text = Language.Get("GUN_DESCRIP_ZO_8");  break;
case 9: picturetrans.transform.localScale = new Vector2(470,90); 
description_guns.text = Language.Get("GUN_DESCRIP_ZO_9");  break;
case 10: picturetrans.transform.localScale = new Vector2(450,133); 
description_guns.text = Language.Get("GUN_03_DESCRIP");  break;

case 11: picturetrans.transform.localScale = new Vector2(400,172); 
description_guns.text = Language.Get("GUN_05_DESCRIP");  break;
case 12: picturetrans.transform.localScale = new Vector2(430,153); 
description_guns.text = Language.Get("GUN_06_DESCRIP");  break;
case 13: picturetrans.transform.localScale = new Vector2(500,111); 
description_guns.text = Language.Get("GUN_07_DESCRIP");  break;
case 14: picturetrans.transform.localScale = new Vector2(480,123);
description_guns.text = Language.Get("GUN_11_DESCRIP");  break;
case 15: picturetrans.transform.localScale = new Vector2(470,191); 
description_guns.text = Language.Get("GUN_10_DESCRIP");  break;
case 16: picturetrans.transform.localScale = new Vector2(480,141); 
description_guns.text = Language.Get("GUN_08_DESCRIP");  break;
case 17: picturetrans.transform.localScale = new Vector2(500,144); 
description_guns.text = Language.Get("GUN_09_DESCRIP");  break;
case 18: picturetrans.transform.localScale = new Vector2(500,195); 
description_guns.text = Language.Get("GUN_13_DESCRIP");  break;
case 19: picturetrans.transform.localScale = new Vector2(525,152);
description_guns.text = Language.Get("GUN_10_DESCRIP");  break;
case 20: picturetrans.transform.localScale = new Vector2(500,246); 
description_guns.text = Language.Get("GUN_15_DESCRIP");  break;
case 21: picturetrans.transform.localScale = new Vector2(520,196); 
description_guns.text = Language.Get("GUN_16_DESCRIP");  break;
case 22: picturetrans.transform.localScale = new Vector2(480,235); 
description_guns.text = Language.Get("GUN_DESCRIP_ZO_22");  break;

case 27: picturetrans.transform.localScale = new Vector2(59,320); 
description_guns.text = ""; break;
case 28: picturetrans.transform.localScale = new Vector2(60,255); 
description_guns.text = ""; break;
case 29: picturetrans.transform.localScale = new Vector2(38,350); 
description_guns.text = ""; break;
case 30: picturetrans.transform.localScale = new Vector2(125,333); 
description_guns.text = ""; break;
case 31: picturetrans.transform.localScale = new Vector2(50,440); 
description_guns.text = ""; break;
case 32: picturetrans.transform.localScale = new Vector2(53,520); 
description_guns.text = ""; break;
case 33: picturetrans.transform.localScale = new Vector2(98,530); 
description_guns.text = ""; break;

// Any index without a case, such as 0, 23 to 26, or above 33, shows the sprite named blank at
// scale 1. description_guns is not assigned here, so it keeps the previous item's text.
default: picture.spriteName = "blank";
 picturetrans.transform.localScale = new Vector2(1,1); 
break;

} 
}
 
public virtual void Main(){}
}
