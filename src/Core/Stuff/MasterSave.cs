/*
 * Save writes Stuff's arrays into PlayerPrefs as comma-joined strings and its single values
 * directly, then flushes. Load reads every key only when it exists and otherwise keeps the value
 * Stuff already holds, so a first run keeps the defaults. The Get helpers merge stored text over
 * the current arrays rather than replacing them outright.
 */
using System;
using System.Globalization;
using UnityEngine;

[Serializable]
public class MasterSave
{
	public static void Save()
	{
		SetInts("mg_player_array", Stuff.mg_player_array);
		SetInts("mg_bin_array", Stuff.mg_bin_array);
		SetInts("equip", Stuff.equip);
		SetInts("weapon_ammo", Stuff.weapon_ammo);
		SetInts("tech_inv", Stuff.tech_inv);
		SetInts("tech_inv_check", Stuff.tech_inv_check);
		SetInts("achievements", Stuff.achievements);
		SetInts("current_missions_infinite", Stuff.current_missions_infinite);
		SetInts("random_difficulties_SAVED", Stuff.random_difficulties_SAVED);
		SetInts("daily_locations_SAVED", Stuff.daily_locations_SAVED);
		SetInts("mission_type_SAVED", Stuff.mission_type_SAVED);
		SetStrings("items_list", Stuff.items_list);
		SetStrings("items_check", Stuff.items_check);
		SetStrings("weapons_equipped", Stuff.weapons_equipped);
		SetStrings("tech_slot_equipped", Stuff.tech_slot_equipped);
		SetStrings("locked_slots", Stuff.locked_slots);
		SetStrings("daily_missions", Stuff.daily_missions);
		// null is written as empty text here, and GetEquipped turns empty text back into null on
		// load.
		PlayerPrefs.SetString("armor_equipped", Stuff.armor_equipped ?? string.Empty);
		PlayerPrefs.SetString("helmet_equipped", Stuff.helmet_equipped ?? string.Empty);
		PlayerPrefs.SetString("shoes_equipped", Stuff.shoes_equipped ?? string.Empty);
		PlayerPrefs.SetString("saved_date", Stuff.saved_date ?? "none");
		PlayerPrefs.SetInt("player_level", Stuff.player_level);
		PlayerPrefs.SetInt("boss_mission_count", Stuff.boss_mission_count);
		PlayerPrefs.SetInt("ad_view_count", Stuff.ad_view_count);
		PlayerPrefs.SetInt("tutorial_complete", Stuff.tutorial_complete ? 1 : 0);
		// Always written as 1 on save. Load does not read it.
		PlayerPrefs.SetInt("data", 1);
		// Flushes PlayerPrefs to storage now instead of waiting for the application to quit.
		PlayerPrefs.Save();
	}

