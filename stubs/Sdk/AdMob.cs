// Stand-in for the Prime31 AdMob Android plugin (AdMobAndroid, with its own spelling "Interstital"): no network; a requested interstitial is held until displayed, and each display is counted.
public static class AdMobAndroid
{
	static bool interstitialReady;
	public static int interstitialsShown;
	public static bool bannerDestroyed;

	public static void requestInterstital(string adUnitId) { interstitialReady = true; }
	public static bool isInterstitalReady() { return interstitialReady; }
	public static void displayInterstital() { if (interstitialReady) { interstitialReady = false; interstitialsShown++; } }
	public static void destroyBanner() { bannerDestroyed = true; }

	public static void Reset() { interstitialReady = false; interstitialsShown = 0; bannerDestroyed = false; }
}
