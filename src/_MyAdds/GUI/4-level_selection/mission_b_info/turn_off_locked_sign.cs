/*
 * Each time it is enabled, hides four lock-sign objects and their children once mg_player_array[0]
 * reaches 49500; below that, the signs are left untouched.
 */
using System;
using UnityEngine;

[Serializable]
public class turn_off_locked_sign : MonoBehaviour
{
  public GameObject sign1;
  public GameObject sign2;
  public GameObject sign3;
  public GameObject sign4;
  
  public virtual void OnEnable()
  {
    if (Stuff.mg_player_array[0] >= 49500)
    {
      sign1.SetActiveRecursively(false);
      sign2.SetActiveRecursively(false);
      sign3.SetActiveRecursively(false);
      sign4.SetActiveRecursively(false);
    }
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
