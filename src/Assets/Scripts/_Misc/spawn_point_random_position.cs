/*
 * Decides once whether this spawn point may be used, through can_spawn, from its distance to the
 * mission's focus. After a 0.1 s wait, a SNIPER mission checks the distance to the target named in
 * Zombie_Count; other missions run Check_position once against the player, then against the defend
 * target or the rescue soldier. The player band can set or clear can_spawn, but the later checks
 * can only clear it.
 */
using UnityEngine;
using System.Collections;

public class spawn_point_random_position : MonoBehaviour
{
    public bool can_spawn = true;
    public Transform player;
    public Transform this_spawnpoint;
    public float dist_to_target;
    public Zombie_Count zombiecount; //import the Zombie_Count script
    public Transform sniper_target;
    public Transform defend_target;

    public virtual void Awake ()
    {
        this_spawnpoint = transform;
        if (GameObject.Find("_SuperSpawner")) //Attached to the Zombie_Count script
        zombiecount = GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
    }

    public virtual IEnumerator Start ()
    {
        yield return new WaitForSeconds(0.1f);
        if (Stuff.mission_type == "DEFEND") //Acknowledge the target as an Transform for defend mission only
            defend_target = GameObject.Find(zombiecount.selected_defend_target).transform;
        if (Stuff.mission_type != "SNIPER")
        {
            player = GameObject.Find("Player").transform;
            // Check_position runs once here and is not repeated, so can_spawn reflects positions
            // at this moment only.
            StartCoroutine(Check_position());
        }
        else
        {
            sniper_target = GameObject.Find(zombiecount.selected_defend_target).transform; //Sniper soldier as the sniper_target, a bit confusing
            dist_to_target = Vector3.Distance(this_spawnpoint.position, sniper_target.position);
            // Sniper band: the point stays usable only between 30 and 70 units, e.g. 50 keeps
            // can_spawn true, while 25 or 75 clears it.
            if (dist_to_target < 30)
                can_spawn = false;
            else if (dist_to_target > 70)
                can_spawn = false;
        }
    }

    public virtual IEnumerator Check_position ()
    {
        dist_to_target = Vector3.Distance(this_spawnpoint.position, player.position);
        // Player band: a distance above 15 and up to 70 allows spawning; 10 or 80 blocks it.
        if (dist_to_target <= 70 && dist_to_target > 15 && !can_spawn)
            can_spawn = true;
        else if (dist_to_target <= 15 && can_spawn)
            can_spawn = false;
        else if (dist_to_target > 70 && can_spawn)
            can_spawn = false; 

        if (Stuff.mission_type == "DEFEND")
        {
            dist_to_target = Vector3.Distance(this_spawnpoint.position, defend_target.position);
            if (dist_to_target < 20)
                can_spawn = false;
            else if (dist_to_target > 70)
                can_spawn = false;
        }

        if (Stuff.mission_type == "RESCUE")
        {
            yield return new WaitForSeconds(0.15f);
            dist_to_target = Vector3.Distance(this_spawnpoint.position, zombiecount.rescue_soldier_1.position);
            if (dist_to_target < 20)
                can_spawn = false;
            else if (dist_to_target > 80)
                can_spawn = false;
        }
    }

    public virtual void Main ()
    {
    }
}
