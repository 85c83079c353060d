using System;
using UnityEngine;

[Serializable]
public class ImpactReceiver : MonoBehaviour
{
	public float force = 10f;
	public float mass = 3f;
	public float decay = 5f;
	public Vector3 impact = Vector3.zero;
	public CharacterController controller;

	public virtual void Start()
	{
		controller = GetComponent(typeof(CharacterController)) as CharacterController;
	}

	// dir points from the player to the attacker; attackers set a negative force, so the push is away from them
	public virtual void AddImpact(Vector3 dir)
	{
		dir.y = 0f;
		if (dir.sqrMagnitude > 0f)
		{
			impact += dir.normalized * force / mass;
		}
	}

	public virtual void Update()
	{
		if (impact.magnitude > 0.2f)
		{
			if ((bool)controller)
			{
				controller.Move(impact * Time.deltaTime);
			}
			else
			{
				transform.position += impact * Time.deltaTime;
			}
		}
		impact = Vector3.Lerp(impact, Vector3.zero, Mathf.Min(1f, decay * Time.deltaTime));
	}
}
