/*
 * Keeps can_spawn, the flag saying whether this spawn point may be used, up to date from distances
 * and heights. After a 0.3 s wait, Start either scores a SNIPER mission once against the target
 * named by Zombie_Count, or starts a repeating check every 0.3 s against the player, using
 * Check_position_factory_C on level_factory_C and Check_position elsewhere. Random.value as the
 * first delay staggers each point's checks within the first second. near_defend_target and
 * sniper_no_spawn are never set here; when true they force the point off.
 */
using UnityEngine;
using System.Collections;

public class spawn_point_switch : MonoBehaviour
{
    public bool can_spawn = true;
    public Transform player;
    public Transform this_spawnpoint;
    public float dist_to_target;
    public float height_difference;
    public Zombie_Count zombiecount;
    public Transform sniper_target;
    public Transform defend_target;
    public bool is_level_factory_C;
    public bool near_defend_target;
    public bool sniper_no_spawn;

    public virtual void Awake ()
    {
        this_spawnpoint = transform;
        if (GameObject.Find("_SuperSpawner"))
        zombiecount = GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
    }

    public virtual IEnumerator Start ()
    {
        if (Application.loadedLevelName == "level_factory_C")
            is_level_factory_C = true;
        yield return new WaitForSeconds(0.3f);
        if (Stuff.mission_type == "DEFEND")
        {
            defend_target = GameObject.Find(zombiecount.selected_defend_target).transform;
            if (near_defend_target)
                can_spawn = false;
        }
        if (Stuff.mission_type != "SNIPER")
        {
            player = GameObject.Find("Player").transform;
            if (is_level_factory_C)
                InvokeRepeating("Check_position_factory_C", Random.value, 0.3f); //This is only to be used by level_factory_C only
            else
                InvokeRepeating("Check_position", Random.value, 0.3f);
        }
        else
        {
            sniper_target = GameObject.Find(zombiecount.selected_defend_target).transform;
            dist_to_target = Vector3.Distance(this_spawnpoint.position, sniper_target.position);
            if (dist_to_target < 30)
                can_spawn = false;
            else if (dist_to_target > 140)
                can_spawn = false;
            if (sniper_no_spawn)
                can_spawn = false;
        }
    }

    public virtual void Check_position ()
    {
        height_difference = Mathf.Abs(this_spawnpoint.position.y - player.position.y);

        // A height gap above 3 units, such as a spawn point on another floor, makes the point
        // usable whatever the horizontal distance, except a defend point marked
        // near_defend_target.
        if (height_difference > 3)
        {
            can_spawn = true;
            if (Stuff.mission_type == "DEFEND" && near_defend_target)
                can_spawn = false;
        }
        else
        {
            dist_to_target = Vector3.Distance(this_spawnpoint.position, player.position);
            // This flips only on crossing 20 units: 25 sets true, 20 or less sets false.
            if (dist_to_target > 20 && !can_spawn)
                can_spawn = true;
            else if (dist_to_target <= 20 && can_spawn)
                can_spawn = false;

            // DEFEND keeps the point only between 30 and 140 units from the defend target; these
            // checks can only clear can_spawn, and the next call may set it again from the player
            // distance.
            if (Stuff.mission_type == "DEFEND")
            {
                if (near_defend_target)
                    can_spawn = false;
                dist_to_target = Vector3.Distance(this_spawnpoint.position, defend_target.position);
                if (dist_to_target < 30)
                    can_spawn = false;
                else if (dist_to_target > 140)
                    can_spawn = false;
            }
            if (Stuff.mission_type == "RESCUE")
            {
                dist_to_target = Vector3.Distance(this_spawnpoint.position, zombiecount.rescue_soldier_1.position);
                if (dist_to_target < 20)
                    can_spawn = false;
            }
        }
    }

    public virtual void Check_position_factory_C ()
    {
        height_difference = Mathf.Abs(this_spawnpoint.position.y - player.position.y);

        // Same scheme as Check_position with a 15 unit radius, but the rescue check below runs
        // even when the height gap is over 3, and there is no DEFEND check.
        if (height_difference <= 3)
        {
            dist_to_target = Vector3.Distance(this_spawnpoint.position, player.position);
            if (dist_to_target > 15 && !can_spawn)
                can_spawn = true;
            else if (dist_to_target <= 15 && can_spawn)
                can_spawn = false;
        }
        else
        {
                can_spawn = true;
        }

        if (Stuff.mission_type == "RESCUE")
        {
            dist_to_target = Vector3.Distance(this_spawnpoint.position, zombiecount.rescue_soldier_1.position);
            if (dist_to_target < 15)
                can_spawn = false;
        }
    }

    public virtual void Main ()
    {
    }
}
