/*
 * Shows or hides the rewarded-video offer and pays out the reward after a video finishes.
 * CheckForVideo runs twice a second and hides the offer when offline or once Stuff.ad_view_count
 * reaches 2. Otherwise it enables the offer if Tapjoy or AdColony has content and records the
 * provider in Stuff.videoad_provider. Update waits for the shared Stuff.vungle_step to reach 2
 * with video_ad_started set. SelectPrize then picks a prize, and AwardPrize grants and displays
 * it, leaving vungle_step at 4. Stuff.equip[0] keeps the day of year of the last reward, so a new
 * day restarts the view count.
 */
using UnityEngine;
using System;

[System.Serializable]
public class Video_control : MonoBehaviour
{
	public GameObject video_ad_panel;
	public GameObject vungle_button;
	public GameObject group_ON;
	public GameObject group_OFF;
	
	public int random_selected_item;
	public int selected_tier;
	public int equip_select;
	public UISprite equip_sprite;
	public UISprite currency_sprite;
	public UILabel amount_label;
	public int amount_reward;
	
	public GameObject equip_sprite_obj;
	public GameObject currency_sprite_obj;
	
	public UILabel no_video_descrip;
	
	public int day_of_year;
	
	public int memory;
	
	public int memory_money;
	
	public string network_on;
	
	public TapjoySample_ZO tapjoy_control;
	
	public virtual void  Awake () 
	{
		if (GameObject.Find ("Tapjoy_Listener_INIT"))
			tapjoy_control    		= GameObject.Find ( "Tapjoy_Listener_INIT").GetComponent(typeof(TapjoySample_ZO)) as TapjoySample_ZO;
	}
	
	public virtual void  Start () 
	{
		// Day of year, 1 to 366, from the local clock, compared with the stored day to detect a
		// new day.
		day_of_year = DateTime.Now.DayOfYear;
		
		// Stuff.equip[0] holds the day of the last rewarded view, which SelectPrize writes back.
		Stuff.current_day_of_year = Stuff.equip[0];
		
		// First check after 0.1 s, then every 0.5 s for as long as this component runs.
		InvokeRepeating("CheckForVideo", 0.1f, 0.5f);
	}
	
	public virtual void  CheckForVideo () 
	{
		// The reachability enum is turned into text, so NotReachable is matched by its name.
		network_on = string.Empty + Application.internetReachability;
		if (network_on == "NotReachable") {
			vungle_button.SetActive(false);
			group_ON.SetActive(false);
			group_OFF.SetActive(true);
			no_video_descrip.text = Language.Get("ERROR_ERROR") + "\n" + Language.Get("ERROR_INTERNET");
		} else if (Stuff.ad_view_count < 2) {
			if (tapjoy_control.directPlayContent && tapjoy_control.diectPlayEvent.IsContentReady() && !(Stuff.tapjoy_video_toggle)) {
				vungle_button.SetActive(true);
				group_ON.SetActive(true);
				group_OFF.SetActive(false);
				// Provider 2 marks Tapjoy, and AwardPrize leaves equipment 5 to 7 out of the draw
				// for it.
				Stuff.videoad_provider = 2;
			}else if (tapjoy_control.directPlayContent && tapjoy_control.diectPlayEvent.IsContentReady()) {
				vungle_button.SetActive(true);
				group_ON.SetActive(true);
				group_OFF.SetActive(false);
				Stuff.videoad_provider = 2;
			} else if (AdColony.IsVideoAvailable("YOUR_ADCOLONY_ZONE_ID")) {
				vungle_button.SetActive(true);
				group_ON.SetActive(true);
				group_OFF.SetActive(false);
				Stuff.videoad_provider = 0;
			} else {
				vungle_button.SetActive(false);
				group_ON.SetActive(false);
				group_OFF.SetActive(true);
				no_video_descrip.text = Language.Get("VIDEO_NOVIDEO");
			}
		} else {
			vungle_button.SetActive(false);
			group_ON.SetActive(false);
			group_OFF.SetActive(true);
			no_video_descrip.text = Language.Get("VIDEO_NOVIDEO");
		}
	}
	
