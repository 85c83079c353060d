/*
 * Checks this object's ammo label four times a second, starting 4 s after Start. When the label
 * reads 0/0 or 0, it either presses the buy-ammo button automatically or sets Stuff.out_of_ammo
 * and plays a click sound.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class radio_outofammo_Tutorial : MonoBehaviour
{
  public UILabel label;
  public int click_played_count;
  public UIButtonScale buyammo_scale;
  public buy_ammo_ingame_Tutorial buyammo_script;
  
  public virtual void Start()
  {
    label = ((UILabel)GetComponent(typeof(UILabel)));
    InvokeRepeating("CheckAmmo",4,0.25f);
  }
  
  public virtual void CheckAmmo()
  {	
    if (label.text == "0/0" || label.text == "0")
    {
      if (Stuff.auto_buyammo == true)
      {
        buyammo_scale.OnPress(true);
        buyammo_script.FindWeaponID();
        StartCoroutine(Reset_Scale());
      }
      else
      {
        Stuff.out_of_ammo = true;
        // The counter resets only once the label shows ammo again, so the click plays at most four
        // times, over about one second of empty checks.
        if (click_played_count < 4)
        {	
          audio.Play();
          click_played_count++;
        }
      }
    }
    else
    {
      Stuff.out_of_ammo = false;
      click_played_count = 0;
    }
  }
  
  public virtual System.Collections.IEnumerator Reset_Scale()
  {
    yield return new WaitForSeconds(0.2f);
    buyammo_scale.OnPress(false);
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
