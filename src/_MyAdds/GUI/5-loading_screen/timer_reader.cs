/*
 * Mirrors the countdown of the scene object named Timer onto this object's label every frame, with
 * both references looked up at Start.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class timer_reader : MonoBehaviour
{
  public timer timer_ref;
  public UILabel label;
  
  public virtual void Start()
  {
    timer_ref = ((timer)GameObject.Find("Timer").GetComponent(typeof(timer)));
    label = ((UILabel)GetComponent(typeof(UILabel)));
  }
  
  public virtual void Update()
  {
    // Zero still shows as ":  0s"; only a negative time blanks the label.
    if (timer_ref.time_remaining >= 0)
      label.text = ":  " + timer_ref.time_remaining + "s";
    else
      label.text = string.Empty;
  }
  
  public virtual void Main() //unity script initialization routine (from UnityScript)
  {
  }
  
}
