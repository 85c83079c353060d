using System;
using UnityEngine;

// Keeps Stuff.GPGS_initialized / GPGS_loggedin (read by googleplay_signin and exit_control) in step with the Play Games wrapper.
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
	}

	public virtual void Main()
	{
	}
}
