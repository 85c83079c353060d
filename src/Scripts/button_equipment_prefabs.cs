/*
 * Holds the prefabs that button_equipment instantiates when a slot is used. button_equipment finds
 * this component on the Panel_top object under the HUD anchor.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class button_equipment_prefabs : MonoBehaviour
{
	public GameObject grenade;
	public GameObject dynamite;
	public GameObject landmine;
	public GameObject proxitmymine;
	public GameObject hologram_blue;
	public GameObject hologram_red;
	public GameObject slowmo_grenade;
	public button_equipment equipbutton_0;
	public button_equipment equipbutton_1;
	public button_equipment equipbutton_2;
	public button_equipment equipbutton_3;
	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
