using System;
using UnityEngine;

// The project's copy of the Tapjoy sample (on Tapjoy_Listener_INIT): a full-screen ad placement for the war map
// (load_ad) and a direct-play video placement for free gold (Video_control), each re-requested once shown.
// A watched direct-play video sets Stuff.vungle_step = 2 and video_ad_started, which Video_control waits for.
[Serializable]
public class TapjoySample_ZO : MonoBehaviour
{
	public TJPlacement FullAdEvent;
	public TJPlacement diectPlayEvent;
	public bool directPlayContent;

	public virtual void Awake()
	{
		FullAdEvent = TJPlacement.CreatePlacement("FullAdEvent");
		diectPlayEvent = TJPlacement.CreatePlacement("DirectPlayEvent");
		FullAdEvent.RequestContent();
		diectPlayEvent.RequestContent();
	}

	public virtual void OnEnable()
	{
		TJPlacement.OnContentDismiss += HandlePlacementContentDismiss;
	}

	public virtual void OnDisable()
	{
		TJPlacement.OnContentDismiss -= HandlePlacementContentDismiss;
	}

	// The free-gold panel's video button: plays the direct-play video; Video_control awards its prize once it was watched.
	public virtual void ShowDirectPlay()
	{
		if (diectPlayEvent.IsContentReady())
		{
			diectPlayEvent.Show();
		}
	}

	public virtual void HandlePlacementContentDismiss(TJPlacement placement)
	{
		if (placement == diectPlayEvent)
		{
			Stuff.vungle_step = 2;
			Stuff.video_ad_started = true;
		}
	}

	public virtual void Update()
	{
		if (!FullAdEvent.IsContentReady())
		{
			FullAdEvent.RequestContent();
		}
		if (!diectPlayEvent.IsContentReady())
		{
			diectPlayEvent.RequestContent();
		}
		Stuff.tapjoy_ad_ready = FullAdEvent.IsContentReady();
		directPlayContent = diectPlayEvent.IsContentReady();
	}
}
