/*
 * Keeps the mission-select preview in step with the global selection. Start draws the location
 * sprite and difficulty skulls once, then FreqInvoke polls Stuff every 0.2 seconds. The sprite is
 * redrawn only when Stuff.location changes, while the skulls are recolored on every poll.
 * DifficultyMeter can also write Stuff.difficulty, forcing it to 2 for BOSS missions.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_select_texture_load : MonoBehaviour
{
	public UISprite level_sprite;

	public string last_location;

	public int last_difficulty;

	public UISprite skull1;

	public UISprite skull2;

	public UISprite skull3;

	public mission_select_texture_load()
	{
	}

	public virtual void Start()
	{
		last_location = Stuff.location;
		SelectScreen();
		last_difficulty = Stuff.difficulty;
		DifficultyMeter();
		InvokeRepeating("FreqInvoke", 0.1f, 0.2f);
		return;
	}

	public virtual void FreqInvoke()
	{
		if (last_location != Stuff.location)
		{
			last_location = Stuff.location;
			SelectScreen();
		}
		DifficultyMeter();
		return;
	}

	public virtual void SelectScreen()
	{
		string location = Stuff.location;
		// Location keys not listed here leave the previous sprite in place.
		if (location == "level_sewer_A")
		{
			level_sprite.spriteName = "sewer";
		}
		else
		{
			if (location == "level_factory_B")
			{
				level_sprite.spriteName = "factoryB";
			}
			else
			{
				if (location == "level_factory_C")
				{
					level_sprite.spriteName = "factoryC";
				}
				else
				{
					if (location == "level_highway_A")
					{
						level_sprite.spriteName = "highway";
					}
					else
					{
						if (location == "level_camp_A")
						{
							level_sprite.spriteName = "camp";
						}
						else
						{
							if (location == "level_city_street_A")
							{
								level_sprite.spriteName = "city";
							}
							else
							{
								if (location == "level_lab_A")
								{
									level_sprite.spriteName = "lab";
								}
							}
						}
					}
				}
			}
		}
		return;
	}

	public virtual void DifficultyMeter()
	{
		// BOSS missions show three red skulls and pin difficulty to 2, then return early so the
		// normal difficulty colors are skipped.
		if (Stuff.mission_type == "BOSS")
		{
			skull1.color = new Color32(255, 20, 20, 255);
			skull2.color = new Color32(255, 20, 20, 255);
			skull3.color = new Color32(255, 20, 20, 255);
			Stuff.difficulty = 2;
			return;
		}
		int difficulty = Stuff.difficulty;
		// Each difficulty step lights one more skull, and unlit skulls are black at alpha 150. A
		// difficulty outside 0–2 keeps the current colors.
		if (difficulty == 0)
		{
			skull1.color = new Color32(255, 255, 255, 255);
			skull2.color = new Color32(0, 0, 0, 150);
			skull3.color = new Color32(0, 0, 0, 150);
		}
		else
		{
			if (difficulty == 1)
			{
				skull1.color = new Color32(255, 129, 15, 255);
				skull2.color = new Color32(255, 129, 15, 255);
				skull3.color = new Color32(0, 0, 0, 150);
			}
			else
			{
				if (difficulty == 2)
				{
					skull1.color = new Color32(255, 20, 20, 255);
					skull2.color = new Color32(255, 20, 20, 255);
					skull3.color = new Color32(255, 20, 20, 255);
				}
			}
		}
		return;
	}

	public virtual void Main()
	{
	}
}
