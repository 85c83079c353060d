/*
 * Acts on the shared Stuff.switched_button and Stuff.current_button flags, which buttons such as
 * return_to_missionlog set on click. On each frame that switched_button is set, it shows the stats
 * list, the achievements list or neither. It marks the chosen tab by stretching its background to
 * a y-scale of 80, against 50 for the other tab, then sets check_missions and clears
 * switched_button. A current_button value it does not recognize leaves the flag set, so that value
 * is checked again every frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class switch_stats_items : MonoBehaviour
{
  public GameObject stats_list;
  public GameObject achieve_list;
  public GameObject stats_button;
  public GameObject achieve_button;
  public string mission_name;
  
  public virtual void Start()
  {
    // Panels are looked up by full scene path; renaming or moving any of these objects makes Find
    // return null, and the later SetActiveRecursively or transform calls throw.
    stats_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_stats");
    achieve_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_achievements");
    stats_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_stats/Background");
    achieve_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_achievements/Background");
    // Both lists start hidden until a button switch arrives.
    stats_list.SetActiveRecursively(false);
    achieve_list.SetActiveRecursively(false);
  }
  
  public virtual void Update()
  {
    if (Stuff.switched_button)
    {
      string button_name = Stuff.current_button;
      if (button_name == "button_stats")
      {
        stats_list.SetActiveRecursively(true);
        achieve_list.SetActiveRecursively(false);
        // Only y changes; x and z are copied from the current scale.
        stats_button.transform.localScale = new Vector3(stats_button.transform.localScale.x, 80, stats_button.transform.localScale.z);
        achieve_button.transform.localScale = new Vector3(achieve_button.transform.localScale.x, 50, achieve_button.transform.localScale.z);
        // check_missions ends true for the stats and achievements tabs and false for the two
        // mission views below.
        Stuff.check_missions = true;
        Stuff.switched_button = false;
      }
      else if (button_name == "button_achievements")
      {
        stats_list.SetActiveRecursively(false);
        achieve_list.SetActiveRecursively(true);
        stats_button.transform.localScale = new Vector3(stats_button.transform.localScale.x, 50, stats_button.transform.localScale.z);
        achieve_button.transform.localScale = new Vector3(achieve_button.transform.localScale.x, 80, achieve_button.transform.localScale.z);
        Stuff.check_missions = true;
        Stuff.switched_button = false;
      }
      else if (button_name == "button_missionlog")
      {
        stats_list.SetActiveRecursively(false);
        achieve_list.SetActiveRecursively(false);
        stats_button.transform.localScale = new Vector3(stats_button.transform.localScale.x, 50, stats_button.transform.localScale.z);
        achieve_button.transform.localScale = new Vector3(achieve_button.transform.localScale.x, 50, achieve_button.transform.localScale.z);
        Stuff.check_missions = false;
        Stuff.switched_button = false;
      }
      else if (button_name == "button_missions_B")
      {
        stats_list.SetActiveRecursively(false);
        achieve_list.SetActiveRecursively(false);
        stats_button.transform.localScale = new Vector3(stats_button.transform.localScale.x, 50, stats_button.transform.localScale.z);
        achieve_button.transform.localScale = new Vector3(achieve_button.transform.localScale.x, 50, achieve_button.transform.localScale.z);
        Stuff.check_missions = false;
        Stuff.switched_button = false;
      }
    }
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
