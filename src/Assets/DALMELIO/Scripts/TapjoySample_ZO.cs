using System;
using UnityEngine;

// The project's copy of the Tapjoy sample (on Tapjoy_Listener_INIT): a full-screen ad placement for the war map
// (load_ad) and a direct-play video placement for free gold (Video_control), each re-requested once shown.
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

	public virtual void Main()
	{
	}
}
