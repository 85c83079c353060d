/*
 * Shows today's local date as month/day/year on the UILabel of the same object, fetched in Awake
 * and written once at Start.
 */
using System;
using UnityEngine;

[Serializable]
public class show_date : MonoBehaviour
{
  public string current_date;
  public UILabel date_label;
  
  public virtual void Awake()
  {
    date_label = ((UILabel)GetComponent(typeof(UILabel)));
  }
  
  public virtual void Start()
  {
    current_date = DateTime.Now.ToString("MM/dd/yyyy");
    date_label.text = string.Empty + current_date;
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
