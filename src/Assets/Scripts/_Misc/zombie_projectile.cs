/*
 * Projectile that destroys itself after 3 seconds or on entering any trigger, spawning explosion
 * first if one is set. With use_gravity on, Update adds its own gravity force, cut to a fifth
 * while the slow-motion grenade flag is set.
 */
using UnityEngine;

public class zombie_projectile : MonoBehaviour
{
    public GameObject explosion;
    public object[] sendArray = new object[2];
    public bool use_gravity = false;

    public virtual void Start ()
    {
        Object.Destroy(gameObject, 3);
    }

    public virtual void OnTriggerEnter (Collider collision)
    {
        if (explosion)
            Object.Instantiate(explosion, transform.position, transform.rotation);
        Object.Destroy(gameObject);
    }

    public virtual void Update ()
    {
        if (use_gravity)
        {
            if (!Stuff.slowmo_grenade_on)
                rigidbody.AddForce(Physics.gravity * rigidbody.mass);
            else
                rigidbody.AddForce(Physics.gravity * rigidbody.mass * 0.2f);
        }
    }

    public virtual void Main ()
    {
    }
}
