/*
 * Puts this object back at its parked local position (-2000, 0, -40) 1.2 seconds after anything
 * moves it elsewhere.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class blocker_reset_timer : MonoBehaviour
{
	public Transform blocker_transform;
	
	public bool reset_activated;
	
		
	public virtual void  Awake () 
	{		
		blocker_transform = transform;
	}
	
	public virtual IEnumerator ResetBlocker () 
	{
		yield return new WaitForSeconds (1.2f);
		
		blocker_transform.localPosition = new Vector3 (-2000, 0, -40);
		
		reset_activated = false;
	}
	
	public  virtual  void  Update () 
	{
		// reset_activated stops a second coroutine from starting during the wait, and it is
		// cleared only after the move back.
		if (blocker_transform.localPosition != new Vector3 (-2000, 0, -40) && !reset_activated)
		{
		
			reset_activated = true;
			
			StartCoroutine(ResetBlocker());
		}
	}
	
     //last part of the script	
}
