// Stand-in for the AdColony SDK: no network, so no zone ever has a video.
public static class AdColony
{
	public static bool IsVideoAvailable(string zoneId) { return false; }
}
