/*
 * Sets up Google Play in-app billing and coordinates purchases through flags in Stuff. At Start,
 * and when focus returns without an ad having just shown, it queries inventory for consumable skus
 * and then permanent packs. When Stuff.query_successful is set, Update consumes the skus. A
 * non-empty Stuff.IAB_purchased starts one delayed consume until consume_check_started is cleared.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GoogleIAB_initialize_JS : MonoBehaviour
{
	public GoogleIAB_initialize_JS()
	{
	}

	public virtual void Awake()
	{
		GoogleIAB.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		Stuff.init_checked = false;
	}

	public virtual void Start()
	{
		StartCoroutine_Auto(Check_for_purchases());
	}

	public virtual void Update()
	{
		if (Stuff.query_successful)
		{
			GoogleIAB.consumeProducts(Stuff.skus);
			// Cleared so consumption runs once per successful query.
			Stuff.query_successful = false;
		}
		if (Stuff.IAB_purchased != string.Empty && !Stuff.consume_check_started)
		{
			StartCoroutine_Auto(Delayed_Consume());
			// Stops more Delayed_Consume coroutines starting while this flag stays set.
			Stuff.consume_check_started = true;
		}
	}

	public virtual void OnApplicationFocus(bool focus)
	{
		if (focus)
		{
			focus = false;
			// Focus returning from a shown ad skips the check and clears the flag, so the next
			// focus does check.
			if (!Stuff.ad_shown)
			{
				StartCoroutine_Auto(Check_for_purchases());
			}
			else
			{
				Stuff.ad_shown = false;
			}
		}
	}

	public virtual IEnumerator Check_for_purchases()
	{
		// Waits one second before the first query, and another second between the two queries.
		yield return (object)new WaitForSeconds((float)1);
		if (Stuff.IAB_supported)
		{
			GoogleIAB.queryInventory(Stuff.skus);
			yield return (object)new WaitForSeconds((float)1);
			GoogleIAB.queryInventory(Stuff.permenant_packs);
		}
	}

	public virtual IEnumerator Delayed_Consume()
	{
		yield return (object)new WaitForSeconds((float)2);
		// Checked again after the delay because the purchase may have been cleared meanwhile.
		if (Stuff.IAB_purchased != string.Empty)
		{
			GoogleIAB.consumeProduct(Stuff.IAB_purchased);
		}
	}
}
