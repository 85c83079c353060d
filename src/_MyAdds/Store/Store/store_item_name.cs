using System;
using UnityEngine;

[Serializable]
public class store_item_name : MonoBehaviour
{
  /// <summary>
  /// Set in the Inspector. This class has no logic of its own.
  /// </summary>
  public string item_name;
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
