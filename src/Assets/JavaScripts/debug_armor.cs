/*
 * Debug overlay that writes the equipped weapon slots, both guns' upgrade percentages and stats,
 * their remaining ammo and the player_setup boost percentages into this object's GUIText once a
 * second. Start finds Player and an optional INIT object, waits a second, then takes the GunScript
 * from the first two entries of the weapon camera's PlayerWeapons list before it starts the
 * repeating refresh.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class debug_armor : MonoBehaviour {
	public PlayerHealth player_health;
	public player_setup playersetup;
	public PlayerWeapons weapon1;
	public PlayerWeapons weapon2;
	public GunScript weapon1gunscript;
	public GunScript weapon2gunscript;
	
	public debug_armor () {
	}
	
	public virtual IEnumerator  Start (){
		player_health = (PlayerHealth) GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		
		// playersetup is only assigned when an INIT object exists, and UpdateText reads it on
		// every call.
		if(GameObject.Find("INIT"))
		playersetup = (player_setup) GameObject.Find("INIT").GetComponent(typeof(player_setup)) as player_setup;
		
		// The weapon lookups below run one second after the health and setup lookups.
		yield return new WaitForSeconds(1);

		weapon1 = (PlayerWeapons) GameObject.Find("Player/Weapon Camera").GetComponent(typeof(PlayerWeapons)) as PlayerWeapons;
		// weapons needs at least two entries: index 0 supplies gun1ammo and index 1 supplies
		// gun2ammo.
		weapon1gunscript = (GunScript) weapon1.weapons[0].GetComponent(typeof(GunScript)) as GunScript;
		
		// Both weapon fields refer to the same PlayerWeapons component; only the list index
		// differs.
		weapon2 = (PlayerWeapons) GameObject.Find("Player/Weapon Camera").GetComponent(typeof(PlayerWeapons)) as PlayerWeapons;
		weapon2gunscript = (GunScript) weapon2.weapons[1].GetComponent(typeof(GunScript)) as GunScript;
		
		// The first refresh comes one second after this call, about two seconds after Start began,
		// and then one follows every second.
		InvokeRepeating("UpdateText", 1, 1);
	}
	
	public virtual void  UpdateText (){
		// The gun stats come from playersetup.gun_script1 and gun_script2, while the two ammo
		// figures come from the GunScripts found in Start.
		guiText.text = "Stuff.weapons_equipped[0]   " + Stuff.weapons_equipped[0] + "\n" + "Stuff.weapons_equipped[1]   " + Stuff.weapons_equipped[1] + "\n\nupgrade_percentage_1:  " + playersetup.upgrade_percentage_1 + "\ngun1 damage: " + playersetup.gun_script1.damage + "\ngun1 firerate: " + playersetup.gun_script1.fireRate + "\ngun1 range: " + playersetup.gun_script1.range + "\ngun1 maxSpread: " + playersetup.gun_script1.maxSpread + "\ngun1 standardSpread: " + playersetup.gun_script1.standardSpread + "\ngun1 aimSpread: " + playersetup.gun_script1.aimSpread + "\ngun1 reloadTime: " + playersetup.gun_script1.reloadTime + "\n\nupgrade_percentage_2:  " + playersetup.upgrade_percentage_2 + "\ngun2 damage: " + playersetup.gun_script2.damage + "\ngun2 firerate: " + playersetup.gun_script2.fireRate + "\ngun2 range: " + playersetup.gun_script2.range + "\ngun2 maxSpread: " + playersetup.gun_script2.maxSpread + "\ngun2 standardSpread: " + playersetup.gun_script2.standardSpread + "\ngun2 aimSpread: " + playersetup.gun_script2.aimSpread + "\ngun2 reloadTime: " + playersetup.gun_script2.reloadTime + "\n\ngun1ammo: " + weapon1gunscript.ammoLeft + "\ngun2ammo: " + weapon2gunscript.ammoLeft + "\ndamageboost:  " + playersetup.damageboost_percent + "\nfirerateboost:  " + playersetup.firerateboost_percent + "\nmoneyboost:  " + playersetup.moneyboost_percent + "\nxp_boost:  " + playersetup.xp_boost_percent + "\nreload_percent:  " + playersetup.reload_percent + "\naccuracy_percent:  " + playersetup.accuracy_percent + "\nspeed_percent:  " + playersetup.speed_percent;

	}
}
