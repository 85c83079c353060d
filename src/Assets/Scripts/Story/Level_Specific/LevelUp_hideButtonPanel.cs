/*
 * Waits a quarter second and, if a level-up is pending, moves the buttons panel off to x = -1400.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class LevelUp_hideButtonPanel : MonoBehaviour {
	
	public GameObject buttons_panel;

	public virtual IEnumerator Start ()
	{
		yield return new WaitForSeconds(0.25f);
		if(Stuff.is_levelup)
			buttons_panel.transform.localPosition = new Vector3(-1400,0,0);

	}

	public virtual void Main ()
	{
	}
}
