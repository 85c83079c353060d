/*
 * On click, moves the combo pack panel back to the resting position show_bank_open also gives it.
 */
using System;
using UnityEngine;

[Serializable]
public class show_combopack_close : MonoBehaviour
{
  public Transform combopack_panel;
  
  public virtual void OnClick()
  {
    combopack_panel.localPosition = new Vector3(-2000,-1200,-20);
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
