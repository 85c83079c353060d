/*
 * Grenade projectile that blows up either when lifespan seconds have passed or when it hits an
 * object tagged Enemy, spawning explosivePrefab at its position and destroying itself; an Enemy
 * hit also sends ApplyDamage up that object's hierarchy.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class bullet_grenade_player : MonoBehaviour {
	public float lifespan = .6f;
	public float damage = 5;
	public Transform explosivePrefab;
	public AudioClip playerhit_sound;
	public GameObject child;
	
	public bullet_grenade_player () {
	}
	
	public virtual IEnumerator  Start (){
		
		yield return new WaitForSeconds(lifespan);
		
		// Destroy only takes effect at the end of the frame, so the explosion below still spawns
		// at the grenade's current position.
		Destroy(gameObject);
		Instantiate(explosivePrefab,transform.position,Quaternion.identity);
		
		rigidbody.AddForce(new Vector3(0,500f,0));
	}

	
	public virtual void  Update (){
	}
	
	public virtual void  OnCollisionEnter ( Collision collisionInfo  ){
	
		if(collisionInfo.transform.tag == "Enemy") {
		object[] parameters = new object[2];
		// ApplyDamage receives a two-element array, damage first and then false, and no receiver
		// is required.
		parameters[0] = damage;
		parameters[1] = false;
		collisionInfo.transform.SendMessageUpwards("ApplyDamage", parameters, SendMessageOptions.DontRequireReceiver);
		Destroy(gameObject);
		Instantiate(explosivePrefab,transform.position,Quaternion.identity);
		}
		
		if ( collisionInfo.transform.tag != "Enemy")
		{
		// Any hit on something not tagged Enemy only gives the body a small upward push.
		rigidbody.AddForce(new Vector3(0,20f,0));
		}
	}
}
