/*
 * Launches bulletPrefab from the player's heart point when clicked and shows the remaining count
 * from Stuff.equip[5].
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class button_grenade : MonoBehaviour
{
	public GameObject bulletPrefab;
	public GameObject shootfrom;
	public UILabel label;
	public virtual void Awake()
	{
		label = (((UILabel)((Component)((Component)this).transform.Find("Label")).GetComponent(typeof(UILabel))) as UILabel);
		shootfrom = GameObject.Find("Player/Weapon Camera/heart");
	}

	public virtual void Start()
	{
		label.text = string.Empty + Stuff.equip[5];
	}

	public virtual void OnClick()
	{
		// Uses the same stock rule as button_equipment: count above zero, Stuff.equip[25] equal to
		// count times 25, and not paused.
		if (Stuff.equip[5] > 0 && Stuff.equip[25] == Stuff.equip[5] * 25 && !Stuff.paused)
		{
			audio.Play();
			GameObject bullet = ((GameObject)Instantiate(bulletPrefab, shootfrom.transform.position, shootfrom.transform.rotation));
			Physics.IgnoreLayerCollision(8, 9, true);
			// Applies forward force 300 only, with no upward push. Like the other launchers, this
			// needs a Rigidbody on the spawned object.
			bullet.rigidbody.AddForce(shootfrom.transform.forward * 300f);
			bullet.rigidbody.AddTorque(-500f, 0f, 0f);
			Stuff.equip[5] = Stuff.equip[5] - 1;
			Stuff.equip[25] = Stuff.equip[5] * 25;
			label.text = string.Empty + Stuff.equip[5];
		}
	}

	public virtual void Main()
	{
	}
}
