/*
 * Scales this health bar on all three axes by the inverse of its distance to the object named
 * Player, using a factor chosen by the mission type in Stuff, and deactivates the bar once the
 * mission is complete.
 */
using UnityEngine;

[System.Serializable]
public class defend_healthbar_resize : MonoBehaviour
{
	public GameObject player;
	public float dist_to_player;
	public GameObject this_bar;
	public virtual void Awake()
	{
	player = GameObject.Find("Player");
	this_bar = gameObject;
	}
	
	public virtual void Update()
	{
	dist_to_player = Vector3.Distance(transform.position, player.transform.position);
		
		if (Stuff.mission_type == "DEFEND")
		{
			// Each axis becomes k / (dist * 0.1) = 10k / dist, with k = 1 here: at 20 units the
			// scale is 0.5, and at distance 0 the float division gives infinity.
			var sine_mult1 = 1 / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale1 = transform.localScale;
	
	 		x_scale1.x = sine_mult1;
	 		transform.localScale = x_scale1;
	 		
	 		var sine_mult2 = 1 / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale2 = transform.localScale;
	
	 		x_scale2.y = sine_mult2;
	 		transform.localScale = x_scale2;
	 		
	 		var sine_mult3 = 1 / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale3 = transform.localScale;
	
	 		x_scale3.z = sine_mult3;
	 		transform.localScale = x_scale3;
		}
		else if (Stuff.mission_type == "SNIPER")
		{
			// k = 0.7 in sniper missions, so 20 units gives 0.35.
			var sine_mult4 = 0.7f / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale4 = transform.localScale;
	
	 		x_scale4.x = sine_mult4;
	 		transform.localScale = x_scale4;
	 		
	 		var sine_mult5 = 0.7f / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale5 = transform.localScale;
	
	 		x_scale5.y = sine_mult5;
	 		transform.localScale = x_scale5;
	 		
	 		var sine_mult6 = 0.7f / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale6 = transform.localScale;
	
	 		x_scale6.z = sine_mult6;
	 		transform.localScale = x_scale6;
		}
		
		else
		{
			// k = 0.5 for any other mission type, so 20 units gives 0.25.
			var sine_mult10 = 0.5f / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale10 = transform.localScale;
	
	 		x_scale10.x = sine_mult10;
	 		transform.localScale = x_scale10;
	 		
	 		var sine_mult11 = 0.5f / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale11 = transform.localScale;
	
	 		x_scale11.y = sine_mult11;
	 		transform.localScale = x_scale11;
	 		
	 		var sine_mult12 = 0.5f / (dist_to_player * 0.1f);
	
	 		Vector3 x_scale12 = transform.localScale;
	
	 		x_scale12.z = sine_mult12;
	 		transform.localScale = x_scale12;
		}
		
		// SetActiveRecursively(false) deactivates the bar and its children, which also stops this
		// Update from running.
		if (Stuff.mission_complete)
		this_bar.SetActiveRecursively(false);

	}
	
	public void Main(){}
}
