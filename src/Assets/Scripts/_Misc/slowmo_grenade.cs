/*
 * Thrown grenade that goes off after detonate_time seconds or on its first collision, whichever
 * comes first; detonated makes sure ScaleTime starts only once. ScaleTime spawns the explosion
 * effect, plays the sound, hides the mesh and raises the slow-motion flag on the spawner's
 * Zombie_Count and in Stuff for ten seconds.
 */
using UnityEngine;
using System.Collections;

public class slowmo_grenade : MonoBehaviour
{
    public Zombie_Count zombiecount;
    public float detonate_time = 2;
    public Transform explosivePrefab;
    public bool detonated = false;

    public virtual IEnumerator Start ()
    {
        if (GameObject.Find("_SuperSpawner"))
            zombiecount = GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
        yield return new WaitForSeconds(detonate_time);
        if (!detonated)
        {
            detonated = true;
            StartCoroutine(ScaleTime());
        }
    }

    public virtual void OnCollisionEnter (Collision collisionInfo)
    {
        if (!detonated)
        {
            detonated = true;
            StartCoroutine(ScaleTime());
        }
    }

    public virtual IEnumerator ScaleTime ()
    {
        Object.Instantiate(explosivePrefab, transform.position, Quaternion.identity);
        audio.Play();
        // The mesh is hidden instead of the object being destroyed because destroying it would
        // stop this coroutine, and the flags would never be cleared.
        renderer.enabled = false;
        zombiecount.slowmo_grenade_on = true;
        Stuff.slowmo_grenade_on = true;
        yield return new WaitForSeconds(10);
        zombiecount.slowmo_grenade_on = false;
        Stuff.slowmo_grenade_on = false;
    }

    public virtual void Main ()
    {
    }
}
