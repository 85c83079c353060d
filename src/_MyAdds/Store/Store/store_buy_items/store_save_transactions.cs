using System;
using UnityEngine;

[Serializable]
public class store_save_transactions : MonoBehaviour
{
  public virtual void OnClick()
  {
    // Every click saves through MasterSave.
    MasterSave.Save();
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
