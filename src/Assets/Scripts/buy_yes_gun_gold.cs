/*
 * Holds the gold confirmation panel references, starts tech_inventory_slot at 1, and fills in the
 * panel's text label from the scene when the inspector left it empty.
 */
using UnityEngine;
using System;using Boo.Lang.Runtime;

[Serializable]
public class buy_yes_gun_gold : MonoBehaviour
{
	public GameObject buy_screen;
	public UILabel buy_screen_text;
	public UILabel buy_screen_price;
	private  int count;
	public  int memory;
	public  int upgrade_level;
	public  int tech_inventory_slot;
	
	public buy_yes_gun_gold()
	{
		tech_inventory_slot = 1;
	}
	
	public virtual void Start()
	{
		if (buy_screen_text==null){ buy_screen_text = ((UILabel) GameObject.Find(@"UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel))); }
	}
}
