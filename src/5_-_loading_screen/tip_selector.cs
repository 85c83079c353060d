/*
 * Puts one random localized tip on this object's UILabel when the loading screen starts. Main
 * fills the tip arrays with text from Language.Get. Start picks a category, and a Select method
 * then draws a random entry from that category's array. Mission tips depend on the shared
 * Stuff.mission_type. Selection reads the arrays as they are at that moment, so the localized text
 * has to be in place before Start runs.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class tip_selector : MonoBehaviour
{
  /// <summary>
  /// Main writes fixed indices, so each array must keep at least the length given here, even if the
  /// Inspector serializes a different size.
  /// </summary>
  public string[] general_tips = new string[8];
  public string[] reminders = new string[5];
  public string[] attack_tips = new string[2];
  public string[] survive_tips = new string[1];
  public string[] gather_tips = new string[2];
  public string[] rescue_tips = new string[3];
  public string[] sniper_tips = new string[3];
  public string[] boss_tips = new string[1];
  public int selection;
  public int tier_selection;
  public UILabel text;
  
  public virtual void Awake()
  {
    // Awake runs before Start, so the label is fetched before any tip is written to it.
    text = ((UILabel)GetComponent(typeof(UILabel)));
  }
  
  public virtual void Start()
  {
    // The int overload excludes its max and gives 0 to 3: 0 picks a general tip, 1 a reminder, and
    // 2 or 3 a mission tip, so mission tips come up half the time.
    tier_selection = UnityEngine.Random.Range(0,4);
    if (tier_selection == 0)
      Select_GeneralTip();
    else
      if (tier_selection == 1)
      Select_Reminders();
    else
      if (tier_selection > 1)
      Select_MissionTip();
  }
  
  public virtual void Select_GeneralTip()
  {
    // An empty array would make Range return 0 and the index throw; the string.Empty prefix turns
    // a null entry into a blank label.
    selection = UnityEngine.Random.Range(0,general_tips.Length);
    text.text = string.Empty + general_tips[selection];
  }
  
  public virtual void Select_Reminders()
  {
    selection = UnityEngine.Random.Range(0,reminders.Length);
    text.text = string.Empty + reminders[selection];
  }
  
  public virtual void Select_MissionTip()
  {
    string mission_type = Stuff.mission_type;
    if (mission_type == "ATTACK")
    {
      selection = UnityEngine.Random.Range(0,attack_tips.Length);
      text.text = string.Empty + attack_tips[selection];
    }
    else
    {
      if (mission_type == "SURVIVE")
      {
        selection = UnityEngine.Random.Range(0,survive_tips.Length);
        text.text = string.Empty + survive_tips[selection];
      }
      else
      {
        if (mission_type == "GATHER")
        {
          selection = UnityEngine.Random.Range(0,gather_tips.Length);
          text.text = string.Empty + gather_tips[selection];
        }
        else
        {
          if (mission_type == "RESCUE")
          {
            selection = UnityEngine.Random.Range(0,rescue_tips.Length);
            text.text = string.Empty + rescue_tips[selection];
          }
          else
          {
            // DEFEND has no tip array of its own and reuses the general tips.
            if (mission_type == "DEFEND")
              Select_GeneralTip();
            else
            {
              if (mission_type == "SNIPER")
              {
                selection = UnityEngine.Random.Range(0,sniper_tips.Length);
                text.text = string.Empty + sniper_tips[selection];
              }
              else
              {
                // A mission type that matches none of these branches leaves the label text as it
                // was.
                if (mission_type == "BOSS")
                {
                  selection = UnityEngine.Random.Range(0,boss_tips.Length);
                  text.text = string.Empty + boss_tips[selection];
                }
              }
            }
          }
        }
      }
    }
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
    general_tips[0] = Language.Get("TIP_GENERAL_0");
    general_tips[1] = Language.Get("TIP_GENERAL_1");
    general_tips[2] = Language.Get("TIP_GENERAL_2");
    general_tips[3] = Language.Get("TIP_GENERAL_3");
    general_tips[4] = Language.Get("TIP_GENERAL_4");
    general_tips[5] = Language.Get("TIP_GENERAL_5");
    general_tips[6] = Language.Get("TIP_GENERAL_6");
    general_tips[7] = Language.Get("TIP_GENERAL_7");
    reminders[0] = Language.Get("TIP_REMINDER_0");
    reminders[1] = Language.Get("TIP_REMINDER_1");
    reminders[2] = Language.Get("TIP_REMINDER_2");
    reminders[3] = Language.Get("TIP_REMINDER_3");
    reminders[4] = Language.Get("TIPS_LOW_4");
    attack_tips[0] = Language.Get("TIP_ATTACK_0");
    attack_tips[1] = Language.Get("TIP_ATTACK_1");
    survive_tips[0] = Language.Get("TIP_SURVIVE_0");
    gather_tips[0] = Language.Get("TIP_GATHER_0");
    gather_tips[1] = Language.Get("TIP_GATHER_1");
    rescue_tips[0] = Language.Get("TIP_RESCUE_0");
    rescue_tips[1] = Language.Get("TIP_RESCUE_1");
    rescue_tips[2] = Language.Get("TIP_RESCUE_2");
    sniper_tips[0] = Language.Get("TIP_SNIPER_0");
    sniper_tips[1] = Language.Get("TIP_SNIPER_1");
    sniper_tips[2] = Language.Get("TIP_SNIPER_2");
    boss_tips[0] = Language.Get("TIP_BOSS_0");
  }
  
}
