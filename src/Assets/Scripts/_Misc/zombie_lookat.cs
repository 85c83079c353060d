/*
 * For puker zombies, turns this pointer toward the player, or toward the red car in SNIPER
 * missions, each frame and copies its local yaw into Zombie_Brain.pointer_rotation_y. The target
 * is found once in Start, so mission_type must already be set then; non-puker zombies leave the
 * pointer untouched.
 */
using UnityEngine;

public class zombie_lookat : MonoBehaviour
{
    public Transform player;
    public Transform redcar;
    public Zombie_Brain zombie_brain;
    public Transform this_pointer;

    public virtual void Start ()
    {
        if (Stuff.mission_type != "SNIPER")
            player = GameObject.Find("Player").transform;
        else
            redcar = GameObject.Find("red_car(Clone)").transform;
        zombie_brain = transform.root.GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
        this_pointer = transform;
    }

    public virtual void Update ()
    {
        if (zombie_brain.is_puker)
        {
            if (Stuff.mission_type != "SNIPER")
                this_pointer.LookAt(player);
            else
                this_pointer.LookAt(redcar);
            zombie_brain.pointer_rotation_y = this_pointer.localEulerAngles.y;
        }
    }

    public virtual void Main ()
    {
    }
}
