/*
 * On click, requests the missions_B view; switch_stats_items acts on these flags on its next
 * Update and clears switched_button.
 */
using System;
using UnityEngine;

[Serializable]
public class return_to_missions_B : MonoBehaviour
{
  public virtual void OnClick()
  {
    Stuff.current_button = "button_missions_B";
    Stuff.switched_button = true;
    Stuff.check_missions = true;
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
