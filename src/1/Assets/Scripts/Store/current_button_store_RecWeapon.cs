/*
 * Responds to a click by sending the store to the tab for the recommended weapon and scrolling
 * that tab's list to it. OnClick first writes shared navigation state on the static Stuff class:
 * the switch flag, the back-button target and a cleared back_button_set. It then calls
 * FindRecWeapon, which reads Stuff.recommended_weapon and picks one of four category panels by
 * number range. For that panel it sets the current tab name, moves the panel vertically, shifts
 * its clip range by the opposite amount and points its SpringPanel at the same height, so all
 * three agree. Numbers with no case change nothing beyond what OnClick already set.
 */
using System;
using UnityEngine;
using Boo;
using Boo.Lang;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class current_button_store_RecWeapon : MonoBehaviour {
	/// <summary>
	/// Each category uses three references to one scrolled list: the Transform that is moved, the
	/// UIPanel whose clipRange is shifted to match, and the SpringPanel whose target is aligned.
	/// These small-gun ones serve recommended_weapon 2 to 7, and all three must be assigned before
	/// any of those cases runs.
	/// </summary>
	public Transform smallguns_panel;
	public UIPanel smallguns_panel_clipping;
	public SpringPanel smallguns_panel_spring;
	/// <summary>
	/// Long-gun list references, used for recommended_weapon 8 to 15.
	/// </summary>
	public Transform longguns_panel;
	public UIPanel longguns_panel_clipping;
	public SpringPanel longguns_panel_spring;
	/// <summary>
	/// Heavy-gun list references, used for recommended_weapon 16 to 22.
	/// </summary>
	public Transform heavyguns_panel;
	public UIPanel heavyguns_panel_clipping;
	public SpringPanel heavyguns_panel_spring;
	/// <summary>
	/// Melee list references, used for recommended_weapon 27 to 33.
	/// </summary>
	public Transform melee_panel;
	public UIPanel melee_panel_clipping;
	public SpringPanel melee_panel_spring;
	/// <summary>
	/// Sets the navigation flags before calling FindRecWeapon, so switched_button and the back
	/// target change on every click, even when the recommended number has no case and
	/// current_button keeps its old value.
	/// </summary>
	public virtual void OnClick () {
		Stuff.switched_button = true;
		// Back target for this entry point is the mission guns panel, not a store buttons panel as
		// the other store buttons use.
		Stuff.store_back_button = "Panel_mission_guns";
		Stuff.back_button_set = false;
		FindRecWeapon();
	}
	/// <summary>
	/// Each category lists its weapons at a 160-unit vertical pitch. For the k-th number in a range
	/// (k from 0), panel y is -12.5 + 160k and clip y is -60 - 160k. For example,
	/// recommended_weapon 10 is k = 2 in the long-gun range 8–15, giving y 307.5 and clip -380.
	/// </summary>
	public virtual void FindRecWeapon () {
		// Only 2–22 and 27–33 have cases, and there is no default. For 0, 1, 23–26 and anything
		// above 33 the panels and current_button are left untouched.
		switch ((Stuff.recommended_weapon)) {
		case 2: {
			// Marks the small-gun tab as current in shared state.
			Stuff.current_button = "buttontop_smallguns";
			// localPosition returns a Vector3 copy, so y is edited on a local and the whole vector
			// is assigned back; writing localPosition.y directly does not compile in C#.
			Vector3 temp_Position_32 = smallguns_panel.localPosition;
			// First entry of the range, k = 0, so y is -12.5 + 0.
			temp_Position_32.y = -12.5F;
			smallguns_panel.localPosition = temp_Position_32;
			Vector4 temp_Clipping_33 = smallguns_panel_clipping.clipRange;
			// The clip centre moves opposite to the panel: position y plus clip y stays -72.5 in
			// every case (-12.5 + -60 here). This keeps the visible window in place while the
			// content scrolls under it.
			temp_Clipping_33.y = -60;
			smallguns_panel_clipping.clipRange = temp_Clipping_33;
			// The spring target gets the same y, so a running SpringPanel heads for the new
			// position rather than pulling the panel back to an old one.
			smallguns_panel_spring.target.y = -12.5F;
			break;
		}
		// Second small gun, k = 1: 147.5 = -12.5 + 160 and -220 = -60 - 160.
		case 3: {
			Stuff.current_button = "buttontop_smallguns";
			Vector3 temp_Position_34 = smallguns_panel.localPosition;
			temp_Position_34.y = 147.5F;
			smallguns_panel.localPosition = temp_Position_34;
			Vector4 temp_Clipping_35 = smallguns_panel_clipping.clipRange;
			temp_Clipping_35.y = -220;
			smallguns_panel_clipping.clipRange = temp_Clipping_35;
			smallguns_panel_spring.target.y = 147.5F;
			break;
		}
		case 4: {
			Stuff.current_button = "buttontop_smallguns";
			Vector3 temp_Position_36 = smallguns_panel.localPosition;
			temp_Position_36.y = 307.5F;
			smallguns_panel.localPosition = temp_Position_36;
			Vector4 temp_Clipping_37 = smallguns_panel_clipping.clipRange;
			temp_Clipping_37.y = -380;
			smallguns_panel_clipping.clipRange = temp_Clipping_37;
			smallguns_panel_spring.target.y = 307.5F;
			break;
		}
		case 5: {
			Stuff.current_button = "buttontop_smallguns";
			Vector3 temp_Position_38 = smallguns_panel.localPosition;
			temp_Position_38.y = 467.5F;
			smallguns_panel.localPosition = temp_Position_38;
			Vector4 temp_Clipping_39 = smallguns_panel_clipping.clipRange;
			temp_Clipping_39.y = -540;
			smallguns_panel_clipping.clipRange = temp_Clipping_39;
			smallguns_panel_spring.target.y = 467.5F;
			break;
		}
		case 6: {
			Stuff.current_button = "buttontop_smallguns";
			Vector3 temp_Position_40 = smallguns_panel.localPosition;
			temp_Position_40.y = 627.5F;
			smallguns_panel.localPosition = temp_Position_40;
			Vector4 temp_Clipping_41 = smallguns_panel_clipping.clipRange;
			temp_Clipping_41.y = -700;
			smallguns_panel_clipping.clipRange = temp_Clipping_41;
			smallguns_panel_spring.target.y = 627.5F;
			break;
		}
		// Last small-gun case, k = 5, which is the deepest scroll for this list at 787.5.
		case 7: {
			Stuff.current_button = "buttontop_smallguns";
			Vector3 temp_Position_42 = smallguns_panel.localPosition;
			temp_Position_42.y = 787.5F;
			smallguns_panel.localPosition = temp_Position_42;
			Vector4 temp_Clipping_43 = smallguns_panel_clipping.clipRange;
			temp_Clipping_43.y = -860;
			smallguns_panel_clipping.clipRange = temp_Clipping_43;
			smallguns_panel_spring.target.y = 787.5F;
			break;
		}
		// Long guns start again at k = 0 on their own panel. Their range 8–15 has eight entries,
		// reaching y 1107.5 at 15.
		case 8: {
			Stuff.current_button = "buttontop_longguns";
			Vector3 temp_Position_44 = longguns_panel.localPosition;
			temp_Position_44.y = -12.5F;
			longguns_panel.localPosition = temp_Position_44;
			Vector4 temp_Clipping_45 = longguns_panel_clipping.clipRange;
			temp_Clipping_45.y = -60;
			longguns_panel_clipping.clipRange = temp_Clipping_45;
			longguns_panel_spring.target.y = -12.5F;
			break;
		}
		case 9: {
			Stuff.current_button = "buttontop_longguns";
			Vector3 temp_Position_46 = longguns_panel.localPosition;
			temp_Position_46.y = 147.5F;
			longguns_panel.localPosition = temp_Position_46;
			Vector4 temp_Clipping_47 = longguns_panel_clipping.clipRange;
			temp_Clipping_47.y = -220;
			longguns_panel_clipping.clipRange = temp_Clipping_47;
			longguns_panel_spring.target.y = 147.5F;
			break;
		}
		case 10: {
			Stuff.current_button = "buttontop_longguns";
			Vector3 temp_Position_48 = longguns_panel.localPosition;
			temp_Position_48.y = 307.5F;
			longguns_panel.localPosition = temp_Position_48;
			Vector4 temp_Clipping_49 = longguns_panel_clipping.clipRange;
			temp_Clipping_49.y = -380;
			longguns_panel_clipping.clipRange = temp_Clipping_49;
			longguns_panel_spring.target.y = 307.5F;
			break;
		}
		case 11: {
			Stuff.current_button = "buttontop_longguns";
			Vector3 temp_Position_50 = longguns_panel.localPosition;
			temp_Position_50.y = 467.5F;
			longguns_panel.localPosition = temp_Position_50;
			Vector4 temp_Clipping_51 = longguns_panel_clipping.clipRange;
			temp_Clipping_51.y = -540;
			longguns_panel_clipping.clipRange = temp_Clipping_51;
			longguns_panel_spring.target.y = 467.5F;
			break;
		}
		case 12: {
			Stuff.current_button = "buttontop_longguns";
			Vector3 temp_Position_52 = longguns_panel.localPosition;
			temp_Position_52.y = 627.5F;
			longguns_panel.localPosition = temp_Position_52;
			Vector4 temp_Clipping_53 = longguns_panel_clipping.clipRange;
			temp_Clipping_53.y = -700;
			longguns_panel_clipping.clipRange = temp_Clipping_53;
			longguns_panel_spring.target.y = 627.5F;
			break;
		}
		case 13: {
			Stuff.current_button = "buttontop_longguns";
			Vector3 temp_Position_54 = longguns_panel.localPosition;
			temp_Position_54.y = 787.5F;
			longguns_panel.localPosition = temp_Position_54;
			Vector4 temp_Clipping_55 = longguns_panel_clipping.clipRange;
			temp_Clipping_55.y = -860;
			longguns_panel_clipping.clipRange = temp_Clipping_55;
			longguns_panel_spring.target.y = 787.5F;
			break;
		}
		case 14: {
			Stuff.current_button = "buttontop_longguns";
			Vector3 temp_Position_56 = longguns_panel.localPosition;
			temp_Position_56.y = 947.5F;
			longguns_panel.localPosition = temp_Position_56;
			Vector4 temp_Clipping_57 = longguns_panel_clipping.clipRange;
			temp_Clipping_57.y = -1020;
			longguns_panel_clipping.clipRange = temp_Clipping_57;
			longguns_panel_spring.target.y = 947.5F;
			break;
		}
		// Only the long-gun list reaches k = 7.
		case 15: {
			Stuff.current_button = "buttontop_longguns";
			Vector3 temp_Position_58 = longguns_panel.localPosition;
			temp_Position_58.y = 1107.5F;
			longguns_panel.localPosition = temp_Position_58;
			Vector4 temp_Clipping_59 = longguns_panel_clipping.clipRange;
			temp_Clipping_59.y = -1180;
			longguns_panel_clipping.clipRange = temp_Clipping_59;
			longguns_panel_spring.target.y = 1107.5F;
			break;
		}
		// Heavy guns cover 16–22, seven entries reaching y 947.5.
		case 16: {
			Stuff.current_button = "buttontop_heavyguns";
			Vector3 temp_Position_60 = heavyguns_panel.localPosition;
			temp_Position_60.y = -12.5F;
			heavyguns_panel.localPosition = temp_Position_60;
			Vector4 temp_Clipping_61 = heavyguns_panel_clipping.clipRange;
			temp_Clipping_61.y = -60;
			heavyguns_panel_clipping.clipRange = temp_Clipping_61;
			heavyguns_panel_spring.target.y = -12.5F;
			break;
		}
		case 17: {
			Stuff.current_button = "buttontop_heavyguns";
			Vector3 temp_Position_62 = heavyguns_panel.localPosition;
			temp_Position_62.y = 147.5F;
			heavyguns_panel.localPosition = temp_Position_62;
			Vector4 temp_Clipping_63 = heavyguns_panel_clipping.clipRange;
			temp_Clipping_63.y = -220;
			heavyguns_panel_clipping.clipRange = temp_Clipping_63;
			heavyguns_panel_spring.target.y = 147.5F;
			break;
		}
		case 18: {
			Stuff.current_button = "buttontop_heavyguns";
			Vector3 temp_Position_64 = heavyguns_panel.localPosition;
			temp_Position_64.y = 307.5F;
			heavyguns_panel.localPosition = temp_Position_64;
			Vector4 temp_Clipping_65 = heavyguns_panel_clipping.clipRange;
			temp_Clipping_65.y = -380;
			heavyguns_panel_clipping.clipRange = temp_Clipping_65;
			heavyguns_panel_spring.target.y = 307.5F;
			break;
		}
		case 19: {
			Stuff.current_button = "buttontop_heavyguns";
			Vector3 temp_Position_66 = heavyguns_panel.localPosition;
			temp_Position_66.y = 467.5F;
			heavyguns_panel.localPosition = temp_Position_66;
			Vector4 temp_Clipping_67 = heavyguns_panel_clipping.clipRange;
			temp_Clipping_67.y = -540;
			heavyguns_panel_clipping.clipRange = temp_Clipping_67;
			heavyguns_panel_spring.target.y = 467.5F;
			break;
		}
		case 20: {
			Stuff.current_button = "buttontop_heavyguns";
			Vector3 temp_Position_68 = heavyguns_panel.localPosition;
			temp_Position_68.y = 627.5F;
			heavyguns_panel.localPosition = temp_Position_68;
			Vector4 temp_Clipping_69 = heavyguns_panel_clipping.clipRange;
			temp_Clipping_69.y = -700;
			heavyguns_panel_clipping.clipRange = temp_Clipping_69;
			heavyguns_panel_spring.target.y = 627.5F;
			break;
		}
		case 21: {
			Stuff.current_button = "buttontop_heavyguns";
			Vector3 temp_Position_70 = heavyguns_panel.localPosition;
			temp_Position_70.y = 787.5F;
			heavyguns_panel.localPosition = temp_Position_70;
			Vector4 temp_Clipping_71 = heavyguns_panel_clipping.clipRange;
			temp_Clipping_71.y = -860;
			heavyguns_panel_clipping.clipRange = temp_Clipping_71;
			heavyguns_panel_spring.target.y = 787.5F;
			break;
		}
		case 22: {
			Stuff.current_button = "buttontop_heavyguns";
			Vector3 temp_Position_72 = heavyguns_panel.localPosition;
			temp_Position_72.y = 947.5F;
			heavyguns_panel.localPosition = temp_Position_72;
			Vector4 temp_Clipping_73 = heavyguns_panel_clipping.clipRange;
			temp_Clipping_73.y = -1020;
			heavyguns_panel_clipping.clipRange = temp_Clipping_73;
			heavyguns_panel_spring.target.y = 947.5F;
			break;
		}
		// Melee restarts at k = 0 with 27; numbers 23 to 26 have no case.
		case 27: {
			Stuff.current_button = "buttontop_melee";
			Vector3 temp_Position_74 = melee_panel.localPosition;
			temp_Position_74.y = -12.5F;
			melee_panel.localPosition = temp_Position_74;
			Vector4 temp_Clipping_75 = melee_panel_clipping.clipRange;
			temp_Clipping_75.y = -60;
			melee_panel_clipping.clipRange = temp_Clipping_75;
			melee_panel_spring.target.y = -12.5F;
			break;
		}
		case 28: {
			Stuff.current_button = "buttontop_melee";
			Vector3 temp_Position_76 = melee_panel.localPosition;
			temp_Position_76.y = 147.5F;
			melee_panel.localPosition = temp_Position_76;
			Vector4 temp_Clipping_77 = melee_panel_clipping.clipRange;
			temp_Clipping_77.y = -220;
			melee_panel_clipping.clipRange = temp_Clipping_77;
			melee_panel_spring.target.y = 147.5F;
			break;
		}
		case 29: {
			Stuff.current_button = "buttontop_melee";
			Vector3 temp_Position_78 = melee_panel.localPosition;
			temp_Position_78.y = 307.5F;
			melee_panel.localPosition = temp_Position_78;
			Vector4 temp_Clipping_79 = melee_panel_clipping.clipRange;
			temp_Clipping_79.y = -380;
			melee_panel_clipping.clipRange = temp_Clipping_79;
			melee_panel_spring.target.y = 307.5F;
			break;
		}
		case 30: {
			Stuff.current_button = "buttontop_melee";
			Vector3 temp_Position_80 = melee_panel.localPosition;
			temp_Position_80.y = 467.5F;
			melee_panel.localPosition = temp_Position_80;
			Vector4 temp_Clipping_81 = melee_panel_clipping.clipRange;
			temp_Clipping_81.y = -540;
			melee_panel_clipping.clipRange = temp_Clipping_81;
			melee_panel_spring.target.y = 467.5F;
			break;
		}
		case 31: {
			Stuff.current_button = "buttontop_melee";
			Vector3 temp_Position_82 = melee_panel.localPosition;
			temp_Position_82.y = 627.5F;
			melee_panel.localPosition = temp_Position_82;
			Vector4 temp_Clipping_83 = melee_panel_clipping.clipRange;
			temp_Clipping_83.y = -700;
			melee_panel_clipping.clipRange = temp_Clipping_83;
			melee_panel_spring.target.y = 627.5F;
			break;
		}
		case 32: {
			Stuff.current_button = "buttontop_melee";
			Vector3 temp_Position_84 = melee_panel.localPosition;
			temp_Position_84.y = 787.5F;
			melee_panel.localPosition = temp_Position_84;
			Vector4 temp_Clipping_85 = melee_panel_clipping.clipRange;
			temp_Clipping_85.y = -860;
			melee_panel_clipping.clipRange = temp_Clipping_85;
			melee_panel_spring.target.y = 787.5F;
			break;
		}
		// Last case, k = 6, with the same offsets as 22 uses on the heavy panel.
		case 33: {
			Stuff.current_button = "buttontop_melee";
			Vector3 temp_Position_86 = melee_panel.localPosition;
			temp_Position_86.y = 947.5F;
			melee_panel.localPosition = temp_Position_86;
			Vector4 temp_Clipping_87 = melee_panel_clipping.clipRange;
			temp_Clipping_87.y = -1020;
			melee_panel_clipping.clipRange = temp_Clipping_87;
			melee_panel_spring.target.y = 947.5F;
			break;
		}
		}
	}
	public virtual void Main () {
	}
}
