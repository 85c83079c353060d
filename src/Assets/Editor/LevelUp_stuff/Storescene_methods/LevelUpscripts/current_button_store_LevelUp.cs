/*
 * Drives one store button in the level-up screen by using the name of the button's item sprite as
 * its only key. A repeating poll points the button's open animation at either the guns store or
 * the armor store. A click records navigation state in the static Stuff fields, then scrolls the
 * matching category list so the item's row is in view. The scroll moves the list's transform,
 * shifts its clip range the opposite way and sets its SpringPanel target, all by the same table of
 * values. Categories are told apart only by exact sprite-name matches, so a name missing from both
 * the poll list and the scroll branches still goes to the armor store but scrolls nothing.
 */
using System;
using UnityEngine;
[System.Serializable]
public class current_button_store_LevelUp : MonoBehaviour
{ 

	/// <summary>
	/// Its spriteName is read by both FindButtonCategory and Show_LevelUp_Item. The value "blank"
	/// leaves the animation target unchanged. Any other name that matches no branch below gets the
	/// armor animation and no scroll.
	/// </summary>
	public UISprite itemsprite;
	/// <summary>
	/// Assigned as UIbutton_anim.target when the sprite name is in the gun and melee list.
	/// </summary>
	public Animation store_guns;
	/// <summary>
	/// Assigned as UIbutton_anim.target for every non-blank sprite name outside the gun and melee
	/// list, including unrecognised names.
	/// </summary>
	public Animation store_armor;
	/// <summary>
	/// Whatever target the Inspector sets is overwritten by the poll as soon as itemsprite holds a
	/// non-blank name.
	/// </summary>
	public UIButtonPlayAnimation_ZO UIbutton_anim;
	/// <summary>
	/// Each category has three references: the list Transform whose local y is set, the UIPanel
	/// whose clipRange y is shifted the other way, and the SpringPanel whose target y is set to the
	/// same value. A click touches only the three references of one category.
	/// </summary>
	public Transform smallguns_panel;
	public UIPanel smallguns_panel_clipping;
	public SpringPanel smallguns_panel_spring;
	/// <summary>
	/// The long-gun list has eight rows (LG_A to LG_H), running from y -12.5 to 1107.5.
	/// </summary>
	public Transform longguns_panel;
	public UIPanel longguns_panel_clipping;
	public SpringPanel longguns_panel_spring;
	/// <summary>
	/// The heavy-gun list has seven rows (HG_A to HG_G), running from y -12.5 to 947.5.
	/// </summary>
	public Transform heavyguns_panel;
	public UIPanel heavyguns_panel_clipping;
	public SpringPanel heavyguns_panel_spring;
	/// <summary>
	/// The melee list has seven rows (mel1 to mel7), running from y -12.5 to 947.5.
	/// </summary>
	public Transform melee_panel;
	public UIPanel melee_panel_clipping;
	public SpringPanel melee_panel_spring;
	/// <summary>
	/// The armor list has eleven rows (arm1 to arm11), running from y -12.5 to 1587.5.
	/// </summary>
	public Transform armor_panel;
	public UIPanel armor_panel_clipping;
	public SpringPanel armor_panel_spring;
	/// <summary>
	/// The helmet list has eleven rows (hel1 to hel11), with the same ladder as armor.
	/// </summary>
	public Transform helmets_panel;
	public UIPanel helmets_panel_clipping;
	public SpringPanel helmets_panel_spring;
	/// <summary>
	/// The shoe list has eleven rows (sho1 to sho11), with the same ladder as armor and helmets.
	/// </summary>
	public Transform shoes_panel;
	public UIPanel shoes_panel_clipping;
	public SpringPanel shoes_panel_spring;
	

	/// <summary>
	/// Starts polling instead of checking the sprite once, so a sprite name assigned after Start
	/// still reaches the animation target within about 0.1 seconds. Nothing in this class calls
	/// CancelInvoke, so the poll keeps running after a match.
	/// </summary>
	public virtual void Start (){
	// Unity finds the method by this string, so renaming FindButtonCategory without changing the
	// string stops the poll without a compile error. A delay of 0 makes the first check happen
	// right away.
	InvokeRepeating("FindButtonCategory",0,0.1f);
	}

	/// <summary>
	/// Picks the animation the button plays by testing the sprite name against a fixed list. Each
	/// call overwrites UIbutton_anim.target from scratch, so the target follows the current sprite
	/// rather than the first one seen.
	/// </summary>
	public virtual void FindButtonCategory (){
		// An empty slot shown as "blank" is skipped, so the target keeps whatever value it had
		// from an earlier poll or from the Inspector.
		if(itemsprite.spriteName != "blank"){
		// There are 28 names in total: six small guns starting at SG_B, eight long guns, seven
		// heavy guns and seven melee. For example, "LG_C_sniper" selects store_guns. "arm3",
		// "hel1" and "sho9" are not listed, so they fall to store_armor, as does any misspelt gun
		// name.
		if( itemsprite.spriteName == "SG_B_atk9" || itemsprite.spriteName == "SG_C_shortshot" || itemsprite.spriteName  == "SG_D_x30sabre" || itemsprite.spriteName  == "SG_E_mg809" || itemsprite.spriteName  == "SG_F_omega" || itemsprite.spriteName  == "SG_G_subrailgun" ||
		    itemsprite.spriteName  == "LG_A_rifle" || itemsprite.spriteName  == "LG_B_shotgun" || itemsprite.spriteName  == "LG_C_sniper" || itemsprite.spriteName  == "LG_D_burst" || itemsprite.spriteName  == "LG_E_mk57" || itemsprite.spriteName  == "LG_F_sniper50" || itemsprite.spriteName  == "LG_G_energy" || itemsprite.spriteName  == "LG_H_phoenix" ||
		    itemsprite.spriteName  == "HG_A_autoshotgun" || itemsprite.spriteName  == "HG_B_m10" || itemsprite.spriteName  == "HG_C_chain" || itemsprite.spriteName  == "HG_D_railsniper" || itemsprite.spriteName  == "HG_E_chain" || itemsprite.spriteName  == "HG_F_grenade" || itemsprite.spriteName  == "HG_G_rocket" ||
		    itemsprite.spriteName  == "mel1" || itemsprite.spriteName  == "mel2" || itemsprite.spriteName  == "mel3" || itemsprite.spriteName  == "mel4" || itemsprite.spriteName  == "mel5" || itemsprite.spriteName  == "mel6" || itemsprite.spriteName  == "mel7" )
		UIbutton_anim.target= store_guns;
		else
		UIbutton_anim.target= store_armor;
		}
	}

