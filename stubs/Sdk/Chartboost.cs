// Stand-in for the Prime31 Chartboost Android plugin (ChartboostAndroid): no network; an ad cached for a location is held until shown, and each show is recorded.
using System.Collections.Generic;

public static class ChartboostAndroid
{
	static readonly HashSet<string> interstitials = new HashSet<string>(), videos = new HashSet<string>();
	// What was shown, in order: "interstitial:<location>" or "rewardedVideo:<location>".
	public static readonly List<string> shown = new List<string>();

	/// <summary>
	/// Cached at once; the plugin caches over the network, later or never.
	/// </summary>
	public static void cacheInterstitial(string location) { interstitials.Add(location); }
	public static bool hasCachedInterstitial(string location) { return interstitials.Contains(location); }
	public static void showInterstitial(string location) { if (interstitials.Remove(location)) shown.Add("interstitial:" + location); }
	public static void cacheRewardedVideo(string location) { videos.Add(location); }
	public static bool hasCachedRewardedVideo(string location) { return videos.Contains(location); }
	public static void showRewardedVideo(string location) { if (videos.Remove(location)) shown.Add("rewardedVideo:" + location); }

	public static void Reset() { interstitials.Clear(); videos.Clear(); shown.Clear(); }
}
