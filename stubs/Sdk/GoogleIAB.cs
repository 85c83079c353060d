// Stand-in for the Prime31 Google Play billing plugin (GoogleIAB): no network and nothing bought; only a test's TestAddPurchase gives it a purchase. Answers come through its static events, at once.
using System;
using System.Collections.Generic;

public static class GoogleIAB
{
	static readonly List<string> owned = new List<string>();
	public static bool initialized;

	public static event Action billingSupportedEvent;
	// The purchases held among the queried skus.
	public static event Action<List<string>> queryInventorySucceededEvent;
	public static event Action<string> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;

	// Tests only: the store now holds a purchase of this sku.
	public static void TestAddPurchase(string sku) { owned.Add(sku); }

	public static void init(string publicKey)
	{
		initialized = true;
		// Always supported here; the plugin can raise billingNotSupportedEvent instead.
		billingSupportedEvent?.Invoke();
	}

	public static void queryInventory(string[] skus)
	{
		List<string> found = owned.FindAll(s => Array.IndexOf(skus ?? new string[0], s) >= 0);
		queryInventorySucceededEvent?.Invoke(found);
	}

	public static void consumeProduct(string sku)
	{
		if (owned.Remove(sku)) consumePurchaseSucceededEvent?.Invoke(sku);
		else consumePurchaseFailedEvent?.Invoke(sku);
	}

	public static void consumeProducts(string[] skus) { foreach (string s in skus ?? new string[0]) consumeProduct(s); }

	public static void unbindService() { initialized = false; }

	public static void Reset() { owned.Clear(); initialized = false; }
}
