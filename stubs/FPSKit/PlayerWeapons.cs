// Stand-in for FPS Constructor's PlayerWeapons (with the project's gun_script1/2): keeps the selected weapon active and the other one inactive; the "SwitchWeapon" input item or SwitchWeapon() selects the next one.
using UnityEngine;

public class PlayerWeapons : MonoBehaviour
{
	public GameObject[] weapons = new GameObject[2];
	public int selectedWeapon;
	public GunScript gun_script1;
	public GunScript gun_script2;

	public void SwitchWeapon()
	{
		for (int k = 1; k <= weapons.Length; k++)
		{
			int i = (selectedWeapon + k) % weapons.Length;
			if (weapons[i] != null) { selectedWeapon = i; return; }
		}
	}

	void Update()
	{
		if (InputItem.GetButtonDown("SwitchWeapon")) SwitchWeapon();
		if (selectedWeapon >= weapons.Length || weapons[selectedWeapon] == null) return;
		GameObject sel = weapons[selectedWeapon];
		foreach (GameObject w in weapons)
			if (w != null && w.activeSelf != (w == sel)) w.SetActive(w == sel);
	}
}
