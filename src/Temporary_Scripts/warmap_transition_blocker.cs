/*
 * Briefly moves a shared blocker object onto the screen when this object starts and on each click,
 * then moves it off to the side again after 0.3 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class warmap_transition_blocker : MonoBehaviour {
	
	public Transform blocker_transform;

	public virtual void Awake () {
		// Needs an object at exactly this hierarchy path to exist and be active when Awake runs,
		// because GameObject.Find returns null otherwise.
		blocker_transform = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Blocker").transform;
	}
	
	public virtual void Start(){
		StartCoroutine(Blocker());
	}

	public virtual void OnClick () {
		StartCoroutine(Blocker());
	}
	
	public virtual IEnumerator Blocker(){
		// Runs only while the blocker sits off to the side, so a click during the 0.3 s wait (when
		// x is 0) starts no second show; moving it back to x -2000 re-arms it.
		if(blocker_transform.localPosition.x != 0){ //(Show)
			blocker_transform.localPosition = new Vector3(0, 0, -40);
			
			yield return new WaitForSeconds(0.3f);
			
			blocker_transform.localPosition = new Vector3(-2000, 0, -40); //(Close)
		}
	}
}
