// Stand-in for the Tapjoy SDK's placement (TJPlacement): no network; requested content is held until shown;
// shown content is dismissed at once (OnContentDismiss), as if watched to the end.
using System;

public class TJPlacement
{
	bool contentReady;
	public static event Action<TJPlacement> OnContentDismiss;

	/// <summary>
	/// The name is ignored here, unlike Tapjoy.
	/// </summary>
	public static TJPlacement CreatePlacement(string placementName) { return new TJPlacement(); }

	public void RequestContent() { contentReady = true; }
	public bool IsContentReady() { return contentReady; }
	public void Show() { if (contentReady) { contentReady = false; OnContentDismiss?.Invoke(this); } }
}
