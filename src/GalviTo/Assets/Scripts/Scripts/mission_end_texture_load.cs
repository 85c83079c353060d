/*
 * Shows the backdrop that matches the current mission location. Start reads Stuff.location once,
 * activates one of the five assigned GameObjects and deactivates the other four.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_end_texture_load : MonoBehaviour
{
	public GameObject airbase;

	public GameObject alley;

	public GameObject futurecity;

	public GameObject ruinedcity;

	public GameObject walledcity;

	public mission_end_texture_load()
	{
	}

	public virtual void Start()
	{
		// Stuff.location is read only here, so later changes have no effect. Any value other than
		// the five strings checked, such as "desertbase", leaves all five objects in whatever
		// active state the scene gave them.
		string location = Stuff.location;
		if (location == "airbase")
		{
			airbase.SetActive(true);
			alley.SetActive(false);
			futurecity.SetActive(false);
			ruinedcity.SetActive(false);
			walledcity.SetActive(false);
		}
		else
		{
			if (location == "alley")
			{
				airbase.SetActive(false);
				alley.SetActive(true);
				futurecity.SetActive(false);
				ruinedcity.SetActive(false);
				walledcity.SetActive(false);
			}
			else
			{
				if (location == "future_city")
				{
					airbase.SetActive(false);
					alley.SetActive(false);
					futurecity.SetActive(true);
					ruinedcity.SetActive(false);
					walledcity.SetActive(false);
				}
				else
				{
					if (location == "ruined_city")
					{
						airbase.SetActive(false);
						alley.SetActive(false);
						futurecity.SetActive(false);
						ruinedcity.SetActive(true);
						walledcity.SetActive(false);
					}
					else
					{
						if (location == "walled_city")
						{
							airbase.SetActive(false);
							alley.SetActive(false);
							futurecity.SetActive(false);
							ruinedcity.SetActive(false);
							walledcity.SetActive(true);
						}
					}
				}
			}
		}
		return;
	}

	public virtual void Main()
	{
	}
}
