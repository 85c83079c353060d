/*
 * One script serves several shop buttons. OnClick branches on the GameObject's name to pick which
 * of four panels (IAP, bank, combo pack, free gold) sits at the origin, and moves the other three
 * to fixed resting positions so that only one shows. The bank and pack views may also bring up the
 * first-purchase bonus panel. The pack view refreshes the owned state of the ten pack buttons.
 * Every click hides both confirmation panels.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class show_bank_open : MonoBehaviour
{
  public Transform IAP_panel;
  public Transform bank_panel;
  public Transform freegold_panel;
  public Transform combopack_panel;
  public GameObject firstpurchase_panel;
  public GameObject panel_confirmation_money;
  public GameObject panel_confirmation_gold;
  public button_buypack_owned pack_a;
  public button_buypack_owned pack_b;
  public button_buypack_owned pack_c;
  public button_buypack_owned pack_d;
  public button_buypack_owned pack_e;
  public button_buypack_owned pack_f;
  public button_buypack_owned pack_g;
  public button_buypack_owned pack_h;
  public button_buypack_owned pack_i;
  public button_buypack_owned pack_j;
  public facebook_button_update FreePanel;
  
  public virtual void Awake()
  {
    // Found by full scene path in Awake, which runs before any click, so the branches below can
    // move it.
    firstpurchase_panel = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_firstpurch_bonus");
  }
  
  public virtual void OnClick()
  {
    Stuff.debug = string.Empty;
    // Names must match exactly; a button with any other name moves no panel and only hides the
    // confirmation panels at the end.
    if ((this).name == "Button_addmoney_topbar" || (this).name == "Button_bank")
    {
      IAP_panel.localPosition = new Vector3(0,0,-20);
      combopack_panel.localPosition = new Vector3(-2000,-1200,-20);
      bank_panel.localPosition = new Vector3(1700,900,-20);
      freegold_panel.localPosition = new Vector3(1700,1700,-20);
    }
    if ((this).name == "Button_add_money" || (this).name == "Button_IAP_bank")
    {
      IAP_panel.localPosition = new Vector3(1700,-1800,-20);
      combopack_panel.localPosition = new Vector3(-2000,-1200,-20);
      bank_panel.localPosition = new Vector3(0,0,-20);
      freegold_panel.localPosition = new Vector3(1700,1700,-20);
      // The first-purchase panel is brought into view unless mg_bin_array[1] holds 73896123; when
      // it does, the panel stays where it is.
      if (Stuff.mg_bin_array[1] != 73896123)
        firstpurchase_panel.transform.localPosition = new Vector3(0,-30,-45);
    }
    if ((this).name == "Button_IAP_packs")
    {
      IAP_panel.localPosition = new Vector3(1700,-1800,-20);
      combopack_panel.localPosition = new Vector3(0,0,-20);
      bank_panel.localPosition = new Vector3(1700,900,-20);
      freegold_panel.localPosition = new Vector3(1700,1700,-20);
      if (Stuff.mg_bin_array[1] != 73896123)
        firstpurchase_panel.transform.localPosition = new Vector3(0,-30,-45);
      // Each pack's owned display is refreshed every time the packs view opens.
      pack_a.CheckForOwned();
      pack_b.CheckForOwned();
      pack_c.CheckForOwned();
      pack_d.CheckForOwned();
      pack_e.CheckForOwned();
      pack_f.CheckForOwned();
      pack_g.CheckForOwned();
      pack_h.CheckForOwned();
      pack_i.CheckForOwned();
      pack_j.CheckForOwned();
    }
    if ((this).name == "Button_free_gold")
    {
      // The free-gold view always pushes the first-purchase panel away and resets
      // Stuff.tapjoy_OFF_buffer to false.
      FreePanel.InitFreePanel();
      IAP_panel.localPosition = new Vector3(1700,-1800,-20);
      combopack_panel.localPosition = new Vector3(-2000,-1200,-20);
      bank_panel.localPosition = new Vector3(1700,900,-20);
      freegold_panel.localPosition = new Vector3(0,0,-20);
      firstpurchase_panel.transform.localPosition = new Vector3(3000,800,-45);
      Stuff.tapjoy_OFF_buffer = false;
    }
    panel_confirmation_money.SetActiveRecursively(false);
    panel_confirmation_gold.SetActiveRecursively(false);
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
