using System;
using UnityEngine;

// Keeps Stuff.GPGS_initialized / GPGS_loggedin (read by googleplay_signin and exit_control) in step with the Play Games wrapper,
// and once after each sign-in (googleplay_signin clears startup_cloud_checked) raises the cloud-save notice that cloudsync_notice shows.
[Serializable]
public class GoogleGPGSListener_ZO : MonoBehaviour
{
	public virtual void Awake()
	{
		Stuff.GPGS_initialized = GoogleGPGS.Instance() != null;
	}

	public virtual void Update()
	{
		Stuff.GPGS_loggedin = GoogleGPGS.Instance().signedIn;
		if (Stuff.GPGS_loggedin && !Stuff.startup_cloud_checked)
		{
			Stuff.startup_cloud_checked = true;
			Stuff.cloud_sync_notice = true;
		}
	}

	public virtual void Main()
	{
	}
}
