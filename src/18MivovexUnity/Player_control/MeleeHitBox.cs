using System;
using UnityEngine;

[Serializable]
public class MeleeHitBox : MonoBehaviour
{
	public float damage;
	public object[] sendArray = new object[3];

	// the third element marks the hit as melee, so the kill counts as a melee kill
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.transform.tag == "Enemy")
		{
			sendArray[0] = damage;
			sendArray[1] = true;
			sendArray[2] = "melee";
			other.transform.SendMessageUpwards("ApplyDamage", sendArray, SendMessageOptions.DontRequireReceiver);
		}
	}
}
