/*
 * Replay button for Everyplay. It stops any recording on start, and shows the hint arrow only when
 * a "data" key exists and "watchreplays" does not.
 */
using UnityEngine;

[System.Serializable]
public class button_videoreplays_JS : MonoBehaviour
{
	public GameObject arrow_replay;
	public Transform everyplay_panel;
	
	public virtual void  Start () 
	{
		if (Everyplay.IsRecording()){Everyplay.StopRecording();}
		
		if (PlayerPrefs.HasKey("watchreplays") || !PlayerPrefs.HasKey("data"))
			arrow_replay.SetActive(false);
		else
			arrow_replay.SetActive(true);
	}
	
	public  virtual  void  OnClick () 
	{
		// Without the watchreplays key, a click brings everyplay_panel to the centre and hides the
		// arrow instead of opening Everyplay.
		if(PlayerPrefs.HasKey("watchreplays"))
		{
			Everyplay.Show();
		}
		else
		{
			everyplay_panel.localPosition = new Vector3 (0, 0, -20);
			arrow_replay.SetActive(false);
		}
	}
	
	//last part of script
}
