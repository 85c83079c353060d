/*
 * Computes the distance between object1 and object2 once in Start and stores it in distance; the
 * value is not updated afterwards.
 */
using UnityEngine;
using System;

[System.Serializable]
public class debug_distance : MonoBehaviour {
	public GameObject object1;
	public GameObject object2;
	public float distance;
	
	public debug_distance () {
	}
	
	public virtual void  Start (){
		distance = Vector3.Distance(object1.transform.position, object2.transform.position);
	}
	
	public virtual void  Update (){
	}
}
