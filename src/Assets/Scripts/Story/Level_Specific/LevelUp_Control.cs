/*
 * Shows a level-up panel listing what the player's new level unlocks, using one to three picture
 * buttons. Start waits a quarter second and, only when Stuff.is_levelup is set, moves the panel
 * into view and calls ShowUnlocks. ShowUnlocks picks a four-entry table for Stuff.player_level
 * from one of two sets, chosen by Stuff.new_pricing. It lays out the buttons from the table's
 * count and names each button's sprite from its ID. The two resize methods then scale and rotate
 * the chosen button's picture and background through the shared picturetrans and backgroundtrans
 * fields, which each call reassigns before use.
 */
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class LevelUp_Control : MonoBehaviour {
	
	public GameObject levelup_panel;
	/// <summary>
	/// Layout is [count, id1, id2, id3]. Index 0 is how many buttons to show, and indexes 1–3 feed
	/// button1–button3, with 0 meaning the slot is empty. ShowUnlocks always replaces it with a
	/// four-entry table before reading indexes 0–3.
	/// </summary>
	public int[] levelup_array;
	public GameObject button1;
	public GameObject button2;
	public GameObject button3;
	public GameObject button1_background;
	public GameObject button2_background;
	public GameObject button3_background;
	public UISprite button1_sprite;
	public UISprite button2_sprite;
	public UISprite button3_sprite;
	public GameObject button1_sprite_obj;
	public GameObject button2_sprite_obj;
	public GameObject button3_sprite_obj;
	/// <summary>
	/// Working targets set by the resize methods for the button being resized; they keep the last
	/// button's objects between calls.
	/// </summary>
	public GameObject picturetrans;
	public GameObject backgroundtrans;
	public UILabel levelup_title;

	public LevelUp_Control(){
		// Gives the field four zeroed entries until ShowUnlocks replaces it.
		levelup_array = new int[4];
	}

	public virtual IEnumerator Start ()
	{
		// The quarter-second wait comes before the flag check. LevelUp_hideButtonPanel waits the
		// same time on the same flag, so this panel comes forward as the button panel moves away.
		yield return new WaitForSeconds(0.25f);
		if(Stuff.is_levelup){
			levelup_panel.transform.localPosition = new Vector3(0,0,-10);
			ShowUnlocks();
		}
	}

	
	public virtual void ShowUnlocks ()
	{
		// The title is the localized "MAP_TOP_LEVEL" text, then a space, then the level number;
		// level 7, for example, gives that text followed by " 7".
		levelup_title.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("MAP_TOP_LEVEL"), " "), Stuff.player_level);
		// The two tables agree for levels 1 through 4 and differ from level 5 on. Levels outside
		// 1–30, including 0 and negatives, get an all-zero table.
		if(Stuff.new_pricing){
			if(Stuff.player_level == 1 || Stuff.player_level == 2)
				levelup_array = new [] { 2, 28, 37, 0 };
			else if(Stuff.player_level == 3)
				levelup_array = new [] { 3, 29, 63, 49 };
			else if(Stuff.player_level == 4)
				levelup_array = new [] { 3, 3, 38, 50 };
			else if(Stuff.player_level == 5)
				levelup_array = new [] { 2, 4, 51, 0 };
			else if(Stuff.player_level == 6)
				levelup_array = new [] { 2, 9, 64, 0 };
			else if(Stuff.player_level == 7)
				levelup_array = new [] { 2, 39, 52, 0 };
			else if(Stuff.player_level == 8)
				levelup_array = new [] { 2, 30, 65, 0 };
			else if(Stuff.player_level == 9)
				levelup_array = new [] { 2, 5, 53, 0 };
			else if(Stuff.player_level == 10)
				levelup_array = new [] { 1, 11, 0, 0 };
			else if(Stuff.player_level == 11)
				levelup_array = new [] { 2, 40, 54, 0 };
			else if(Stuff.player_level == 12)
				levelup_array = new [] { 1, 12, 0, 0 };
			else if(Stuff.player_level == 13)
				levelup_array = new [] { 1, 66, 0, 0 };
			else if(Stuff.player_level == 14)
				levelup_array = new [] { 1, 16, 0, 0 };
			else if(Stuff.player_level == 15)
				levelup_array = new [] { 1, 55, 0, 0 };
			else if(Stuff.player_level == 16)
				levelup_array = new [] { 1, 31, 0, 0 };
			else if(Stuff.player_level == 17)
				levelup_array = new [] { 1, 41, 0, 0 };
			else if(Stuff.player_level == 18)
				levelup_array = new [] { 1, 67, 0, 0 };
			else if(Stuff.player_level == 19)
				levelup_array = new [] { 1, 17, 0, 0 };
			else if(Stuff.player_level == 20)
				levelup_array = new [] { 1, 56, 0, 0 };
			else if(Stuff.player_level == 21)
				levelup_array = new [] { 1, 42, 0, 0 };
			else if(Stuff.player_level == 22)
				levelup_array = new [] { 1, 13, 0, 0 };
			else if(Stuff.player_level == 23)
				levelup_array = new [] { 1, 68, 0, 0 };
			else if(Stuff.player_level == 24)
				levelup_array = new [] { 1, 57, 0, 0 };
			else if(Stuff.player_level == 25)
				levelup_array = new [] { 1, 43, 0, 0 };
			else if(Stuff.player_level == 26)
				levelup_array = new [] { 1, 18, 0, 0 };
			else if(Stuff.player_level == 27)
				levelup_array = new [] { 1, 69, 0, 0 };
			else if(Stuff.player_level == 28)
				levelup_array = new [] { 1, 58, 0, 0 };
			else if(Stuff.player_level == 29)
				levelup_array = new [] { 1, 70, 0, 0 };
			else if(Stuff.player_level == 30)
				levelup_array = new [] { 1, 44, 0, 0 };
			else
					levelup_array = new int[4];
		}else{
			// Alternate table used when Stuff.new_pricing is false. Here more levels carry two or
			// three unlocks; level 9, for example, lists three (5, 40, 53) where the other table
			// lists two.
			if(Stuff.player_level == 1 || Stuff.player_level == 2)
				levelup_array = new [] { 2, 28, 37, 0 };
			else if(Stuff.player_level == 3)
				levelup_array = new [] { 3, 29, 63, 49 };
			else if(Stuff.player_level == 4)
				levelup_array = new [] { 3, 3, 38, 50 };
			else if(Stuff.player_level == 5)
				levelup_array = new [] { 3, 4, 64, 51 };
			else if(Stuff.player_level == 6)
				levelup_array = new [] { 2, 9, 39, 0 };
			else if(Stuff.player_level == 7)
				levelup_array = new [] { 2, 10, 52, 0 };
			else if(Stuff.player_level == 8)
				levelup_array = new [] { 2, 30, 65, 0 };
			else if(Stuff.player_level == 9)
				levelup_array = new [] { 3, 5, 40, 53 };
			else if(Stuff.player_level == 10)
				levelup_array = new [] { 2, 11, 66, 0 };
			else if(Stuff.player_level == 11)
				levelup_array = new [] { 2, 12, 54, 0 };
			else if(Stuff.player_level == 12)
				levelup_array = new [] { 2, 16, 67, 0 };
			else if(Stuff.player_level == 13)
				levelup_array = new [] { 1, 41, 0, 0 };
			else if(Stuff.player_level == 14)
				levelup_array = new [] { 1, 6, 0, 0 };
			else if(Stuff.player_level == 15)
				levelup_array = new [] { 2, 68, 40, 0 };
			else if(Stuff.player_level == 16)
				levelup_array = new [] { 1, 31, 0, 0 };
			else if(Stuff.player_level == 17)
				levelup_array = new [] { 1, 42, 0, 0 };
			else if(Stuff.player_level == 18)
				levelup_array = new [] { 1, 17, 0, 0 };
			else if(Stuff.player_level == 19)
				levelup_array = new [] { 2, 69, 56, 0 };
			else if(Stuff.player_level == 20)
				levelup_array = new [] { 1, 13, 0, 0 };
			else if(Stuff.player_level == 21)
				levelup_array = new [] { 1, 43, 0, 0 };
			else if(Stuff.player_level == 22)
				levelup_array = new [] { 1, 14, 0, 0 };
			else if(Stuff.player_level == 23)
				levelup_array = new [] { 2, 70, 57, 0 };
			else if(Stuff.player_level == 24)
				levelup_array = new [] { 1, 32, 0, 0 };
			else if(Stuff.player_level == 25)
				levelup_array = new [] { 1, 44, 0, 0 };
			else if(Stuff.player_level == 26)
				levelup_array = new [] { 1, 18, 0, 0 };
			else if(Stuff.player_level == 27)
				levelup_array = new [] { 2, 71, 58, 0 };
			else if(Stuff.player_level == 28)
				levelup_array = new [] { 1, 19, 0, 0 };
			else if(Stuff.player_level == 29)
				levelup_array = new [] { 1, 45, 0, 0 };
			else if(Stuff.player_level == 30)
				levelup_array = new [] { 1, 21, 0, 0 };
			else
					levelup_array = new int[4];
		}
		
		// Only counts 1, 2 and 3 change the buttons. A count of 0 from the fallback table matches
		// no branch, so each button keeps whatever active state and position it already had. Only
		// the x position depends on the count; y stays at -30.
		if(levelup_array[0] == 1){
			button1.SetActive(true);
			button2.SetActive(false);
			button3.SetActive(false);
			button1.transform.localPosition = new Vector3(0,-30,0);
		}else if(levelup_array[0] == 2){
			button1.SetActive(true);
			button2.SetActive(true);
			button3.SetActive(false);
			// Two buttons sit at x -210 and 236; three spread to -330, 45 and 370, while one is
			// centred at 0.
			button1.transform.localPosition = new Vector3(-210,-30,0);
			button2.transform.localPosition = new Vector3(236,-30,0);
		}else if(levelup_array[0] == 3){
			button1.SetActive(true);
			button2.SetActive(true);
			button3.SetActive(true);
			button1.transform.localPosition = new Vector3(-330,-30,0);
			button2.transform.localPosition = new Vector3(45,-30,0);
			button3.transform.localPosition = new Vector3(370,-30,0);
		}
		    
		// Each slot's ID range picks its sprite source. IDs 1–35 index itemDB.sprite and use the
		// weapon sizing; 36–48 become "arm" plus (ID − 35), 49–61 "hel" plus (ID − 48), and 62–74
		// "sho" plus (ID − 61). For example, 38 gives "arm3", 50 gives "hel2" and 63 gives "sho2".
		// IDs of 75 or more match no range and leave the sprite unchanged.
		if(levelup_array[1] > 0){
			// The inner ranges don't overlap, so at most one branch runs per slot even though they
			// are separate ifs.
			if(levelup_array[1] > 0 && levelup_array[1] < 36){
				button1_sprite.spriteName = itemDB.sprite[levelup_array[1]];
				ResizeSprite_Weapons("button1",levelup_array[1]);
			}if(levelup_array[1] >= 36 && levelup_array[1] < 49){
				// Numbering restarts at 1 in each group, so ID 36 becomes "arm1".
				button1_sprite.spriteName = RuntimeServices.op_Addition("arm",(levelup_array[1]-35));
				ResizeSprite("button1",button1_sprite.spriteName);
			}if(levelup_array[1] >= 49 && levelup_array[1] < 62){
				button1_sprite.spriteName = RuntimeServices.op_Addition("hel", (levelup_array[1]-48));
				ResizeSprite("button1",button1_sprite.spriteName);
			}if(levelup_array[1] >= 62 && levelup_array[1] < 75){
				button1_sprite.spriteName = RuntimeServices.op_Addition("sho", (levelup_array[1]-61));
				ResizeSprite("button1",button1_sprite.spriteName);
			}
		}if(levelup_array[2] > 0){
			if(levelup_array[2] > 0 && levelup_array[2] < 36){
				button2_sprite.spriteName = itemDB.sprite[levelup_array[2]];
				ResizeSprite_Weapons("button2",levelup_array[2]);
			}if(levelup_array[2] >= 36 && levelup_array[2] < 49){
				button2_sprite.spriteName = RuntimeServices.op_Addition("arm",(levelup_array[2]-35));
				ResizeSprite("button2",button2_sprite.spriteName);
			}if(levelup_array[2] >= 49 && levelup_array[2] < 62){
				button2_sprite.spriteName = RuntimeServices.op_Addition("hel", (levelup_array[2]-48));
				ResizeSprite("button2",button2_sprite.spriteName);
			}if(levelup_array[2] >= 62 && levelup_array[2] < 75){
				button2_sprite.spriteName = RuntimeServices.op_Addition("sho", (levelup_array[2]-61));
				ResizeSprite("button2",button2_sprite.spriteName);
			}
		}if(levelup_array[3] > 0){
			if(levelup_array[3] > 0 && levelup_array[3] < 36){
				button3_sprite.spriteName = itemDB.sprite[levelup_array[3]];
				ResizeSprite_Weapons("button3",levelup_array[3]);
			}if(levelup_array[3] >= 36 && levelup_array[3] < 49){
				button3_sprite.spriteName = RuntimeServices.op_Addition("arm",(levelup_array[3]-35));
				ResizeSprite("button3",button3_sprite.spriteName);
			}if(levelup_array[3] >= 49 && levelup_array[3] < 62){
				button3_sprite.spriteName = RuntimeServices.op_Addition("hel", (levelup_array[3]-48));
				ResizeSprite("button3",button3_sprite.spriteName);
			}if(levelup_array[3] >= 62 && levelup_array[3] < 75){
				button3_sprite.spriteName = RuntimeServices.op_Addition("sho", (levelup_array[3]-61));
				ResizeSprite("button3",button3_sprite.spriteName);
			}
		}
	}


	/// <summary>
	/// Sizes a weapon picture on the named button. The name must be "button1", "button2" or
	/// "button3"; any other string leaves picturetrans and backgroundtrans pointing at the previous
	/// button's objects, or at their inspector values on the first call.
	/// </summary>
	public virtual void ResizeSprite_Weapons (string button, int gun_ID)
	{
		if(button == "button1"){
			picturetrans = button1_sprite_obj;
			backgroundtrans = button1_background;
		}
		
		if(button == "button2"){
			picturetrans = button2_sprite_obj;
			backgroundtrans = button2_background;
		}
		
		if(button == "button3"){
			picturetrans = button3_sprite_obj;
			backgroundtrans = button3_background;
		}


		
		// Assigning a Vector2 to localScale converts it with z set to 0, so both scales end up
		// flat in z. Every weapon background gets the same 400×250 box; only the picture varies by
		// ID.
		backgroundtrans.transform.localScale = new Vector2(400,250);
		// IDs with no entry here (23–26, 34 and 35) keep the picture's current scale, which still
		// gets the 0.8 factor at the end.
		if(gun_ID == 1) picturetrans.transform.localScale = new Vector2(197,130);
		else if(gun_ID == 2) picturetrans.transform.localScale = new Vector2(286,140);
		else if(gun_ID == 3) picturetrans.transform.localScale = new Vector2(340,94);
		else if(gun_ID == 4) picturetrans.transform.localScale = new Vector2(307,136);
		else if(gun_ID == 5) picturetrans.transform.localScale = new Vector2(323,140);
		else if(gun_ID == 6) picturetrans.transform.localScale = new Vector2(380,140);
		else if(gun_ID == 7) picturetrans.transform.localScale = new Vector2(400,134);
		else if(gun_ID == 8) picturetrans.transform.localScale = new Vector2(500,110);
		else if(gun_ID == 9) picturetrans.transform.localScale = new Vector2(470,90);
		else if(gun_ID == 10) picturetrans.transform.localScale = new Vector2(450,133);
		else if(gun_ID == 11) picturetrans.transform.localScale = new Vector2(400,172);
		else if(gun_ID == 12) picturetrans.transform.localScale = new Vector2(430,153);
		else if(gun_ID == 13) picturetrans.transform.localScale = new Vector2(500,111);
		else if(gun_ID == 14) picturetrans.transform.localScale = new Vector2(480,123);
		else if(gun_ID == 15) picturetrans.transform.localScale = new Vector2(470,191);
		else if(gun_ID == 16) picturetrans.transform.localScale = new Vector2(480,141);
		else if(gun_ID == 17) picturetrans.transform.localScale = new Vector2(500,144);
		else if(gun_ID == 18) picturetrans.transform.localScale = new Vector2(500,195);
		else if(gun_ID == 19) picturetrans.transform.localScale = new Vector2(525,152);
		else if(gun_ID == 20) picturetrans.transform.localScale = new Vector2(500,246);
		else if(gun_ID == 21) picturetrans.transform.localScale = new Vector2(520,196);
		else if(gun_ID == 22) picturetrans.transform.localScale = new Vector2(480,235);
		else if(gun_ID == 27) picturetrans.transform.localScale = new Vector2(59,320);
		else if(gun_ID == 28) picturetrans.transform.localScale = new Vector2(60,255);
		else if(gun_ID == 29) picturetrans.transform.localScale = new Vector2(38,350);
		else if(gun_ID == 30) picturetrans.transform.localScale = new Vector2(125,333);
		else if(gun_ID == 31) picturetrans.transform.localScale = new Vector2(50,440);
		else if(gun_ID == 32) picturetrans.transform.localScale = new Vector2(53,520);
		else if(gun_ID == 33) picturetrans.transform.localScale = new Vector2(98,530);

		// IDs 27 and above are turned to 77 degrees about z, and the rest are set back to 0. This
		// keeps a picture reused from a tilted item from keeping its tilt.
		if(gun_ID < 27){
			int flat_z = 0;
			Vector3 flat_angles = picturetrans.transform.localEulerAngles;
			flat_angles.z = flat_z;
			picturetrans.transform.localEulerAngles = flat_angles;
		}else{
			int tilted_z = 77;
			Vector3 tilted_angles = picturetrans.transform.localEulerAngles;
			tilted_angles.z = tilted_z;
			picturetrans.transform.localEulerAngles = tilted_angles;
		}

		// The table holds full-size values and this scales them by 0.8. For example, ID 28 goes
		// from 60×255 to 48×204, tilted 77 degrees.
		picturetrans.transform.localScale = picturetrans.transform.localScale*0.8f;
	}

	/// <summary>
	/// Sizes a sprite chosen by name for the named button, using the same button lookup and shared
	/// fields as ResizeSprite_Weapons; the background is fixed at 300×360.
	/// </summary>
	public virtual void ResizeSprite (string button, string spritename)
	{
		if(button == "button1"){
			picturetrans = button1_sprite_obj;
			backgroundtrans = button1_background;
		}
		
		if(button == "button2"){
			picturetrans = button2_sprite_obj;
			backgroundtrans = button2_background;
		}
		
		if(button == "button3"){
			picturetrans = button3_sprite_obj;
			backgroundtrans = button3_background;
		}

		backgroundtrans.transform.localScale = new Vector2(300,360);
		// Matching is by exact sprite name; a name not listed, such as "arm12", keeps the
		// picture's current scale before the 0.8 factor.
		if(spritename == "arm1") picturetrans.transform.localScale = new Vector2(232,360);
		else if(spritename == "arm2") picturetrans.transform.localScale = new Vector2(232,360);
		else if(spritename == "arm3") picturetrans.transform.localScale = new Vector2(259,360);
		else if(spritename == "arm4") picturetrans.transform.localScale = new Vector2(259,360);
		else if(spritename == "arm5") picturetrans.transform.localScale = new Vector2(350,350);
		else if(spritename == "arm6") picturetrans.transform.localScale = new Vector2(350,317);
		else if(spritename == "arm7") picturetrans.transform.localScale = new Vector2(343,355);
		else if(spritename == "arm8") picturetrans.transform.localScale = new Vector2(307,360);
		else if(spritename == "arm9") picturetrans.transform.localScale = new Vector2(307,360);
		else if(spritename == "arm10") picturetrans.transform.localScale = new Vector2(316,360);
		else if(spritename == "arm11") picturetrans.transform.localScale = new Vector2(307,360);
		
		else if(spritename == "hel1") picturetrans.transform.localScale = new Vector2(320,162);
		else if(spritename == "hel2") picturetrans.transform.localScale = new Vector2(300,184);
		else if(spritename == "hel3") picturetrans.transform.localScale = new Vector2(316,185);
		else if(spritename == "hel4") picturetrans.transform.localScale = new Vector2(222,318);
		else if(spritename == "hel5") picturetrans.transform.localScale = new Vector2(222,318);
		else if(spritename == "hel6") picturetrans.transform.localScale = new Vector2(222,318);
		else if(spritename == "hel7") picturetrans.transform.localScale = new Vector2(320,262);
		else if(spritename == "hel8") picturetrans.transform.localScale = new Vector2(233,320);
		else if(spritename == "hel9") picturetrans.transform.localScale = new Vector2(246,320);
		else if(spritename == "hel10") picturetrans.transform.localScale = new Vector2(240,320);
		else if(spritename == "hel11") picturetrans.transform.localScale = new Vector2(240,320);
		
		else if(spritename == "sho1") picturetrans.transform.localScale = new Vector2(302,150);
		else if(spritename == "sho2") picturetrans.transform.localScale = new Vector2(302,175);
		else if(spritename == "sho3") picturetrans.transform.localScale = new Vector2(308,150);
		else if(spritename == "sho4") picturetrans.transform.localScale = new Vector2(302,230);
		else if(spritename == "sho5") picturetrans.transform.localScale = new Vector2(302,148);
		else if(spritename == "sho6") picturetrans.transform.localScale = new Vector2(302,294);
		else if(spritename == "sho7") picturetrans.transform.localScale = new Vector2(315,286);
		else if(spritename == "sho8") picturetrans.transform.localScale = new Vector2(310,310);
		else if(spritename == "sho9") picturetrans.transform.localScale = new Vector2(310,310);
		else if(spritename == "sho10") picturetrans.transform.localScale = new Vector2(320,344);
		else if(spritename == "sho11") picturetrans.transform.localScale = new Vector2(310,310);

		// Always resets the z rotation to 0, undoing the 77-degree tilt a weapon may have left on
		// the same picture object.
		int flat_z = 0;
		Vector3 flat_angles = picturetrans.transform.localEulerAngles;
		flat_angles.z = flat_z;
		picturetrans.transform.localEulerAngles = flat_angles;

		// Example: "hel2" is set to 300×184 and ends at 240×147.2.
		picturetrans.transform.localScale = picturetrans.transform.localScale*0.8f;
	}

	public virtual void Main ()
	{	
	}
}
