/*
 * Fills the stats screen labels from the shared Stuff player arrays after a short delay. Before it
 * shows four kill counters, it recomputes each one from its own equip slot and writes the result
 * back into mg_player_array. Opening this screen therefore changes the shared array.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class stat_updater : MonoBehaviour
{
  public UILabel player_level;
  public UILabel total_xp;
  public UILabel missions_played;
  public UILabel missions_completed;
  public UILabel total_kills;
  public UILabel headshots;
  public UILabel boss_kills;
  public UILabel melee_kills;
  
  public virtual System.Collections.IEnumerator Start()
  {
    // Start returns IEnumerator, so Unity runs it as a coroutine and the labels stay unfilled for
    // the first 0.3 s.
    yield return new WaitForSeconds(0.3f);
    player_level.text = string.Empty + Stuff.player_level;
    total_xp.text = string.Empty + Stuff.mg_player_array[0];
    missions_played.text = string.Empty + Stuff.mg_player_array[12];
    missions_completed.text = string.Empty + Stuff.mg_player_array[16];
    // Integer division truncates toward zero: equip[55] = 82 gives (82 - 48) / 17 = 2, while 30
    // gives -18 / 17 = -1, which is then clamped to 0.
    if (Stuff.mg_player_array[2] != ((Stuff.equip[55] - 48) / 17))
    {
      Stuff.mg_player_array[2] = ((Stuff.equip[55] - 48) / 17);
      if (Stuff.mg_player_array[2] < 0)
        Stuff.mg_player_array[2] = 0;
    }
    if (Stuff.mg_player_array[3] != ((Stuff.equip[56] - 19) / 23))
    {
      Stuff.mg_player_array[3] = ((Stuff.equip[56] - 19) / 23);
      if (Stuff.mg_player_array[3] < 0)
        Stuff.mg_player_array[3] = 0;
    }
    if (Stuff.mg_player_array[9] != ((Stuff.equip[57] - 63) / 37))
    {
      Stuff.mg_player_array[9] = ((Stuff.equip[57] - 63) / 37);
      if (Stuff.mg_player_array[9] < 0)
        Stuff.mg_player_array[9] = 0;
    }
    if (Stuff.mg_player_array[4] != ((Stuff.equip[54] - 93) / 12))
    {
      Stuff.mg_player_array[4] = ((Stuff.equip[54] - 93) / 12);
      if (Stuff.mg_player_array[4] < 0)
        Stuff.mg_player_array[4] = 0;
    }
    total_kills.text = string.Empty + Stuff.mg_player_array[2];
    headshots.text = string.Empty + Stuff.mg_player_array[3];
    boss_kills.text = string.Empty + Stuff.mg_player_array[9];
    melee_kills.text = string.Empty + Stuff.mg_player_array[4];
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
