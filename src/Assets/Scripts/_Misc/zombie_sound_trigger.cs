/*
 * When a collider tagged Enemy enters this trigger, asks it to run PlayZombieSound, ignoring
 * objects without that method.
 */
using UnityEngine;

public class zombie_sound_trigger : MonoBehaviour
{
    public string hit_material;

    public virtual void Start ()
    {
    }

    public virtual void OnTriggerEnter (Collider collisionInfo)
    {
		hit_material = collisionInfo.transform.tag;

		if(hit_material == "Enemy")
			collisionInfo.transform.SendMessage("PlayZombieSound", SendMessageOptions.DontRequireReceiver);
    }

    public virtual void Main ()
    {
    }
}