	public  virtual  void  Update ()
	{
		// Clearing video_ad_started before paying out means a later frame with step still 2 does
		// not pay twice.
		if (Stuff.vungle_step == 2 && (Stuff.video_ad_started)) {
			Stuff.video_ad_started = false;
			SelectPrize();
			return;
		}
	}
	
	public virtual void  SelectPrize ()
	{ //called by video controller when ad was successfully viewed
		Stuff.vungle_step = 3;
		
		// The first reward on a new day is always equipment (item 0), and the view count restarts
		// at 1. Otherwise the draw widens with session views: Range(0, 4 + 2*s) gives 0 to 3 when
		// s is 0 and 0 to 9 when s is 3.
		if (Stuff.current_day_of_year != day_of_year) {
			random_selected_item = 0;
			Stuff.current_day_of_year = day_of_year;
			Stuff.ad_view_count = 1;
		} else {
			random_selected_item = UnityEngine.Random.Range (0, 4+(Stuff.session_video_views*2));
			Stuff.ad_view_count++;
		}
		
		// session_video_views runs 0, 1, 2, 3 and back to 0, and is bumped only after the draw
		// above.
		Stuff.session_video_views++;
		if (Stuff.session_video_views>3)
			Stuff.session_video_views = 0;
		
		AwardPrize();
		
		// Saved after AwardPrize so the next Start sees today's date.
		Stuff.equip[0] = day_of_year;
	}
	
