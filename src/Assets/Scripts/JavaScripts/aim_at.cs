/*
 * Slerps this object's rotation toward to.rotation each frame; because t is Time.time times speed,
 * the rotation matches the target fully once t reaches 1.
 */
using UnityEngine;
using System;

[System.Serializable]
public class aim_at : MonoBehaviour {
	public Transform to;
	public int speed;

	public aim_at () {
		speed = 1;
	}
	
	public virtual void  Update (){
	transform.rotation =  Quaternion.Slerp (transform.rotation,  to.rotation, Time.time * speed);

	}
}
