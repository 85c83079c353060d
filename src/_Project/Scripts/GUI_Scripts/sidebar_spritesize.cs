using UnityEngine;

[System.Serializable]

public class sidebar_spritesize : MonoBehaviour {

	public UISprite picture;
	public Transform picturetrans;
	
	//-----------------------
	
	public virtual void Awake () {
		// The UISprite must sit on this same object; Start reads its name.
		picture = (UISprite)GetComponent(typeof(UISprite));
		picturetrans = transform;
	}
	
	public virtual void Start () {
		// Read once in Start, so a sprite name changed later keeps the old size.
		string text= picture.spriteName;

		// Names must match exactly, case included. A name not listed keeps its current scale, with
		// no warning.
		switch(text){

			case "SG_A_handgun":
				// A Vector2 turns into a Vector3 with z = 0, so every matched case also sets the z
				// scale to 0.
				picturetrans.localScale = new Vector2(121, 80); //(Handgun A)
			break;
			
			case "SG_B_atk9":
				picturetrans.localScale = new Vector2(173, 85); //(Handgun B)
			break;
			
			case "SG_C_shortshot":
				picturetrans.localScale = new Vector2(220, 61); //(Handgun C)
			break;
			
			case "SG_D_x30sabre":
				picturetrans.localScale = new Vector2(181, 80); //(Handgun D)
			break;
			
			case "SG_E_mg809":
				picturetrans.localScale = new Vector2(208, 90); //(Handgun E)
			break;
			
			case "SG_F_omega":
				picturetrans.localScale = new Vector2(220, 81); //(Handgun F)
			break;
			
			case "SG_G_subrailgun":
				picturetrans.localScale = new Vector2(225, 80); //(Handgun G)
			break;
			
			case "LG_A_rifle":
				picturetrans.localScale = new Vector2(280, 65); //(Rifle A)
				break;
			
			case "LG_B_shotgun":
				picturetrans.localScale = new Vector2(260, 55); //(Rifle B)
			break;
			
			case "LG_C_sniper":
				picturetrans.localScale = new Vector2(260, 77); //(Rifle C)
			break;
			
			case "LG_D_burst":
				picturetrans.localScale = new Vector2(220, 90); //(Rifle D)
			break;
			
			case "LG_E_mk57":
				picturetrans.localScale = new Vector2(240, 85); //(Rifle E)
			break;
			
			case "LG_F_sniper50":
				picturetrans.localScale = new Vector2(290, 65); //(Rifle F)
			break;
			
			case "LG_G_energy":
				picturetrans.localScale = new Vector2(270, 69); //(Rifle G)
			break;
			
			case "LG_H_phoenix":
				picturetrans.localScale = new Vector2(280, 114); //(Rifle H)
			break;
			
			case "HG_A_autoshotgun":
				picturetrans.localScale = new Vector2(290, 85); //(Heavy A)
			break;
			
			case "HG_B_m10":
				picturetrans.localScale = new Vector2(285, 82); //(Heavy B)
			break;
			
			case "HG_C_chain":
				picturetrans.localScale = new Vector2(292, 114); //(Heavy C)
			break;
			
			case "HG_D_railsniper":
				picturetrans.localScale = new Vector2(292, 84); //(Heavy D)
			break;
			
			case "HG_E_chain":
				picturetrans.localScale = new Vector2(295, 144); //(Heavy E)
			break;
			
			case "HG_F_grenade":
				picturetrans.localScale = new Vector2(295, 110); //(Heavy F)
			break;
			
			case "HG_G_rocket":
				picturetrans.localScale = new Vector2(285, 140); //(Heavy G)
			break;
			
			//(melee)
			case "mel1":
				// Melee entries are tall and narrow, e.g. 47 wide by 244 high, while gun entries
				// are wide.
				picturetrans.localScale = new Vector2(47, 244); //(Melee A)
			break;
			
			case "mel2":
				picturetrans.localScale = new Vector2(42, 178); //(Melee B)
			break;

			case "mel3":
				picturetrans.localScale = new Vector2(28, 235); //(Melee C)
			break;
			
			case "mel4":
				picturetrans.localScale = new Vector2(93, 246); //(Melee D)
			break;
			
			case "mel5":
				picturetrans.localScale = new Vector2(33, 283); //(Melee E)
			break;
			
			case "mel6":
				picturetrans.localScale = new Vector2(32, 320); //(Melee F)
			break;
			
			case "mel7":
				picturetrans.localScale = new Vector2(59, 315); //(Melee G)
			break;
			
			//(armor)
			case "arm1":
				// Every armor entry keeps height 150; only the width changes, from 98 to 165.
				picturetrans.localScale = new Vector2(98, 150); //(Armor A)
			break;
			
			case "arm2":
				picturetrans.localScale = new Vector2(98, 150); //(Armor B)
			break;
			
			case "arm3":
				picturetrans.localScale = new Vector2(108, 150); //(Armor C)
			break;
			
			case "arm4":
				picturetrans.localScale = new Vector2(108, 150); //(Armor D)
			break;
			
			case "arm5":
				picturetrans.localScale = new Vector2(156, 150); //(Armor E)
			break;
			
			case "arm6":
				picturetrans.localScale = new Vector2(165, 150); //(Armor F)
			break;
			
			case "arm7":
				picturetrans.localScale = new Vector2(146, 150); //(Armor G)
			break;
			
			case "arm8":
				picturetrans.localScale = new Vector2(128, 150); //(Armor H)
			break;
			
			case "arm9":
				picturetrans.localScale = new Vector2(128, 150); //(Armor I)
			break;
			
			case "arm10":
				picturetrans.localScale = new Vector2(132, 150); //(Armor J)
			break;
			
			case "arm11":
				picturetrans.localScale = new Vector2(128, 150); //(Armor K)
			break;
			
			//(helmets)
			case "hel1":
				picturetrans.localScale = new Vector2(250, 127); //(Helmet A)
			break;
			
			case "hel2":
				picturetrans.localScale = new Vector2(187, 120); //(Helmet B)
			break;
			
			case "hel3":
				picturetrans.localScale = new Vector2(224, 130); //(Helmet C)
			break;	

			case "hel4":
				// hel4 to hel6 share 108 x 155 and hel9 to hel11 share 116 x 152; each case has to
				// be edited on its own.
				picturetrans.localScale = new Vector2(108, 155); //(Helmet D)
			break;
			
			case "hel5":
				picturetrans.localScale = new Vector2(108, 155); //(Helmet E)
			break;
			
			case "hel6":
				picturetrans.localScale = new Vector2(108, 155); //(Helmet F)
			break;
			
			case "hel7":
				picturetrans.localScale = new Vector2(182, 148); //(Helmet G)
			break;
			
			case "hel8":
				picturetrans.localScale = new Vector2(110, 150); //(Helmet H)
			break;
			
			case "hel9":
				picturetrans.localScale = new Vector2(116, 152); //(Helmet I)
			break;
			
			case "hel10":
				picturetrans.localScale = new Vector2(116, 152); //(Helmet J)
			break;
			
			case "hel11":
				picturetrans.localScale = new Vector2(116, 152); //(Helmet K)
			break;
			
			//(shoes)
			case "sho1":
				picturetrans.localScale = new Vector2(210, 110); //(Shoes A)
			break;

			case "sho2":
				picturetrans.localScale = new Vector2(214, 125); //(Shoes B)
			break;
			
			case "sho3":
				picturetrans.localScale = new Vector2(230, 112); //(Shoes C)
			break;	

			case "sho4":
				picturetrans.localScale = new Vector2(190, 145); //(Shoes D)
			break;
			
			case "sho5":
				picturetrans.localScale = new Vector2(230, 114); //(Shoes E)
			break;
			
			case "sho6":
				picturetrans.localScale = new Vector2(162, 146); //(Shoes F)
			break;
			
			case "sho7":
				picturetrans.localScale = new Vector2(174, 150); //(Shoes G)
			break;
			
			case "sho8":
				// sho8, sho9 and sho11 are square at 150 x 150; sho10 is one unit taller.
				picturetrans.localScale = new Vector2(150, 150); //(Shoes H)
			break;
			
			case "sho9":
				picturetrans.localScale = new Vector2(150, 150); //(Shoes I)
			break;
			
			case "sho10":
				picturetrans.localScale = new Vector2(150, 151); //(Shoes J)
			break;
			
			case "sho11":
				picturetrans.localScale = new Vector2(150, 150); //(Shoes K)
			break;

			case "equ1":
				// The equipment cases have no group label of their own and follow the shoes.
				picturetrans.localScale = new Vector2(202, 118); //(Equipment A)
			break;
			
			case "equ2":
				picturetrans.localScale = new Vector2(54, 134); //(Equipment B)
			break;
			
			case "equ3":
				picturetrans.localScale = new Vector2(88, 140); //(Equipment C)
			break;

			case "equ4":
				picturetrans.localScale = new Vector2(240, 106); //(Equipment D)
			break;
			
			case "equ5":
				picturetrans.localScale = new Vector2(173, 100); //(Equipment E)
			break;
			
			case "equ6":
				picturetrans.localScale = new Vector2(262, 94); //(Equipment F)
			break;
			
			case "equ7":
				picturetrans.localScale = new Vector2(101, 149); //(Equipment G)
			break;

			case "equ8":
				picturetrans.localScale = new Vector2(101, 149); //(Equipment H)
			break;
		}
	}
}