	public virtual void  AwardPrize () 
	{
		// Item 0 is equipment, 1 is gold, and every larger draw is money. With s = 0 that is a 1
		// in 4, 1 in 4 and 1 in 2 split.
		if (random_selected_item == 0) //equipement
		{
			// Tier 0 (one chance in four) picks equipment 5 to 7, but only when the provider is
			// not Tapjoy. Every other case draws 0 to 4, since Range's upper bound is exclusive.
			selected_tier = UnityEngine.Random.Range (0, 4);
			
			if (selected_tier == 0 && Stuff.videoad_provider != 2)
				equip_select = UnityEngine.Random.Range (5, 8);
			else
				equip_select = UnityEngine.Random.Range (0, 5);
				
			
			equip_sprite_obj.SetActive(true);
			currency_sprite_obj.SetActive(false);
			amount_label.text = string.Empty;	
			
			
			// Each choice raises one equip count N and sets slot N+20 to that count times N+20.
			// For example, slot 3 going from 2 to 3 makes slot 23 equal 69.
			if (equip_select == 0) 
			{
				Stuff.equip[3] = Stuff.equip[3]+1;//save number
				Stuff.equip[23] = Stuff.equip[3]*23;//put check amount
		
				equip_sprite.spriteName = "equ1";
				equip_sprite_obj.transform.localScale = new Vector2 (330, 194)*0.8f;
			}else if (equip_select == 1) 
			{
				Stuff.equip[4] = Stuff.equip[4]+1;//save number
				Stuff.equip[24] = Stuff.equip[4]*24;//put check amount;
		
				equip_sprite.spriteName = "equ2";
				equip_sprite_obj.transform.localScale = new Vector2 (103, 256)*0.8f;
			}else if (equip_select == 2) 
			{
				Stuff.equip[5] = Stuff.equip[5]+1;//save number
				Stuff.equip[25] = Stuff.equip[5]*25;//put check amount;
		
				equip_sprite.spriteName = "equ3";
				equip_sprite_obj.transform.localScale = new Vector2 (172, 275)*0.8f;
			}else if (equip_select == 3) 
			{
				Stuff.equip[7] = Stuff.equip[7]+1;//save number
				Stuff.equip[27] = Stuff.equip[7]*27;//put check amount
		
				equip_sprite.spriteName = "equ5";
				equip_sprite_obj.transform.localScale = new Vector2 (284, 165)*0.8f;
			}else if (equip_select == 4) 
			{
				Stuff.equip[9] = Stuff.equip[9]+1;//save number
				Stuff.equip[29] = Stuff.equip[9]*29;//put check amount
		
				equip_sprite.spriteName = "equ7";
				equip_sprite_obj.transform.localScale = new Vector2 (216, 318)*0.8f;
			}else if (equip_select == 5) 
			{
				Stuff.equip[6] = Stuff.equip[6]+1;//save number
				Stuff.equip[26] = Stuff.equip[6]*26;//put check amount
		
				equip_sprite.spriteName = "equ4";
				equip_sprite_obj.transform.localScale = new Vector2 (356, 158)*0.8f;
			}else if (equip_select == 6) 
			{
				Stuff.equip[10] = Stuff.equip[10]+1;//save number
				Stuff.equip[30] = Stuff.equip[10]*30;//put check amount
		
				equip_sprite.spriteName = "equ8";
				equip_sprite_obj.transform.localScale = new Vector2 (216, 318)*0.8f;
			}else if (equip_select == 7) 
			{
				Stuff.equip[8] = Stuff.equip[8]+1;//save number
				Stuff.equip[28] = Stuff.equip[8]*28;//put check amount
		
				equip_sprite.spriteName = "equ6";
				equip_sprite_obj.transform.localScale = new Vector2 (387, 138)*0.8f;
			}
		}
		else if (random_selected_item == 1) //gold
		{
			equip_sprite_obj.SetActive(false);
			currency_sprite_obj.SetActive(true);
			currency_sprite.spriteName = "gold_bars_icon_A";
			amount_reward = 1;
			if (amount_reward > 1)
				amount_reward = 1;
			amount_label.text = string.Empty + amount_reward;
			
			// memory keeps the old mg_bin_array[7] because the new [10] is built from it after [7]
			// has been overwritten. The player value and the new [7] are both built from the old
			// [10], each with the reward added.
			memory = Stuff.mg_bin_array[7];
			Stuff.mg_player_array[11] = (((Stuff.mg_bin_array[10]-2763)/13)+amount_reward);
			Stuff.mg_bin_array[7] = ((((Stuff.mg_bin_array[10]-2763)/13)+amount_reward)+1457)*6;
			Stuff.mg_bin_array[10] = (((memory/6)-1457+amount_reward)*13)+2763;
		}
		else //rand money
		{
			equip_sprite_obj.SetActive(false);
			currency_sprite_obj.SetActive(true);
			currency_sprite.spriteName = "money_icon_A";
			// Level 10 draws 40 to 59, giving 400 to 590. Level 1 gives 40 or 50, raised to 75.
			// Level 50 gives 2000 or more, capped at 2000.
			amount_reward = 10*UnityEngine.Random.Range(Stuff.player_level*4, Stuff.player_level*6);
			if (amount_reward > 2000)
				amount_reward = 2000;
			if (amount_reward < 75)
				amount_reward = 75;
			amount_label.text = string.Empty + amount_reward;
			
			
			// Same pattern as gold, on slots 4 and 5: memory_money saves [4] before it is
			// overwritten, and mg_player_array[10] receives the new total.
			memory_money = Stuff.mg_bin_array[4];
			Stuff.mg_player_array[10] = (((Stuff.mg_bin_array[5]-15987)/7)+amount_reward);
			Stuff.mg_bin_array[4] = ((((Stuff.mg_bin_array[5]-15987)/7)+amount_reward)+1283)*9;
			Stuff.mg_bin_array[5] = (((memory_money/9)-1283+amount_reward)*7)+15987;
			
			
			
		}
		
		// Moves the reward panel to the centre at z -45 so it shows, then plays this object's
		// AudioSource. Step 4 marks the payout as done.
		video_ad_panel.transform.localPosition = new Vector3 (0, 0, -45);
		audio.Play();
		
		Stuff.vungle_step = 4;
	} 

	//last section of script
}
