using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EnemyDamageReceiver : MonoBehaviour
{
	public float hitPoints = 100f;
	public bool useHitEffect = true;
	public bool melee_hit;
	public GameObject playerObject;

	// { damage, hit by the player's gun (bool), optional "melee" } as the guns, grenades, air strikes and melee hit boxes send it
	public virtual void ApplyDamage(object[] Arr)
	{
		if (hitPoints <= 0)
		{
			return;
		}
		if (Arr.Length > 1 && RuntimeServices.EqualityOperator(Arr[1], true) && useHitEffect)
		{
			if (!(bool)playerObject)
			{
				playerObject = GameObject.FindWithTag("Player");
			}
			if ((bool)playerObject)
			{
				playerObject.BroadcastMessage("HitEffect", SendMessageOptions.DontRequireReceiver);
			}
		}
		melee_hit = Arr.Length > 2 && "melee".Equals(Arr[2]);
		hitPoints -= Convert.ToSingle(Arr[0]);
		if (hitPoints <= 0)
		{
			SendMessage("Die", SendMessageOptions.DontRequireReceiver);
		}
	}
}
