using UnityEngine;

[System.Serializable]
public class crate_collision_test : MonoBehaviour
{
	public bool something_collided;
	// Use this for initialization
	public virtual void Start ()
	{
		// The flag is cleared immediately and then once every second. OnTriggerStay sets it again
		// while something stays inside, so the crate reappears within about 1 s after the overlap
		// ends.
		InvokeRepeating("TurnOffTrigger", 0, 1);
	}
	
	public virtual void OnTriggerStay(Collider triggerobject)
	{
		something_collided = true;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (something_collided)
		{
			renderer.enabled = false;
			gameObject.layer = 2; // ignore raycast
		}
		else
		{
			renderer.enabled = true;
			gameObject.layer = 0; // default
		}
	}
	
	public virtual void TurnOffTrigger()
	{
		something_collided = false;
	}
	
	public void Main(){}
}
