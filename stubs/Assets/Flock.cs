// Stand-in for the Unluck Software Flock asset (FlockController, FlockChild) with the project's bird_ID/RenumberBirds additions: the controller lists its birds and numbers them by position.
using System.Collections.Generic;
using UnityEngine;

public class FlockController : MonoBehaviour
{
	public List<FlockChild> _roamers = new List<FlockChild>();

	// Birds under the controller join its list.
	void Start()
	{
		foreach (Component c in GetComponentsInChildren(typeof(FlockChild)))
			if (!_roamers.Contains((FlockChild)c)) _roamers.Add((FlockChild)c);
		RenumberBirds();
	}

	public void RenumberBirds()
	{
		for (int i = 0; i < _roamers.Count; i++) if (_roamers[i] != null) _roamers[i].bird_ID = i;
	}
}

public class FlockChild : MonoBehaviour
{
	public int bird_ID;
}