	public static void Load()
	{
		Stuff.mg_player_array = GetInts("mg_player_array", Stuff.mg_player_array);
		Stuff.mg_bin_array = GetInts("mg_bin_array", Stuff.mg_bin_array);
		Stuff.equip = GetInts("equip", Stuff.equip);
		Stuff.weapon_ammo = GetInts("weapon_ammo", Stuff.weapon_ammo);
		Stuff.tech_inv = GetInts("tech_inv", Stuff.tech_inv);
		Stuff.tech_inv_check = GetInts("tech_inv_check", Stuff.tech_inv_check);
		Stuff.achievements = GetInts("achievements", Stuff.achievements);
		Stuff.current_missions_infinite = GetInts("current_missions_infinite", Stuff.current_missions_infinite);
		Stuff.random_difficulties_SAVED = GetInts("random_difficulties_SAVED", Stuff.random_difficulties_SAVED);
		Stuff.daily_locations_SAVED = GetInts("daily_locations_SAVED", Stuff.daily_locations_SAVED);
		Stuff.mission_type_SAVED = GetInts("mission_type_SAVED", Stuff.mission_type_SAVED);
		Stuff.items_list = GetStrings("items_list", Stuff.items_list);
		Stuff.items_check = GetStrings("items_check", Stuff.items_check);
		Stuff.weapons_equipped = GetStrings("weapons_equipped", Stuff.weapons_equipped);
		Stuff.tech_slot_equipped = GetStrings("tech_slot_equipped", Stuff.tech_slot_equipped);
		Stuff.locked_slots = GetStrings("locked_slots", Stuff.locked_slots);
		Stuff.daily_missions = GetStrings("daily_missions", Stuff.daily_missions);
		Stuff.armor_equipped = GetEquipped("armor_equipped", Stuff.armor_equipped);
		Stuff.helmet_equipped = GetEquipped("helmet_equipped", Stuff.helmet_equipped);
		Stuff.shoes_equipped = GetEquipped("shoes_equipped", Stuff.shoes_equipped);
		Stuff.saved_date = GetString("saved_date", Stuff.saved_date);
		Stuff.player_level = GetInt("player_level", Stuff.player_level);
		Stuff.boss_mission_count = GetInt("boss_mission_count", Stuff.boss_mission_count);
		Stuff.ad_view_count = GetInt("ad_view_count", Stuff.ad_view_count);
		Stuff.tutorial_complete = GetInt("tutorial_complete", Stuff.tutorial_complete ? 1 : 0) == 1;
		// settings the checkboxes keep under their own keys, so that music, voice and subtitles follow them from the first scene on
		Stuff.volume_music_INT = GetInt("volume_music_INT", Stuff.volume_music_INT);
		// The float volume follows the saved integer, so both agree from the first load.
		Stuff.volume_music = Stuff.volume_music_INT;
		Stuff.volume_voice_INT = GetInt("volume_voice_INT", Stuff.volume_voice_INT);
		Stuff.volume_voice = Stuff.volume_voice_INT;
		Stuff.subtitle_INT = GetInt("subtitle_INT", Stuff.subtitle_INT);
		Stuff.subtitles_on = Stuff.subtitle_INT == 1;
	}

	private static void SetInts(string key, int[] values)
	{
		PlayerPrefs.SetString(key, string.Join(",", Array.ConvertAll(values, v => v.ToString(CultureInfo.InvariantCulture))));
	}

	private static void SetStrings(string key, string[] values)
	{
		// string.Join writes a null element as empty text, so a null entry comes back from
		// GetStrings as an empty string, not null.
		PlayerPrefs.SetString(key, string.Join(",", values));
	}

	private static int[] GetInts(string key, int[] current)
	{
		if (!PlayerPrefs.HasKey(key))
		{
			return current;
		}
		string[] parts = PlayerPrefs.GetString(key).Split(',');
		// The result never gets shorter than the current array. For example, a current length of
		// 10 with stored "3,4" gives 3, 4 and then entries 2–9 from the current array. Stored text
		// with 12 parts gives a 12-element array.
		int[] values = new int[Math.Max(parts.Length, current.Length)];
		Array.Copy(current, values, current.Length);
		for (int i = 0; i < parts.Length; i++)
		{
			// int.TryParse writes 0 on failure, so an unreadable entry becomes 0 rather than
			// keeping its current value.
			int.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i]);
		}
		return values;
	}

	private static string[] GetStrings(string key, string[] current)
	{
		if (!PlayerPrefs.HasKey(key))
		{
			return current;
		}
		string[] parts = PlayerPrefs.GetString(key).Split(',');
		string[] values = new string[Math.Max(parts.Length, current.Length)];
		Array.Copy(current, values, current.Length);
		// Stored parts overwrite the leading entries. Current entries beyond the stored count
		// survive.
		Array.Copy(parts, values, parts.Length);
		return values;
	}

	private static int GetInt(string key, int current)
	{
		return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetInt(key) : current;
	}

	private static string GetString(string key, string current)
	{
		return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key) : current;
	}

	private static string GetEquipped(string key, string current)
	{
		string value = GetString(key, current ?? string.Empty);
		// An empty stored value, or a missing key with a null current value, yields null.
		return value == string.Empty ? null : value;
	}
}