	/// <summary>
	/// Called by NGUI when the button is clicked. The three Stuff fields are written before the
	/// scroll and whatever the sprite name is, so the back-button state changes even when no scroll
	/// branch matches.
	/// </summary>
	public virtual void OnClick (){
	Stuff.switched_button = true;
	// Stores the name of the level-up panel for the shared back button. back_button_set is cleared
	// at the same time, so the back button will be set up again from this value.
	Stuff.store_back_button = "Panel_levelup";
	Stuff.back_button_set =false;
	Show_LevelUp_Item ();

}

	/// <summary>
	/// Scrolls one category list to the row of the clicked item. For row index n within a category
	/// (0 for the first name), the panel y is -12.5 + 160n and the clip y is -60 - 160n. Example
	/// for SG_D_x30sabre, n = 2: y = 307.5 and clip = -380. Their sum is -72.5 for every row, so
	/// the clip window stays fixed relative to the panel's parent while the content moves. Only the
	/// y parts change; x, z and the clip size are kept. The else-if chain means at most one branch
	/// runs.
	/// </summary>
	public virtual void Show_LevelUp_Item (){
		// SG_B_atk9 is row 0 of the small-gun list: y -12.5, clip -60.
		if(itemsprite.spriteName == "SG_B_atk9"){
		// Tells other code which category tab is active; each category writes its own "buttontop_"
		// string.
		Stuff.current_button ="buttontop_smallguns";
		float yposition = -12.5f;
		// localPosition returns a copy of the Vector3, so the code edits a local copy and writes
		// it back. Assigning to .y on the property directly would not compile.
		Vector3 yposition_local = smallguns_panel.localPosition;
		yposition_local.y = yposition;
		smallguns_panel.localPosition = yposition_local;
		// The clip offset is an int that is widened to float when stored into the Vector4. The
		// offsets are whole numbers, so nothing is lost.
		int panelclippingpos = -60;
		// NGUI's clipRange holds the clip centre in x and y and its size in z and w. Only the
		// centre y is replaced, so the visible height stays the same.
		Vector4 panelclippingpos_local = smallguns_panel_clipping.clipRange;
		panelclippingpos_local.y = panelclippingpos;
		smallguns_panel_clipping.clipRange = panelclippingpos_local;
		// SpringPanel moves the panel toward its target while it is enabled. Setting the target to
		// the same y the transform was just given stops a running spring from pulling the list
		// back to an older spot. target is a field, so its y can be assigned in place.
		smallguns_panel_spring.target.y = -12.5f;

	}
		else if(itemsprite.spriteName == "SG_C_shortshot"){
		Stuff.current_button ="buttontop_smallguns";
		float yposition2 = 147.5f;
		Vector3 yposition2_local = smallguns_panel.localPosition;
		yposition2_local.y = yposition2;
		smallguns_panel.localPosition = yposition2_local;
		int panelclippingpos2 = -220;
		Vector4 panelclippingpos2_local = smallguns_panel_clipping.clipRange;
		panelclippingpos2_local.y = panelclippingpos2;
		smallguns_panel_clipping.clipRange = panelclippingpos2_local;
		smallguns_panel_spring.target.y = 147.5f;
	}
	else if(itemsprite.spriteName == "SG_D_x30sabre"){
		Stuff.current_button ="buttontop_smallguns";
		float yposition3 = 307.5f;
		Vector3 yposition3_local = smallguns_panel.localPosition;
		yposition3_local.y = yposition3;
		smallguns_panel.localPosition = yposition3_local;
		int panelclippingpos3 = -380;
		Vector4 panelclippingpos3_local = smallguns_panel_clipping.clipRange;
		panelclippingpos3_local.y = panelclippingpos3;
		smallguns_panel_clipping.clipRange = panelclippingpos3_local;
		smallguns_panel_spring.target.y = 307.5f;
	}
	else if(itemsprite.spriteName == "SG_E_mg809"){
		Stuff.current_button ="buttontop_smallguns";
		float yposition4 = 467.5f;
		Vector3 yposition4_local = smallguns_panel.localPosition;
		yposition4_local.y = yposition4;
		smallguns_panel.localPosition = yposition4_local;
		int panelclippingpos4 = -540;
		Vector4 panelclippingpos4_local = smallguns_panel_clipping.clipRange;
		panelclippingpos4_local.y = panelclippingpos4;
		smallguns_panel_clipping.clipRange = panelclippingpos4_local;
		smallguns_panel_spring.target.y = 467.5f;
	}
		else if(itemsprite.spriteName == "SG_F_omega"){
		Stuff.current_button ="buttontop_smallguns";
		float yposition5 = 627.5f;
		Vector3 yposition5_local = smallguns_panel.localPosition;
		yposition5_local.y = yposition5;
		smallguns_panel.localPosition = yposition5_local;
		int panelclippingpos5 = -700;
		Vector4 panelclippingpos5_local = smallguns_panel_clipping.clipRange;
		panelclippingpos5_local.y = panelclippingpos5;
		smallguns_panel_clipping.clipRange = panelclippingpos5_local;
		smallguns_panel_spring.target.y = 627.5f;
	}
		else if(itemsprite.spriteName == "SG_G_subrailgun"){
		Stuff.current_button ="buttontop_smallguns";
		float yposition6 = 787.5f;
		Vector3 yposition6_local = smallguns_panel.localPosition;
		yposition6_local.y = yposition6;
		smallguns_panel.localPosition = yposition6_local;
		int panelclippingpos6 = -860;
		Vector4 panelclippingpos6_local = smallguns_panel_clipping.clipRange;
		panelclippingpos6_local.y = panelclippingpos6;
		smallguns_panel_clipping.clipRange = panelclippingpos6_local;
		smallguns_panel_spring.target.y = 787.5f;
	}


		else if(itemsprite.spriteName == "LG_A_rifle"){
		Stuff.current_button ="buttontop_longguns";
		float yposition7 = -12.5f;
		Vector3 yposition7_local = longguns_panel.localPosition;
		yposition7_local.y = yposition7;
		longguns_panel.localPosition = yposition7_local;
		int panelclippingpos7 = -60;
		Vector4 panelclippingpos7_local = longguns_panel_clipping.clipRange;
		panelclippingpos7_local.y = panelclippingpos7;
		longguns_panel_clipping.clipRange = panelclippingpos7_local;
		longguns_panel_spring.target.y = -12.5f;
	}
		else if(itemsprite.spriteName == "LG_B_shotgun"){
		Stuff.current_button ="buttontop_longguns";
		float yposition8 = 147.5f;
		Vector3 yposition8_local = longguns_panel.localPosition;
		yposition8_local.y = yposition8;
		longguns_panel.localPosition = yposition8_local;
		int panelclippingpos8 = -220;
		Vector4 panelclippingpos8_local = longguns_panel_clipping.clipRange;
		panelclippingpos8_local.y = panelclippingpos8;
		longguns_panel_clipping.clipRange = panelclippingpos8_local;
		longguns_panel_spring.target.y = 147.5f;
	}
		else if(itemsprite.spriteName == "LG_C_sniper"){
		Stuff.current_button ="buttontop_longguns";
		float yposition9 = 307.5f;
		Vector3 yposition9_local = longguns_panel.localPosition;
		yposition9_local.y = yposition9;
		longguns_panel.localPosition = yposition9_local;
		int panelclippingpos9 = -380;
		Vector4 panelclippingpos9_local = longguns_panel_clipping.clipRange;
		panelclippingpos9_local.y = panelclippingpos9;
		longguns_panel_clipping.clipRange = panelclippingpos9_local;
		longguns_panel_spring.target.y = 307.5f;
	}
		else if(itemsprite.spriteName == "LG_D_burst"){
		Stuff.current_button ="buttontop_longguns";
		float yposition10 = 467.5f;
		Vector3 yposition10_local = longguns_panel.localPosition;
		yposition10_local.y = yposition10;
		longguns_panel.localPosition = yposition10_local;
		int panelclippingpos10 = -540;
		Vector4 panelclippingpos10_local = longguns_panel_clipping.clipRange;
		panelclippingpos10_local.y = panelclippingpos10;
		longguns_panel_clipping.clipRange = panelclippingpos10_local;
		longguns_panel_spring.target.y = 467.5f;
	}
		else if(itemsprite.spriteName == "LG_E_mk57"){
		Stuff.current_button ="buttontop_longguns";
		float yposition11 = 627.5f;
		Vector3 yposition11_local = longguns_panel.localPosition;
		yposition11_local.y = yposition11;
		longguns_panel.localPosition = yposition11_local;
		int panelclippingpos11 = -700;
		Vector4 panelclippingpos11_local = longguns_panel_clipping.clipRange;
		panelclippingpos11_local.y = panelclippingpos11;
		longguns_panel_clipping.clipRange = panelclippingpos11_local;
		longguns_panel_spring.target.y = 627.5f;
	}
		else if(itemsprite.spriteName == "LG_F_sniper50"){
		Stuff.current_button ="buttontop_longguns";
		float yposition12 = 787.5f;
		Vector3 yposition12_local = longguns_panel.localPosition;
		yposition12_local.y = yposition12;
		longguns_panel.localPosition = yposition12_local;
		int panelclippingpos12 = -860;
		Vector4 panelclippingpos12_local = longguns_panel_clipping.clipRange;
		panelclippingpos12_local.y = panelclippingpos12;
		longguns_panel_clipping.clipRange = panelclippingpos12_local;
		longguns_panel_spring.target.y = 787.5f;
	}
		else if(itemsprite.spriteName == "LG_G_energy"){
		Stuff.current_button ="buttontop_longguns";
		float yposition13 = 947.5f;
		Vector3 yposition13_local = longguns_panel.localPosition;
		yposition13_local.y = yposition13;
		longguns_panel.localPosition = yposition13_local;
		int panelclippingpos13 = -1020;
		Vector4 panelclippingpos13_local = longguns_panel_clipping.clipRange;
		panelclippingpos13_local.y = panelclippingpos13;
		longguns_panel_clipping.clipRange = panelclippingpos13_local;
		longguns_panel_spring.target.y = 947.5f;
	}
		else if(itemsprite.spriteName == "LG_H_phoenix"){
		Stuff.current_button ="buttontop_longguns";
		float yposition14 = 1107.5f;
		Vector3 yposition14_local = longguns_panel.localPosition;
		yposition14_local.y = yposition14;
		longguns_panel.localPosition = yposition14_local;
		int panelclippingpos14 = -1180;
		Vector4 panelclippingpos14_local = longguns_panel_clipping.clipRange;
		panelclippingpos14_local.y = panelclippingpos14;
		longguns_panel_clipping.clipRange = panelclippingpos14_local;
		longguns_panel_spring.target.y = 1107.5f;
	}



		

		else if(itemsprite.spriteName == "HG_A_autoshotgun"){
		Stuff.current_button ="buttontop_heavyguns";
		float yposition15 = -12.5f;
		Vector3 yposition15_local = heavyguns_panel.localPosition;
		yposition15_local.y = yposition15;
		heavyguns_panel.localPosition = yposition15_local;
		int panelclippingpos15 = -60;
		Vector4 panelclippingpos15_local = heavyguns_panel_clipping.clipRange;
		panelclippingpos15_local.y = panelclippingpos15;
		heavyguns_panel_clipping.clipRange = panelclippingpos15_local;
		heavyguns_panel_spring.target.y = -12.5f;
	}
		else if(itemsprite.spriteName == "HG_B_m10"){
		Stuff.current_button ="buttontop_heavyguns";
		float yposition16 = 147.5f;
		Vector3 yposition16_local = heavyguns_panel.localPosition;
		yposition16_local.y = yposition16;
		heavyguns_panel.localPosition = yposition16_local;
		int panelclippingpos16 = -220;
		Vector4 panelclippingpos16_local = heavyguns_panel_clipping.clipRange;
		panelclippingpos16_local.y = panelclippingpos16;
		heavyguns_panel_clipping.clipRange = panelclippingpos16_local;
		heavyguns_panel_spring.target.y = 147.5f;
	}
		else if(itemsprite.spriteName == "HG_C_chain"){
		Stuff.current_button ="buttontop_heavyguns";
		float yposition17 = 307.5f;
		Vector3 yposition17_local = heavyguns_panel.localPosition;
		yposition17_local.y = yposition17;
		heavyguns_panel.localPosition = yposition17_local;
		int panelclippingpos17 = -380;
		Vector4 panelclippingpos17_local = heavyguns_panel_clipping.clipRange;
		panelclippingpos17_local.y = panelclippingpos17;
		heavyguns_panel_clipping.clipRange = panelclippingpos17_local;
		heavyguns_panel_spring.target.y = 307.5f;
	}
		else if(itemsprite.spriteName == "HG_D_railsniper"){
		Stuff.current_button ="buttontop_heavyguns";
		float yposition18 = 467.5f;
		Vector3 yposition18_local = heavyguns_panel.localPosition;
		yposition18_local.y = yposition18;
		heavyguns_panel.localPosition = yposition18_local;
		int panelclippingpos18 = -540;
		Vector4 panelclippingpos18_local = heavyguns_panel_clipping.clipRange;
		panelclippingpos18_local.y = panelclippingpos18;
		heavyguns_panel_clipping.clipRange = panelclippingpos18_local;
		heavyguns_panel_spring.target.y = 467.5f;
	}
		else if(itemsprite.spriteName == "HG_E_chain"){
		Stuff.current_button ="buttontop_heavyguns";
		float yposition19 = 627.5f;
		Vector3 yposition19_local = heavyguns_panel.localPosition;
		yposition19_local.y = yposition19;
		heavyguns_panel.localPosition = yposition19_local;
		int panelclippingpos19 = -700;
		Vector4 panelclippingpos19_local = heavyguns_panel_clipping.clipRange;
		panelclippingpos19_local.y = panelclippingpos19;
		heavyguns_panel_clipping.clipRange = panelclippingpos19_local;
		heavyguns_panel_spring.target.y = 627.5f;
	}
		else if(itemsprite.spriteName == "HG_F_grenade"){
		Stuff.current_button ="buttontop_heavyguns";
		float yposition20 = 787.5f;
		Vector3 yposition20_local = heavyguns_panel.localPosition;
		yposition20_local.y = yposition20;
		heavyguns_panel.localPosition = yposition20_local;
		int panelclippingpos20 = -860;
		Vector4 panelclippingpos20_local = heavyguns_panel_clipping.clipRange;
		panelclippingpos20_local.y = panelclippingpos20;
		heavyguns_panel_clipping.clipRange = panelclippingpos20_local;
		heavyguns_panel_spring.target.y = 787.5f;
	}
		else if(itemsprite.spriteName == "HG_G_rocket"){
		Stuff.current_button ="buttontop_heavyguns";
		float yposition21 = 947.5f;
		Vector3 yposition21_local = heavyguns_panel.localPosition;
		yposition21_local.y = yposition21;
		heavyguns_panel.localPosition = yposition21_local;
		int panelclippingpos21 = -1020;
		Vector4 panelclippingpos21_local = heavyguns_panel_clipping.clipRange;
		panelclippingpos21_local.y = panelclippingpos21;
		heavyguns_panel_clipping.clipRange = panelclippingpos21_local;
		heavyguns_panel_spring.target.y = 947.5f;
	}

//melee

		else if(itemsprite.spriteName == "mel1"){
		Stuff.current_button ="buttontop_melee";
		float yposition22 = -12.5f;
		Vector3 yposition22_local = melee_panel.localPosition;
		yposition22_local.y = yposition22;
		melee_panel.localPosition = yposition22_local;
		int panelclippingpos22 = -60;
		Vector4 panelclippingpos22_local = melee_panel_clipping.clipRange;
		panelclippingpos22_local.y = panelclippingpos22;
		melee_panel_clipping.clipRange = panelclippingpos22_local;
		melee_panel_spring.target.y = -12.5f;
	}
		else if(itemsprite.spriteName == "mel2"){
		Stuff.current_button ="buttontop_melee";
		float yposition23 = 147.5f;
		Vector3 yposition23_local = melee_panel.localPosition;
		yposition23_local.y = yposition23;
		melee_panel.localPosition = yposition23_local;
		int panelclippingpos23 = -220;
		Vector4 panelclippingpos23_local = melee_panel_clipping.clipRange;
		panelclippingpos23_local.y = panelclippingpos23;
		melee_panel_clipping.clipRange = panelclippingpos23_local;
		melee_panel_spring.target.y = 147.5f;
	}
		else if(itemsprite.spriteName == "mel3"){
		Stuff.current_button ="buttontop_melee";
		float yposition24 = 307.5f;
		Vector3 yposition24_local = melee_panel.localPosition;
		yposition24_local.y = yposition24;
		melee_panel.localPosition = yposition24_local;
		int panelclippingpos24 = -380;
		Vector4 panelclippingpos24_local = melee_panel_clipping.clipRange;
		panelclippingpos24_local.y = panelclippingpos24;
		melee_panel_clipping.clipRange = panelclippingpos24_local;
		melee_panel_spring.target.y = 307.5f;
	}
		else if(itemsprite.spriteName == "mel4"){
		Stuff.current_button ="buttontop_melee";
		float yposition25 = 467.5f;
		Vector3 yposition25_local = melee_panel.localPosition;
		yposition25_local.y = yposition25;
		melee_panel.localPosition = yposition25_local;
		int panelclippingpos25 = -540;
		Vector4 panelclippingpos25_local = melee_panel_clipping.clipRange;
		panelclippingpos25_local.y = panelclippingpos25;
		melee_panel_clipping.clipRange = panelclippingpos25_local;
		melee_panel_spring.target.y = 467.5f;
	}
		else if(itemsprite.spriteName == "mel5"){
		Stuff.current_button ="buttontop_melee";
		float yposition26 = 627.5f;
		Vector3 yposition26_local = melee_panel.localPosition;
		yposition26_local.y = yposition26;
		melee_panel.localPosition = yposition26_local;
		int panelclippingpos26 = -700;
		Vector4 panelclippingpos26_local = melee_panel_clipping.clipRange;
		panelclippingpos26_local.y = panelclippingpos26;
		melee_panel_clipping.clipRange = panelclippingpos26_local;
		melee_panel_spring.target.y = 627.5f;
	}
		else if(itemsprite.spriteName == "mel6"){
		Stuff.current_button ="buttontop_melee";
		float yposition27 = 787.5f;
		Vector3 yposition27_local = melee_panel.localPosition;
		yposition27_local.y = yposition27;
		melee_panel.localPosition = yposition27_local;
		int panelclippingpos27 = -860;
		Vector4 panelclippingpos27_local = melee_panel_clipping.clipRange;
		panelclippingpos27_local.y = panelclippingpos27;
		melee_panel_clipping.clipRange = panelclippingpos27_local;
		melee_panel_spring.target.y = 787.5f;
	}
		else if(itemsprite.spriteName == "mel7"){
		Stuff.current_button ="buttontop_melee";
		float yposition28 = 947.5f;
		Vector3 yposition28_local = melee_panel.localPosition;
		yposition28_local.y = yposition28;
		melee_panel.localPosition = yposition28_local;
		int panelclippingpos28 = -1020;
		Vector4 panelclippingpos28_local = melee_panel_clipping.clipRange;
		panelclippingpos28_local.y = panelclippingpos28;
		melee_panel_clipping.clipRange = panelclippingpos28_local;
		melee_panel_spring.target.y = 947.5f;
	}

		//armor

		else if(itemsprite.spriteName == "arm1"){
		Stuff.current_button ="buttontop_armor";
		float yposition29 = -12.5f;
		Vector3 yposition29_local = armor_panel.localPosition;
		yposition29_local.y = yposition29;
		armor_panel.localPosition = yposition29_local;
		int panelclippingpos29 = -60;
		Vector4 panelclippingpos29_local = armor_panel_clipping.clipRange;
		panelclippingpos29_local.y = panelclippingpos29;
		armor_panel_clipping.clipRange = panelclippingpos29_local;
		armor_panel_spring.target.y = -12.5f;
	}
		else if(itemsprite.spriteName == "arm2"){
		Stuff.current_button ="buttontop_armor";
		float yposition30 = 147.5f;
		Vector3 yposition30_local = armor_panel.localPosition;
		yposition30_local.y = yposition30;
		armor_panel.localPosition = yposition30_local;
		int panelclippingpos30 = -220;
		Vector4 panelclippingpos30_local = armor_panel_clipping.clipRange;
		panelclippingpos30_local.y = panelclippingpos30;
		armor_panel_clipping.clipRange = panelclippingpos30_local;
		armor_panel_spring.target.y = 147.5f;
	}
		else if(itemsprite.spriteName == "arm3"){
		Stuff.current_button ="buttontop_armor";
		float yposition31 = 307.5f;
		Vector3 yposition31_local = armor_panel.localPosition;
		yposition31_local.y = yposition31;
		armor_panel.localPosition = yposition31_local;
		int panelclippingpos31 = -380;
		Vector4 panelclippingpos31_local = armor_panel_clipping.clipRange;
		panelclippingpos31_local.y = panelclippingpos31;
		armor_panel_clipping.clipRange = panelclippingpos31_local;
		armor_panel_spring.target.y = 307.5f;
	}
		else if(itemsprite.spriteName == "arm4"){
		Stuff.current_button ="buttontop_armor";
		float yposition32 = 467.5f;
		Vector3 yposition32_local = armor_panel.localPosition;
		yposition32_local.y = yposition32;
		armor_panel.localPosition = yposition32_local;
		int panelclippingpos32 = -540;
		Vector4 panelclippingpos32_local = armor_panel_clipping.clipRange;
		panelclippingpos32_local.y = panelclippingpos32;
		armor_panel_clipping.clipRange = panelclippingpos32_local;
		armor_panel_spring.target.y = 467.5f;
	}
		else if(itemsprite.spriteName == "arm5"){
		Stuff.current_button ="buttontop_armor";
		float yposition33 = 627.5f;
		Vector3 yposition33_local = armor_panel.localPosition;
		yposition33_local.y = yposition33;
		armor_panel.localPosition = yposition33_local;
		int panelclippingpos33 = -700;
		Vector4 panelclippingpos33_local = armor_panel_clipping.clipRange;
		panelclippingpos33_local.y = panelclippingpos33;
		armor_panel_clipping.clipRange = panelclippingpos33_local;
		armor_panel_spring.target.y = 627.5f;
	}
		else if(itemsprite.spriteName == "arm6"){
		Stuff.current_button ="buttontop_armor";
		float yposition34 = 787.5f;
		Vector3 yposition34_local = armor_panel.localPosition;
		yposition34_local.y = yposition34;
		armor_panel.localPosition = yposition34_local;
		int panelclippingpos34 = -860;
		Vector4 panelclippingpos34_local = armor_panel_clipping.clipRange;
		panelclippingpos34_local.y = panelclippingpos34;
		armor_panel_clipping.clipRange = panelclippingpos34_local;
		armor_panel_spring.target.y = 787.5f;
	}
		else if(itemsprite.spriteName == "arm7"){
		Stuff.current_button ="buttontop_armor";
		float yposition35 = 947.5f;
		Vector3 yposition35_local = armor_panel.localPosition;
		yposition35_local.y = yposition35;
		armor_panel.localPosition = yposition35_local;
		int panelclippingpos35 = -1020;
		Vector4 panelclippingpos35_local = armor_panel_clipping.clipRange;
		panelclippingpos35_local.y = panelclippingpos35;
		armor_panel_clipping.clipRange = panelclippingpos35_local;
		armor_panel_spring.target.y = 947.5f;
	}
		else if(itemsprite.spriteName == "arm8"){
		Stuff.current_button ="buttontop_armor";
		float yposition36 = 1107.5f;
		Vector3 yposition36_local = armor_panel.localPosition;
		yposition36_local.y = yposition36;
		armor_panel.localPosition = yposition36_local;
		int panelclippingpos36 = -1180;
		Vector4 panelclippingpos36_local = armor_panel_clipping.clipRange;
		panelclippingpos36_local.y = panelclippingpos36;
		armor_panel_clipping.clipRange = panelclippingpos36_local;
		armor_panel_spring.target.y = 1107.5f;
	}
		else if(itemsprite.spriteName == "arm9"){
		Stuff.current_button ="buttontop_armor";
		float yposition37 = 1267.5f;
		Vector3 yposition37_local = armor_panel.localPosition;
		yposition37_local.y = yposition37;
		armor_panel.localPosition = yposition37_local;
		int panelclippingpos37 = -1340;
		Vector4 panelclippingpos37_local = armor_panel_clipping.clipRange;
		panelclippingpos37_local.y = panelclippingpos37;
		armor_panel_clipping.clipRange = panelclippingpos37_local;
		armor_panel_spring.target.y = 1267.5f;
	}
		else if(itemsprite.spriteName == "arm10"){
		Stuff.current_button ="buttontop_armor";
		float yposition38 = 1427.5f;
		Vector3 yposition38_local = armor_panel.localPosition;
		yposition38_local.y = yposition38;
		armor_panel.localPosition = yposition38_local;
		int panelclippingpos38 = -1500;
		Vector4 panelclippingpos38_local = armor_panel_clipping.clipRange;
		panelclippingpos38_local.y = panelclippingpos38;
		armor_panel_clipping.clipRange = panelclippingpos38_local;
		armor_panel_spring.target.y = 1427.5f;
	}
		else if(itemsprite.spriteName == "arm11"){
		Stuff.current_button ="buttontop_armor";
		float yposition39 = 1587.5f;
		Vector3 yposition39_local = armor_panel.localPosition;
		yposition39_local.y = yposition39;
		armor_panel.localPosition = yposition39_local;
		int panelclippingpos39 = -1660;
		Vector4 panelclippingpos39_local = armor_panel_clipping.clipRange;
		panelclippingpos39_local.y = panelclippingpos39;
		armor_panel_clipping.clipRange = panelclippingpos39_local;
		armor_panel_spring.target.y = 1587.5f;
	}



		//helmets

		else if(itemsprite.spriteName == "hel1"){
		Stuff.current_button ="buttontop_helmets";
		float yposition40 = -12.5f;
		Vector3 yposition40_local = helmets_panel.localPosition;
		yposition40_local.y = yposition40;
		helmets_panel.localPosition = yposition40_local;
		int panelclippingpos40 = -60;
		Vector4 panelclippingpos40_local = helmets_panel_clipping.clipRange;
		panelclippingpos40_local.y = panelclippingpos40;
		helmets_panel_clipping.clipRange = panelclippingpos40_local;
		helmets_panel_spring.target.y = -12.5f;
	}
		else if(itemsprite.spriteName == "hel2"){
		Stuff.current_button ="buttontop_helmets";
		float yposition41 = 147.5f;
		Vector3 yposition41_local = helmets_panel.localPosition;
		yposition41_local.y = yposition41;
		helmets_panel.localPosition = yposition41_local;
		int panelclippingpos41 = -220;
		Vector4 panelclippingpos41_local = helmets_panel_clipping.clipRange;
		panelclippingpos41_local.y = panelclippingpos41;
		helmets_panel_clipping.clipRange = panelclippingpos41_local;
		helmets_panel_spring.target.y = 147.5f;
	}
		else if(itemsprite.spriteName == "hel3"){
		Stuff.current_button ="buttontop_helmets";
		float yposition42 = 307.5f;
		Vector3 yposition42_local = helmets_panel.localPosition;
		yposition42_local.y = yposition42;
		helmets_panel.localPosition = yposition42_local;
		int panelclippingpos42 = -380;
		Vector4 panelclippingpos42_local = helmets_panel_clipping.clipRange;
		panelclippingpos42_local.y = panelclippingpos42;
		helmets_panel_clipping.clipRange = panelclippingpos42_local;
		helmets_panel_spring.target.y = 307.5f;
	}
		else if(itemsprite.spriteName == "hel4"){
		Stuff.current_button ="buttontop_helmets";
		float yposition43 = 467.5f;
		Vector3 yposition43_local = helmets_panel.localPosition;
		yposition43_local.y = yposition43;
		helmets_panel.localPosition = yposition43_local;
		int panelclippingpos43 = -540;
		Vector4 panelclippingpos43_local = helmets_panel_clipping.clipRange;
		panelclippingpos43_local.y = panelclippingpos43;
		helmets_panel_clipping.clipRange = panelclippingpos43_local;
		helmets_panel_spring.target.y = 467.5f;
	}
		else if(itemsprite.spriteName == "hel5"){
		Stuff.current_button ="buttontop_helmets";
		float yposition44 = 627.5f;
		Vector3 yposition44_local = helmets_panel.localPosition;
		yposition44_local.y = yposition44;
		helmets_panel.localPosition = yposition44_local;
		int panelclippingpos44 = -700;
		Vector4 panelclippingpos44_local = helmets_panel_clipping.clipRange;
		panelclippingpos44_local.y = panelclippingpos44;
		helmets_panel_clipping.clipRange = panelclippingpos44_local;
		helmets_panel_spring.target.y = 627.5f;
	}
		else if(itemsprite.spriteName == "hel6"){
		Stuff.current_button ="buttontop_helmets";
		float yposition45 = 787.5f;
		Vector3 yposition45_local = helmets_panel.localPosition;
		yposition45_local.y = yposition45;
		helmets_panel.localPosition = yposition45_local;
		int panelclippingpos45 = -860;
		Vector4 panelclippingpos45_local = helmets_panel_clipping.clipRange;
		panelclippingpos45_local.y = panelclippingpos45;
		helmets_panel_clipping.clipRange = panelclippingpos45_local;
		helmets_panel_spring.target.y = 787.5f;
	}
		else if(itemsprite.spriteName == "hel7"){
		Stuff.current_button ="buttontop_helmets";
		float yposition46 = 947.5f;
		Vector3 yposition46_local = helmets_panel.localPosition;
		yposition46_local.y = yposition46;
		helmets_panel.localPosition = yposition46_local;
		int panelclippingpos46 = -1020;
		Vector4 panelclippingpos46_local = helmets_panel_clipping.clipRange;
		panelclippingpos46_local.y = panelclippingpos46;
		helmets_panel_clipping.clipRange = panelclippingpos46_local;
		helmets_panel_spring.target.y = 947.5f;
	}
		else if(itemsprite.spriteName == "hel8"){
		Stuff.current_button ="buttontop_helmets";
		float yposition47 = 1107.5f;
		Vector3 yposition47_local = helmets_panel.localPosition;
		yposition47_local.y = yposition47;
		helmets_panel.localPosition = yposition47_local;
		int panelclippingpos47 = -1180;
		Vector4 panelclippingpos47_local = helmets_panel_clipping.clipRange;
		panelclippingpos47_local.y = panelclippingpos47;
		helmets_panel_clipping.clipRange = panelclippingpos47_local;
		helmets_panel_spring.target.y = 1107.5f;
	}
		else if(itemsprite.spriteName == "hel9"){
		Stuff.current_button ="buttontop_helmets";
		float yposition48 = 1267.5f;
		Vector3 yposition48_local = helmets_panel.localPosition;
		yposition48_local.y = yposition48;
		helmets_panel.localPosition = yposition48_local;
		int panelclippingpos48 = -1340;
		Vector4 panelclippingpos48_local = helmets_panel_clipping.clipRange;
		panelclippingpos48_local.y = panelclippingpos48;
		helmets_panel_clipping.clipRange = panelclippingpos48_local;
		helmets_panel_spring.target.y = 1267.5f;
	}
		else if(itemsprite.spriteName == "hel10"){
		Stuff.current_button ="buttontop_helmets";
		float yposition49 = 1427.5f;
		Vector3 yposition49_local = helmets_panel.localPosition;
		yposition49_local.y = yposition49;
		helmets_panel.localPosition = yposition49_local;
		int panelclippingpos49 = -1500;
		Vector4 panelclippingpos49_local = helmets_panel_clipping.clipRange;
		panelclippingpos49_local.y = panelclippingpos49;
		helmets_panel_clipping.clipRange = panelclippingpos49_local;
		helmets_panel_spring.target.y = 1427.5f;
	}
		else if(itemsprite.spriteName == "hel11"){
		Stuff.current_button ="buttontop_helmets";
		float yposition50 = 1587.5f;
		Vector3 yposition50_local = helmets_panel.localPosition;
		yposition50_local.y = yposition50;
		helmets_panel.localPosition = yposition50_local;
		int panelclippingpos50 = -1660;
		Vector4 panelclippingpos50_local = helmets_panel_clipping.clipRange;
		panelclippingpos50_local.y = panelclippingpos50;
		helmets_panel_clipping.clipRange = panelclippingpos50_local;
		helmets_panel_spring.target.y = 1587.5f;
	}





		//shoes

		else if(itemsprite.spriteName == "sho1"){
		Stuff.current_button ="buttontop_shoes";
		float yposition51 = -12.5f;
		Vector3 yposition51_local = shoes_panel.localPosition;
		yposition51_local.y = yposition51;
		shoes_panel.localPosition = yposition51_local;
		int panelclippingpos51 = -60;
		Vector4 panelclippingpos51_local = shoes_panel_clipping.clipRange;
		panelclippingpos51_local.y = panelclippingpos51;
		shoes_panel_clipping.clipRange = panelclippingpos51_local;
		shoes_panel_spring.target.y = -12.5f;
	}
		else if(itemsprite.spriteName == "sho2"){
		Stuff.current_button ="buttontop_shoes";
		float yposition52 = 147.5f;
		Vector3 yposition52_local = shoes_panel.localPosition;
		yposition52_local.y = yposition52;
		shoes_panel.localPosition = yposition52_local;
		int panelclippingpos52 = -220;
		Vector4 panelclippingpos52_local = shoes_panel_clipping.clipRange;
		panelclippingpos52_local.y = panelclippingpos52;
		shoes_panel_clipping.clipRange = panelclippingpos52_local;
		shoes_panel_spring.target.y = 147.5f;
	}
		else if(itemsprite.spriteName == "sho3"){
		Stuff.current_button ="buttontop_shoes";
		float yposition53 = 307.5f;
		Vector3 yposition53_local = shoes_panel.localPosition;
		yposition53_local.y = yposition53;
		shoes_panel.localPosition = yposition53_local;
		int panelclippingpos53 = -380;
		Vector4 panelclippingpos53_local = shoes_panel_clipping.clipRange;
		panelclippingpos53_local.y = panelclippingpos53;
		shoes_panel_clipping.clipRange = panelclippingpos53_local;
		shoes_panel_spring.target.y = 307.5f;
	}
		else if(itemsprite.spriteName == "sho4"){
		Stuff.current_button ="buttontop_shoes";
		float yposition54 = 467.5f;
		Vector3 yposition54_local = shoes_panel.localPosition;
		yposition54_local.y = yposition54;
		shoes_panel.localPosition = yposition54_local;
		int panelclippingpos54 = -540;
		Vector4 panelclippingpos54_local = shoes_panel_clipping.clipRange;
		panelclippingpos54_local.y = panelclippingpos54;
		shoes_panel_clipping.clipRange = panelclippingpos54_local;
		shoes_panel_spring.target.y = 467.5f;
	}
		else if(itemsprite.spriteName == "sho5"){
		Stuff.current_button ="buttontop_shoes";
		float yposition55 = 627.5f;
		Vector3 yposition55_local = shoes_panel.localPosition;
		yposition55_local.y = yposition55;
		shoes_panel.localPosition = yposition55_local;
		int panelclippingpos55 = -700;
		Vector4 panelclippingpos55_local = shoes_panel_clipping.clipRange;
		panelclippingpos55_local.y = panelclippingpos55;
		shoes_panel_clipping.clipRange = panelclippingpos55_local;
		shoes_panel_spring.target.y = 627.5f;
	}
		else if(itemsprite.spriteName == "sho6"){
		Stuff.current_button ="buttontop_shoes";
		float yposition56 = 787.5f;
		Vector3 yposition56_local = shoes_panel.localPosition;
		yposition56_local.y = yposition56;
		shoes_panel.localPosition = yposition56_local;
		int panelclippingpos56 = -860;
		Vector4 panelclippingpos56_local = shoes_panel_clipping.clipRange;
		panelclippingpos56_local.y = panelclippingpos56;
		shoes_panel_clipping.clipRange = panelclippingpos56_local;
		shoes_panel_spring.target.y = 787.5f;
	}
		else if(itemsprite.spriteName == "sho7"){
		Stuff.current_button ="buttontop_shoes";
		float yposition57 = 947.5f;
		Vector3 yposition57_local = shoes_panel.localPosition;
		yposition57_local.y = yposition57;
		shoes_panel.localPosition = yposition57_local;
		int panelclippingpos57 = -1020;
		Vector4 panelclippingpos57_local = shoes_panel_clipping.clipRange;
		panelclippingpos57_local.y = panelclippingpos57;
		shoes_panel_clipping.clipRange = panelclippingpos57_local;
		shoes_panel_spring.target.y = 947.5f;
	}
		else if(itemsprite.spriteName == "sho8"){
		Stuff.current_button ="buttontop_shoes";
		float yposition58 = 1107.5f;
		Vector3 yposition58_local = shoes_panel.localPosition;
		yposition58_local.y = yposition58;
		shoes_panel.localPosition = yposition58_local;
		int panelclippingpos58 = -1180;
		Vector4 panelclippingpos58_local = shoes_panel_clipping.clipRange;
		panelclippingpos58_local.y = panelclippingpos58;
		shoes_panel_clipping.clipRange = panelclippingpos58_local;
		shoes_panel_spring.target.y = 1107.5f;
	}
		else if(itemsprite.spriteName == "sho9"){
		Stuff.current_button ="buttontop_shoes";
		float yposition59 = 1267.5f;
		Vector3 yposition59_local = shoes_panel.localPosition;
		yposition59_local.y = yposition59;
		shoes_panel.localPosition = yposition59_local;
		int panelclippingpos59 = -1340;
		Vector4 panelclippingpos59_local = shoes_panel_clipping.clipRange;
		panelclippingpos59_local.y = panelclippingpos59;
		shoes_panel_clipping.clipRange = panelclippingpos59_local;
		shoes_panel_spring.target.y = 1267.5f;
	}
		else if(itemsprite.spriteName == "sho10"){
		Stuff.current_button ="buttontop_shoes";
		float yposition60 = 1427.5f;
		Vector3 yposition60_local = shoes_panel.localPosition;
		yposition60_local.y = yposition60;
		shoes_panel.localPosition = yposition60_local;
		int panelclippingpos60 = -1500;
		Vector4 panelclippingpos60_local = shoes_panel_clipping.clipRange;
		panelclippingpos60_local.y = panelclippingpos60;
		shoes_panel_clipping.clipRange = panelclippingpos60_local;
		shoes_panel_spring.target.y = 1427.5f;
	}
		else if(itemsprite.spriteName == "sho11"){
		Stuff.current_button ="buttontop_shoes";
		float yposition61 = 1587.5f;
		Vector3 yposition61_local = shoes_panel.localPosition;
		yposition61_local.y = yposition61;
		shoes_panel.localPosition = yposition61_local;
		int panelclippingpos61 = -1660;
		Vector4 panelclippingpos61_local = shoes_panel_clipping.clipRange;
		panelclippingpos61_local.y = panelclippingpos61;
		shoes_panel_clipping.clipRange = panelclippingpos61_local;
		shoes_panel_spring.target.y = 1587.5f;
	}
	}

	/// <summary>
	/// Has an empty body and is not one of the Unity messages this class relies on (Start,
	/// OnClick), so it does nothing unless other code calls it.
	/// </summary>
	public virtual void Main (){
	}
}
