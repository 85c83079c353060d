/*
 * Marks a store pack button as buyable or owned. The button's own name, Buy_pack_a to Buy_pack_j,
 * selects Stuff.equip[60] to [69], and a value of exactly 10 there means the pack is owned.
 */
using UnityEngine;

[System.Serializable]
public class button_buypack_owned : MonoBehaviour 
{
	public UISlicedSprite background;
	public UILabel label;
	
	public virtual void  Awake () 
	{
		background = transform.Find("Background").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
		label = transform.Find("Label").GetComponent(typeof(UILabel)) as UILabel;
	}
	
	public virtual void  Start () 
	{
		label.text = Language.Get("STORE_BUY");
		// Runs after the buy text is set, so Owned can replace it. Names outside the list keep the
		// buy look.
		CheckForOwned();
	}
	
	public virtual void  CheckForOwned () 
	{
		var bundle_name = name;
		
		if( bundle_name == "Buy_pack_a" ) 			
		{
			if (Stuff.equip[60] == 10)
				Owned();
		}
		else if( bundle_name == "Buy_pack_b" ) 	
		{
			if (Stuff.equip[61] == 10)
				Owned();			
		}
		else if( bundle_name == "Buy_pack_c" ) 	
		{
			if (Stuff.equip[62] == 10)
				Owned();			
		}
		else if( bundle_name == "Buy_pack_d" ) 	
		{
			if (Stuff.equip[63] == 10)
				Owned();			
		}
		else if( bundle_name == "Buy_pack_e" ) 	
		{
			if (Stuff.equip[64] == 10)
				Owned();			
		}
		else if( bundle_name == "Buy_pack_f" ) 	
		{
			if (Stuff.equip[65] == 10)
				Owned();			
		}
		else if( bundle_name == "Buy_pack_g" ) 	
		{
			if (Stuff.equip[66] == 10)
				Owned();			
		}
		else if( bundle_name == "Buy_pack_h" ) 	
		{
			if (Stuff.equip[67] == 10)
				Owned();			
		}
		else if( bundle_name == "Buy_pack_i" ) 	
		{
			if (Stuff.equip[68] == 10)
				Owned();			
		}
		else if( bundle_name == "Buy_pack_j" ) 	
		{
			if (Stuff.equip[69] == 10)
				Owned();			
		}		
	}
	
	public virtual void  Owned () 
	{
		// Switches to the pressed toggle sprite with a fully white, opaque tint. The owned state
		// is checked only at Start, not refreshed later.
		background.spriteName = "Square_Toggle_1_downOver";
		background.color = new Color32(255, 255, 255, 255);
		label.text = Language.Get("STORE_OWNED");
	}
	
	//last part of script
}
