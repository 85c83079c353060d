// Stand-in for the Prime31 AdMob Android plugin (AdMobAndroid, with its own spelling "Interstital"): no network; a requested interstitial is held until displayed.
public static class AdMobAndroid
{
	static bool interstitialReady;
	public static bool bannerDestroyed;

	/// <summary>
	/// Ready at once; the plugin is ready only once an ad loads.
	/// </summary>
	public static void requestInterstital(string adUnitId) { interstitialReady = true; }
	public static bool isInterstitalReady() { return interstitialReady; }
	public static void displayInterstital() { interstitialReady = false; }
	public static void destroyBanner() { bannerDestroyed = true; }

	public static void Reset() { interstitialReady = false; bannerDestroyed = false; }
}
