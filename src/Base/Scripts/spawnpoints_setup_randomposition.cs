/*
 * Registers random position objects with the zombie counter. After a short wait it copies each
 * one's can_spawn flag and marks prespawn as ready. Start runs as a coroutine, so prespawn_ready
 * only turns true 0.2 seconds after the scan.
 */
using System.Collections;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[Serializable]
public class spawnpoints_setup_randomposition : UnityEngine.MonoBehaviour
{
    public Zombie_Count zombie_count;
    public spawn_point_random_position[] random_position_switch;
    public spawnpoints_setup_randomposition()
    {
        // The local switch table has 40 slots, so position indices of 40 or more can't be stored
        // here.
        random_position_switch = ((spawn_point_random_position[])new spawn_point_random_position[40]);
    }
    public virtual void Awake()
    {
        zombie_count = (Zombie_Count)UnityEngine.GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count));
    }
    public virtual IEnumerator Start()
    {
        for (int i = 0; (i < zombie_count.random_position.Length); i++)
        {
            if ((bool)UnityEngine.GameObject.Find(RuntimeServices.op_Addition("_Random_Positions/position_", (object)i)))
            {
                zombie_count.random_position[i] = UnityEngine.GameObject.Find(RuntimeServices.op_Addition("_Random_Positions/position_", (object)i));
                random_position_switch[i] = (spawn_point_random_position)UnityEngine.GameObject.Find(RuntimeServices.op_Addition("_Random_Positions/position_", (object)i)).GetComponent("spawn_point_random_position");
                zombie_count.random_position_totalsize++;
            }
        }
        // The can_spawn values are read after this 0.2-second pause, not during the scan.
        yield return new UnityEngine.WaitForSeconds((float)0.2f);
        // Walks indices 0 to total minus 1. It matches the found positions only when they are
        // numbered from 0 without gaps.
        for (int i = 0; (i < zombie_count.random_position_totalsize); i++)
        {
            zombie_count.random_position_switch[i] = random_position_switch[i].can_spawn;
        }
        // Set last, after every flag has been copied.
        zombie_count.prespawn_ready = true;
    }
    public virtual void Main()
    {
    }
}
