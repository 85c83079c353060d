using System;
using UnityEngine;

[Serializable]
public class in_shadow : MonoBehaviour
{
	public bool aab;
	public Color shadow_color = new Color(0.5f, 0.5f, 0.5f, 1f);

	// aab: spawned at a point in the shade, so the enemy is drawn darker
	public virtual void Start()
	{
		if (aab && (bool)renderer)
		{
			renderer.material.color = shadow_color;
		}
	}
}
