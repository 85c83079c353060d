// Stand-in for the Tapjoy SDK's placement (TJPlacement): no network; requested content is held until shown, and each show is counted;
// shown content is dismissed at once (OnContentDismiss), as if watched to the end.
using System;

public class TJPlacement
{
	public string placementName;
	bool contentReady;
	public int timesShown;
	public static event Action<TJPlacement> OnContentDismiss;

	public TJPlacement(string placementName) { this.placementName = placementName; }
	public static TJPlacement CreatePlacement(string placementName) { return new TJPlacement(placementName); }

	public void RequestContent() { contentReady = true; }
	public bool IsContentReady() { return contentReady; }
	public void Show() { if (contentReady) { contentReady = false; timesShown++; OnContentDismiss?.Invoke(this); } }
}
