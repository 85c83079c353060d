/*
 * Handles a click on one of two location blocker objects. It loads that location's two encoded
 * price values into the shared Stuff state, decodes both and compares the price with two encoded
 * values held in Stuff.mg_bin_array. It then opens the gold confirmation panel. The panel shows
 * either Yes and No buttons, or a not-enough message with add-money and Okay buttons.
 */
using UnityEngine;
using System;using Boo.Lang.Runtime;

[Serializable]
public class buy_location_gold : MonoBehaviour
{
	public GameObject buy_screen;
	public UILabel buy_screen_text;
	public UILabel buy_screen_price;
	public GameObject button_addmoney;
	public GameObject button_buy_yes;
	public GameObject button_buy_no;
	public GameObject button_okay;
	public  string location_name;
	private GameObject parent_object;
	public GameObject store_object;
	
	public virtual void Awake()
	{
	}
	
	public virtual void Start()
	{
		// This scene path is searched only when the inspector left the label empty. If no object
		// exists at the path, the lookup fails here.
		if (buy_screen_text==null){ buy_screen_text = ((UILabel) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel)));   }
	}

	public virtual void OnClick() {
		// The branch is chosen by this GameObject's own name. For any other name, location_name
		// and the Stuff fields keep whatever an earlier click left in them.
		string _switchValue_System_String_1613805125 = name;
		if (_switchValue_System_String_1613805125 == "location_05_blocker")
		{
			Stuff.item_lux = 8666;
			Stuff.item_na = 7239;
			location_name = Language.Get("STATS_MISSIONS_CITY");
			Stuff.selected_item = "location_05_blocker";
			Stuff.store_category = "none";
		}
		else if (_switchValue_System_String_1613805125 == "location_06_blocker")
		{
			Stuff.item_lux = 9016;
			Stuff.item_na = 7389;
			location_name = Language.Get("STATS_MISSIONS_SECRETLAB");
			Stuff.selected_item = "location_06_blocker";
			Stuff.store_category = "none";
		}
		// Both encodings must decode to the same number, or no panel opens at all. Integer
		// division truncates, so a raw item_lux of 8575 or 8576 both give 8575/7 - 1188 = 37.
		if (((Stuff.item_lux / 7) - 1188) == ((Stuff.item_na / 3) - 2363))
		{
			// The item counts as affordable only when the decoded price is no greater than both
			// the value decoded from mg_bin_array[7] and the value decoded from mg_bin_array[10].
			if ((((Stuff.item_lux / 7) - 1188) <= ((Stuff.mg_bin_array[7] / 6) - 1457)) && (((Stuff.item_na / 3) - 2363) <= ((Stuff.mg_bin_array[10] - 2763) / 13)))
			{
				buy_screen.SetActiveRecursively(true);
				buy_screen_text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("STORE_UNLOCK"), "  "), location_name);
				buy_screen_price.text = RuntimeServices.op_Addition(string.Empty, Convert.ToString(((Stuff.item_lux / 7) - 1188)));
				button_buy_yes.SetActiveRecursively(true);
				button_buy_no.SetActiveRecursively(true);
				this.button_addmoney.SetActiveRecursively(false);
				button_okay.SetActiveRecursively(false);
			}
			else
			{
				buy_screen.SetActiveRecursively(true);
				// The not-enough wording goes in parentheses on its own line, above the usual
				// unlock text and location name.
				buy_screen_text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("(", Language.Get("STORE_NOTENOUGH")), ")\n"), Language.Get("STORE_UNLOCK")), "  "), location_name);
				buy_screen_price.text = RuntimeServices.op_Addition(string.Empty, Convert.ToString(((Stuff.item_lux / 7) - 1188)));
				button_buy_yes.SetActiveRecursively(false);
				button_buy_no.SetActiveRecursively(false);
				this.button_addmoney.SetActiveRecursively(true);
				button_okay.SetActiveRecursively(true);
			}
		}
	}
}
