/*
 * Fills the zombie spawner's spawn point tables from scene objects named by index. For each one it
 * records the point object and its switch component, and adds to a running count.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[Serializable]
public class spawnpoints_setup : UnityEngine.MonoBehaviour
{
    public Zombie_Spawn ZombieSpawn;
    public spawnpoints_setup()
    {
    }
    public virtual void Awake()
    {
        ZombieSpawn = (Zombie_Spawn)UnityEngine.GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Spawn));
    }
    public virtual void Start()
    {
        // Only indices whose object exists are filled and counted. With length 5 and points 0, 1
        // and 3 present, total_spawn_points rises by 3 and slots 2 and 4 stay as they were.
        for (int i = 0; (i < ZombieSpawn.spawn_point.Length); i++)
        {
            // op_Addition joins the text and the index, giving names that end in 0, 1, 2 and so
            // on.
            if ((bool)UnityEngine.GameObject.Find(RuntimeServices.op_Addition("_SuperSpawnerPoints/zombie_spawn_", (object)i)))
            {
                ZombieSpawn.spawn_point[i] = UnityEngine.GameObject.Find(RuntimeServices.op_Addition("_SuperSpawnerPoints/zombie_spawn_", (object)i));
                ZombieSpawn.spawn_point_switch[i] = (spawn_point_switch)UnityEngine.GameObject.Find(RuntimeServices.op_Addition("_SuperSpawnerPoints/zombie_spawn_", (object)i)).GetComponent("spawn_point_switch");
                ZombieSpawn.total_spawn_points++;
            }
        }
    }
    public virtual void Main()
    {
    }
}
