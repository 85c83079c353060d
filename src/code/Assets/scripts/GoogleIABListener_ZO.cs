using System;
using System.Collections.Generic;
using UnityEngine;

// Listens to the billing plugin (GoogleIAB) for GoogleIAB_initialize_JS: billing support, the purchases a query finds
// (consumables to consume, permanent packs to mark owned: Stuff.equip[60..69] = 10, with a receipt for a new one) and consumed purchases.
// Must be awake before GoogleIAB_initialize_JS calls GoogleIAB.init.
[Serializable]
public class GoogleIABListener_ZO : MonoBehaviour
{
	public string[] skus = new string[0];
	// product ids chosen here: the saved scene held the store's ids, which the code does not
	public string[] permenant_packs = new string[] { "pack_a", "pack_b", "pack_c", "pack_d", "pack_e", "pack_f", "pack_g", "pack_h", "pack_i", "pack_j" };

	public virtual void Awake()
	{
		Stuff.skus = skus;
		Stuff.permenant_packs = permenant_packs;
		GoogleIAB.billingSupportedEvent += BillingSupported;
		GoogleIAB.queryInventorySucceededEvent += QueryInventorySucceeded;
		GoogleIAB.consumePurchaseSucceededEvent += ConsumeFinished;
		GoogleIAB.consumePurchaseFailedEvent += ConsumeFinished;
	}

	public virtual void OnDestroy()
	{
		GoogleIAB.billingSupportedEvent -= BillingSupported;
		GoogleIAB.queryInventorySucceededEvent -= QueryInventorySucceeded;
		GoogleIAB.consumePurchaseSucceededEvent -= ConsumeFinished;
		GoogleIAB.consumePurchaseFailedEvent -= ConsumeFinished;
	}

	public virtual void BillingSupported()
	{
		Stuff.IAB_supported = true;
	}

	public virtual void QueryInventorySucceeded(List<string> purchases)
	{
		foreach (string sku in purchases)
		{
			int pack = Array.IndexOf(Stuff.permenant_packs, sku);
			if (pack >= 0 && pack < 10)
			{
				if (Stuff.equip[60 + pack] != 10)
				{
					Stuff.show_receipt = sku;
				}
				Stuff.equip[60 + pack] = 10;
			}
			if (Array.IndexOf(Stuff.skus, sku) >= 0)
			{
				Stuff.query_successful = true;
			}
		}
	}

	public virtual void ConsumeFinished(string sku)
	{
		if (sku == Stuff.IAB_purchased)
		{
			Stuff.IAB_purchased = string.Empty;
			Stuff.consume_check_started = false;
		}
	}
}
