// Scene objects: the bank on the war map (the IAP chooser, bank, combo packs, free gold, first-purchase bonus and receipt panels,
// the buttons that open and close them) and the billing objects.
using UnityEngine;

public static partial class Scenes
{
	const string BankRoot = "UI_Root/Camera/Anchor/Window_Root";
	static readonly string[] Packs = { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j" };

	static void WarMapBank()
	{
		// billing: the listener wakes first, so that it hears GoogleIAB.init; the packs are its skus, consumed once granted
		GoogleIABListener_ZO iab = Host.Make("GoogleIAB", "GoogleIABListener_ZO", "GoogleIAB_initialize_JS").GetComponent<GoogleIABListener_ZO>();
		iab.skus = System.Array.ConvertAll(Packs, p => "pack_" + p);

		Transform iapPanel = BankPanel("Panel_IAP", new Vector3(1700, -1800, -20)), bank = BankPanel("Panel_bank", new Vector3(1700, 900, -20));
		Transform combo = BankPanel("Panel_combopack", new Vector3(-2000, -1200, -20)), free = BankPanel("Panel_freegold", new Vector3(1700, 1700, -20));
		GameObject bonus = BankPanel("Panel_firstpurch_bonus", new Vector3(3000, 800, -45)).gameObject;
		Host.Make(BankRoot + "/Panel_bank", "bank_gold");
		Host.Make(BankRoot + "/Panel_IAP/Button_close", "show_IAPpanel_close").GetComponent<show_IAPpanel_close>().IAP_panel = iapPanel;
		Host.Make(BankRoot + "/Panel_bank/Button_close", "show_bank_close").GetComponent<show_bank_close>().bank_panel = bank;
		Host.Make(BankRoot + "/Panel_combopack/Button_close", "show_combopack_close").GetComponent<show_combopack_close>().combopack_panel = combo;
		Host.Make(BankRoot + "/Panel_firstpurch_bonus/Button_close", "button_close_firstpurchase").GetComponent<button_close_firstpurchase>().firstpurchase_panel = bonus;
		Host.Make(BankRoot + "/Panel_firstpurch_bonus/Button_later", "close_firstpurchase_bonus").GetComponent<close_firstpurchase_bonus>().tapjoy_panel = bonus;

		// the ten packs, each a button with its background and label, and the receipt that shows a new one
		button_buypack_owned[] packs = new button_buypack_owned[10];
		show_IAPpack_receipt receipt = Host.Make(BankRoot + "/Panel_IAPreceipt", "AudioSource", "show_IAPpack_receipt").GetComponent<show_IAPpack_receipt>();
		receipt.transform.localPosition = new Vector3(0, 1400, -20);
		receipt.audio.clip = new AudioClip("receipt") { length = 1 };
		receipt.audio.playOnAwake = false;
		receipt.IAP_packs = combo.gameObject;
		for (int i = 0; i < 10; i++)
		{
			string at = BankRoot + "/Panel_combopack/Buy_pack_" + Packs[i];
			packs[i] = Host.Make(at, "button_buypack_owned").GetComponent<button_buypack_owned>();
			packs[i].background = Host.Make(at + "/Background", "UISlicedSprite").GetComponent<UISlicedSprite>();
			packs[i].label = Host.Make(at + "/Label", "UILabel").GetComponent<UILabel>();
			receipt.GetType().GetField("pack_" + Packs[i]).SetValue(receipt, Host.Make(BankRoot + "/Panel_IAPreceipt/pack_" + Packs[i], "UILabel"));
			receipt.transform.Find("pack_" + Packs[i]).GetComponent<UILabel>().text = "pack_" + Packs[i];
		}
		button_close_iapReceipts closeReceipt = Host.Make(BankRoot + "/Panel_IAPreceipt/Button_close", "button_close_iapReceipts").GetComponent<button_close_iapReceipts>();
		closeReceipt.firstpurchase_panel = receipt.gameObject;
		closeReceipt.receipt_script = receipt;

		// the free-gold panel's Facebook offer
		facebook_button_update freePanel = Host.Make(BankRoot + "/Panel_freegold", "facebook_button_update").GetComponent<facebook_button_update>();
		freePanel.like_button = Host.Make(BankRoot + "/Panel_freegold/Button_facebook_like", "button_facebook_like");
		freePanel.thanks_label = Host.Make(BankRoot + "/Panel_freegold/Label_thanks", "UILabel");
		freePanel.thanks_label.GetComponent<UILabel>().text = "+5000";

		// the buttons that open the bank: top bar, side menu, the store's Bank, the cash and gold confirmations' and the mission panel's "add money", and the IAP chooser's three
		GameObject moneyConfirm = Host.Make(BankRoot + "/Panel_buy_confirmation", new string[0]), goldConfirm = Host.Make(BankRoot + "/Panel_buy_confirmation_gold", new string[0]);
		string[] openers = { "Panel_topbar/Button_addmoney_topbar", "Panel_buttons/Button_bank", "Panel_store/Button_bank", "Panel_buy_confirmation/Button_add_money",
			"Panel_buy_confirmation_gold/Button_add_money", "Panel_mission/Button_add_money", "Panel_IAP/Button_IAP_bank", "Panel_IAP/Button_IAP_packs", "Panel_IAP/Button_free_gold" };
		foreach (string o in openers)
		{
			show_bank_open open = Host.Make(BankRoot + "/" + o, "show_bank_open").GetComponent<show_bank_open>();
			open.IAP_panel = iapPanel;
			open.bank_panel = bank;
			open.freegold_panel = free;
			open.combopack_panel = combo;
			open.panel_confirmation_money = moneyConfirm;
			open.panel_confirmation_gold = goldConfirm;
			open.FreePanel = freePanel;
			for (int i = 0; i < 10; i++) open.GetType().GetField("pack_" + Packs[i]).SetValue(open, packs[i]);
		}
		Host.Make(BankRoot + "/Panel_buttons/Button_bank", "current_button_bank");
		button_addmoney add = Host.Make(BankRoot + "/Panel_buy_confirmation/Button_add_money", "UIButtonPlayAnimation_DUU", "button_addmoney").GetComponent<button_addmoney>();
		add.buy_screen = moneyConfirm;
	}

	static Transform BankPanel(string name, Vector3 hidden)
	{
		Transform panel = Host.Make(BankRoot + "/" + name, new string[0]).transform;
		panel.localPosition = hidden;
		return panel;
	}
}
