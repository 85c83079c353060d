/*
 * On click, hides the IAP panel by moving it to the resting spot show_bank_open also uses for it.
 */
using System;
using UnityEngine;

[Serializable]
public class show_IAPpanel_close : MonoBehaviour
{
  public Transform IAP_panel;
  
  public virtual void OnClick()
  {
    IAP_panel.localPosition = new Vector3(1700,-1800,-20);
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
