/*
 * Runs one HUD equipment slot button. At start it takes its slot number from its own object name,
 * hides or moves itself according to Stuff.locked_slots, and reads the item ID equipped in that
 * slot to choose a sprite, a size and a count label. A click matches the same ID, checks the stock
 * in Stuff.equip and the pause flag, and then either heals the player or launches a prefab from
 * button_equipment_prefabs out of the shoot_equip point.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class button_equipment : MonoBehaviour
{
	public PlayerHealth playerhealth;
	public GameObject bullet;
	public GameObject shootfrom;
	public UILabel label;
	public UISprite sprite;
	public Transform sprite_transform;
	public button_equipment_prefabs prefabs;
	/// <summary>
	/// Parsed from this object's name in EquipInit. Adding 14 gives the index into
	/// Stuff.tech_slot_equipped, so button 2 reads entry 16.
	/// </summary>
	public int button_ID;
	/// <summary>
	/// Sprite number for the equipped item. The sprite is named "equ" plus this number, and this
	/// number plus 2 is the index of the item's count in Stuff.equip. EquipInit leaves it unchanged
	/// when the ID is not recognised.
	/// </summary>
	public int equ_sprite;
	/// <summary>
	/// Unscaled sprite size. A zero vector marks an empty or unknown slot and hides both the
	/// picture and the count.
	/// </summary>
	public Vector2 picture_scale;
	public Vector2 picture_trans;
	public AudioClip audio_health;
	public AudioClip audio_grenade;
	public virtual void Awake()
	{
		// Every scene reference is found by a fixed hierarchy path before Start calls EquipInit.
		// If any object is renamed, Find returns null and the chained GetComponent call throws.
		prefabs = ((button_equipment_prefabs)GameObject.Find("NGUI_root/Camera/Anchor/Panel_top").GetComponent(typeof(button_equipment_prefabs)));
		playerhealth = ((PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth)));
		label = (((UILabel)((Component)((Component)this).transform.Find("Label")).GetComponent(typeof(UILabel))) as UILabel);
		sprite = (((UISprite)((Component)((Component)this).transform.Find("Sprite")).GetComponent(typeof(UISprite))) as UISprite);
		sprite_transform = ((Component)this).transform.Find("Sprite");
		shootfrom = GameObject.Find("Player/Weapon Camera/shoot_equip");
	}

	public virtual void Start()
	{
		EquipInit();
	}

	public virtual void EquipInit()
	{
		// The name is parsed from its seventh character onward, so a name whose seventh character
		// onward is "3" gives button_ID 3.
		button_ID = UnityBuiltins.parseInt(((UnityEngine.Object)this).name.Substring(6));
		// Slots 2 and 3 stay active only when their Stuff.locked_slots entry equals the expected
		// string. Otherwise the whole button is deactivated.
		if (button_ID == 2 && Stuff.locked_slots[2] != "uiy564fg")
		{
			((Component)this).gameObject.SetActiveRecursively(false);
		}
		if (button_ID == 3 && Stuff.locked_slots[3] != "mb325cww")
		{
			((Component)this).gameObject.SetActiveRecursively(false);
		}
		// When slot 3 is unlocked, it sits at x 210 if slot 2 is still locked and at x 350 if both
		// are unlocked.
		if (button_ID == 3 && Stuff.locked_slots[2] != "uiy564fg" && Stuff.locked_slots[3] == "mb325cww")
		{
			((Component)this).transform.localPosition = new Vector3(210f, 60f, 0f);
		}
		if (button_ID == 3 && Stuff.locked_slots[2] == "uiy564fg" && Stuff.locked_slots[3] == "mb325cww")
		{
			((Component)this).transform.localPosition = new Vector3(350f, 60f, 0f);
		}
		// Each recognised ID sets the sprite number, the picture size and the picture offset.
		string item_id = Stuff.tech_slot_equipped[button_ID + 14];
		if (item_id == "23086752")
		{
			equ_sprite = 1;
			picture_scale = new Vector2(137f, 80f);
			picture_trans = new Vector2(-5f, 0f);
		}
		else if (item_id == "89435731")
		{
			equ_sprite = 2;
			picture_scale = new Vector2(38f, 92f);
			picture_trans = new Vector2(-10f, 0f);
		}
		else if (item_id == "47289143")
		{
			equ_sprite = 3;
			picture_scale = new Vector2(60f, 95f);
			picture_trans = new Vector2(-10f, 0f);
		}
		else if (item_id == "65342732")
		{
			equ_sprite = 4;
			picture_scale = new Vector2(159f, 70f);
			picture_trans = new Vector2(0f, 0f);
		}
		else if (item_id == "19086533")
		{
			equ_sprite = 5;
			picture_scale = new Vector2(120f, 69f);
			picture_trans = new Vector2(0f, 8f);
		}
		else if (item_id == "52349786")
		{
			equ_sprite = 6;
			picture_scale = new Vector2(156f, 57f);
			picture_trans = new Vector2(0f, 10f);
		}
		else if (item_id == "98721563")
		{
			equ_sprite = 7;
			picture_scale = new Vector2(66f, 97f);
			picture_trans = new Vector2(-15f, 0f);
		}
		else if (item_id == "46237865")
		{
			equ_sprite = 8;
			picture_scale = new Vector2(66f, 97f);
			picture_trans = new Vector2(-15f, 0f);
		}
		else
		{
			// An unknown or empty ID gets a zero size, which shrinks the sprite to nothing and
			// blanks the label below.
			picture_scale = new Vector2(0f, 0f);
		}
		sprite.spriteName = "equ" + equ_sprite;
		// Scales the picture to 70 percent, so 137 by 80 becomes 95.9 by 56.
		sprite_transform.localScale = (picture_scale * 0.7f);
		sprite.color = new Color32((byte)255, (byte)255, (byte)255, (byte)255);
		if (picture_scale != new Vector2(0f, 0f))
		{
			// Shows the count at equ_sprite + 2, so sprite 1 shows Stuff.equip[3]. This is the
			// same index EquipButtonPushed decrements for that item.
			label.text = string.Empty + Stuff.equip[equ_sprite + 2];
		}
		else
		{
			label.text = string.Empty;
		}
	}

	public virtual void OnClick()
	{
		StartCoroutine(EquipButtonPushed());
	}

	public virtual IEnumerator EquipButtonPushed()
	{
		// The ID is read again on each press. Each branch uses its count index n and the paired
		// entry at n + 20.
		string item_id = Stuff.tech_slot_equipped[button_ID + 14];
		if (item_id == "23086752")
		{
			// The item is used only when stock is above zero, the pair equals count times 23, and
			// the game is not paused. The pair is rewritten after the decrement, so count 2 with
			// pair 46 becomes 1 and 23.
			if (Stuff.equip[3] > 0 && Stuff.equip[23] == Stuff.equip[3] * 23 && !Stuff.paused)
			{
				// A player at zero health or below is set to exactly 300. Otherwise 300 is added,
				// and the result is then capped, so 900 with maxHealth 1000 gives 1000.
				if (playerhealth.health > 0)
				{
					playerhealth.health = playerhealth.health + 300;
				}
				else
				{
					playerhealth.health = 300;
				}
				if (playerhealth.health > playerhealth.maxHealth)
				{
					playerhealth.health = playerhealth.maxHealth;
				}
				Stuff.equip[3] = Stuff.equip[3] - 1;
				Stuff.equip[23] = Stuff.equip[3] * 23;
				label.text = string.Empty + Stuff.equip[3];
				// In rescue missions soldier_healed stays true for one second. This also delays
				// the heal sound by that second.
				if (Stuff.mission_type == "RESCUE")
				{
					Stuff.soldier_healed = true;
					yield return new WaitForSeconds(1f);
					Stuff.soldier_healed = false;
				}
				audio.clip = audio_health;
				audio.Play();
			}
			// This check runs even when nothing was used. An empty stock shows "0" and tints the
			// icon black at alpha 150.
			if (Stuff.equip[3] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32((byte)0, (byte)0, (byte)0, (byte)150);
			}
		}
		else if (item_id == "89435731")
		{
			if (Stuff.equip[4] > 0 && Stuff.equip[24] == Stuff.equip[4] * 24 && !Stuff.paused)
			{
				audio.Play();
				// Spawns the prefab at the shoot_equip point, facing the same way. The later
				// branches repeat this pattern with their own prefab and index.
				bullet = ((GameObject)Instantiate(prefabs.slowmo_grenade, shootfrom.transform.position, shootfrom.transform.rotation));
				// Turns off collisions between layers 8 and 9 for the whole physics scene and
				// never turns them back on.
				Physics.IgnoreLayerCollision(8, 9, true);
				// In sniper missions the throw is harder and higher: forces of 1000 and 250
				// instead of 500 and 150.
				if (Stuff.mission_type == "SNIPER")
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 1000f);
					bullet.rigidbody.AddForce(0f, 250f, 0f);
				}
				else
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 500f);
					bullet.rigidbody.AddForce(0f, 150f, 0f);
				}
				bullet.rigidbody.AddTorque(-500f, 0f, 0f);
				Stuff.equip[4] = Stuff.equip[4] - 1;
				Stuff.equip[24] = Stuff.equip[4] * 24;
				label.text = string.Empty + Stuff.equip[4];
				audio.clip = audio_grenade;
				audio.Play();
			}
			if (Stuff.equip[4] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32((byte)0, (byte)0, (byte)0, (byte)150);
			}
			// Counted on every press in this branch, whether or not anything was thrown.
			Stuff.explosives_used++;
		}
		else if (item_id == "47289143")
		{
			if (Stuff.equip[5] > 0 && Stuff.equip[25] == Stuff.equip[5] * 25 && !Stuff.paused)
			{
				audio.Play();
				bullet = ((GameObject)Instantiate(prefabs.grenade, shootfrom.transform.position, shootfrom.transform.rotation));
				Physics.IgnoreLayerCollision(8, 9, true);
				if (Stuff.mission_type == "SNIPER")
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 1000f);
					bullet.rigidbody.AddForce(0f, 250f, 0f);
				}
				else
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 500f);
					bullet.rigidbody.AddForce(0f, 150f, 0f);
				}
				bullet.rigidbody.AddTorque(-500f, 0f, 0f);
				Stuff.equip[5] = Stuff.equip[5] - 1;
				Stuff.equip[25] = Stuff.equip[5] * 25;
				label.text = string.Empty + Stuff.equip[5];
				audio.clip = audio_grenade;
				audio.Play();
			}
			if (Stuff.equip[5] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32((byte)0, (byte)0, (byte)0, (byte)150);
			}
			Stuff.explosives_used++;
		}
		else if (item_id == "65342732")
		{
			if (Stuff.equip[6] > 0 && Stuff.equip[26] == Stuff.equip[6] * 26 && !Stuff.paused)
			{
				audio.Play();
				bullet = ((GameObject)Instantiate(prefabs.dynamite, shootfrom.transform.position, shootfrom.transform.rotation));
				Physics.IgnoreLayerCollision(8, 9, true);
				if (Stuff.mission_type == "SNIPER")
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 1000f);
					bullet.rigidbody.AddForce(0f, 250f, 0f);
				}
				else
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 500f);
					bullet.rigidbody.AddForce(0f, 150f, 0f);
				}
				// Unlike the grenades, dynamite also spins about the vertical axis.
				bullet.rigidbody.AddTorque(-500f, 500f, 0f);
				Stuff.equip[6] = Stuff.equip[6] - 1;
				Stuff.equip[26] = Stuff.equip[6] * 26;
				label.text = string.Empty + Stuff.equip[6];
				audio.clip = audio_grenade;
				audio.Play();
			}
			if (Stuff.equip[6] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32((byte)0, (byte)0, (byte)0, (byte)150);
			}
			Stuff.explosives_used++;
		}
		else if (item_id == "19086533")
		{
			if (Stuff.equip[7] > 0 && Stuff.equip[27] == Stuff.equip[7] * 27 && !Stuff.paused)
			{
				audio.Play();
				bullet = ((GameObject)Instantiate(prefabs.landmine, shootfrom.transform.position, shootfrom.transform.rotation));
				Physics.IgnoreLayerCollision(8, 9, true);
				if (Stuff.mission_type == "SNIPER")
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 1000f);
					bullet.rigidbody.AddForce(0f, 250f, 0f);
				}
				else
				{
					// Outside sniper missions, mines get forward force 250 only, with no lift or
					// spin.
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 250f);
				}
				Stuff.equip[7] = Stuff.equip[7] - 1;
				Stuff.equip[27] = Stuff.equip[7] * 27;
				label.text = string.Empty + Stuff.equip[7];
				audio.clip = audio_grenade;
				audio.Play();
			}
			if (Stuff.equip[7] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32((byte)0, (byte)0, (byte)0, (byte)150);
			}
			Stuff.explosives_used++;
		}
		else if (item_id == "52349786")
		{
			if (Stuff.equip[8] > 0 && Stuff.equip[28] == Stuff.equip[8] * 28 && !Stuff.paused)
			{
				audio.Play();
				bullet = ((GameObject)Instantiate(prefabs.proxitmymine, shootfrom.transform.position, shootfrom.transform.rotation));
				Physics.IgnoreLayerCollision(8, 9, true);
				if (Stuff.mission_type == "SNIPER")
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 1000f);
					bullet.rigidbody.AddForce(0f, 250f, 0f);
				}
				else
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 250f);
				}
				Stuff.equip[8] = Stuff.equip[8] - 1;
				Stuff.equip[28] = Stuff.equip[8] * 28;
				label.text = string.Empty + Stuff.equip[8];
				audio.clip = audio_grenade;
				audio.Play();
			}
			if (Stuff.equip[8] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32((byte)0, (byte)0, (byte)0, (byte)150);
			}
			Stuff.explosives_used++;
		}
		else if (item_id == "98721563")
		{
			if (Stuff.equip[9] > 0 && Stuff.equip[29] == Stuff.equip[9] * 29 && !Stuff.paused)
			{
				audio.Play();
				bullet = ((GameObject)Instantiate(prefabs.hologram_blue, shootfrom.transform.position, shootfrom.transform.rotation));
				Physics.IgnoreLayerCollision(8, 9, true);
				if (Stuff.mission_type == "SNIPER")
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 1000f);
					bullet.rigidbody.AddForce(0f, 250f, 0f);
				}
				else
				{
					// Outside sniper missions, the hologram gets forward force 500 only, with no
					// lift or spin.
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 500f);
				}
				Stuff.equip[9] = Stuff.equip[9] - 1;
				Stuff.equip[29] = Stuff.equip[9] * 29;
				label.text = string.Empty + Stuff.equip[9];
				audio.clip = audio_grenade;
				audio.Play();
			}
			if (Stuff.equip[9] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32((byte)0, (byte)0, (byte)0, (byte)150);
			}
			Stuff.explosives_used++;
		}
		else if (item_id == "46237865")
		{
			if (Stuff.equip[10] > 0 && Stuff.equip[30] == Stuff.equip[10] * 30 && !Stuff.paused)
			{
				audio.Play();
				bullet = ((GameObject)Instantiate(prefabs.hologram_red, shootfrom.transform.position, shootfrom.transform.rotation));
				Physics.IgnoreLayerCollision(8, 9, true);
				if (Stuff.mission_type == "SNIPER")
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 1000f);
					bullet.rigidbody.AddForce(0f, 250f, 0f);
				}
				else
				{
					bullet.rigidbody.AddForce(shootfrom.transform.forward * 500f);
				}
				Stuff.equip[10] = Stuff.equip[10] - 1;
				Stuff.equip[30] = Stuff.equip[10] * 30;
				label.text = string.Empty + Stuff.equip[10];
				audio.clip = audio_grenade;
				audio.Play();
			}
			if (Stuff.equip[10] <= 0)
			{
				label.text = "0";
				sprite.color = new Color32((byte)0, (byte)0, (byte)0, (byte)150);
			}
			Stuff.explosives_used++;
		}
	}

	public virtual void Main()
	{
	}
}
