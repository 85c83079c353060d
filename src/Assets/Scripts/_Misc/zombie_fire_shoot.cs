/*
 * Fires fireballs from a zombie toward the player's weapon camera while the root Animator plays
 * one of three attack states. This object turns to face the camera every frame, so each fireball
 * spawns with its rotation and is pushed along its forward axis by bullet_speed. A countdown
 * limits shots to one per time_wait seconds, and no shot is fired once Zombie_Brain reports the
 * player dead.
 */
using UnityEngine;

public class zombie_fire_shoot : MonoBehaviour
{
    public Transform player;
    public Transform this_pointer;
    public Zombie_Brain zombie_brain;
    public Animator meca_animator;
    public int attackState_0 = Animator.StringToHash("Base Layer.Attack_A_0");
    public int attackState_1 = Animator.StringToHash("Base Layer.Attack_A_1");
    public int attackState_2 = Animator.StringToHash("Base Layer.mutant_swipe_running");
    public GameObject fireball;
    public float time_wait = 0.1f;
    public float time_wait_count;
    public float bullet_speed = 300;
    public Transform shootfrom;
    public Transform rotatefrom;

    public virtual void Start ()
    {
        player = GameObject.Find("Player/Weapon Camera").transform;
        this_pointer = transform;
        zombie_brain = transform.root.GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
        meca_animator = transform.root.GetComponent(typeof(Animator)) as Animator;
    }

    public virtual void Update ()
    {
        this_pointer.LookAt(player);

        if (meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_0 || meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_1 || meca_animator.GetCurrentAnimatorStateInfo(0).nameHash == attackState_2)
        {
            if (!(time_wait_count > 0) && !zombie_brain.player_is_dead)
            {
                GameObject weapon = Object.Instantiate(fireball, transform.position, transform.rotation) as GameObject;
                // These calls change the global collision matrix, not just this fireball.
                Physics.IgnoreLayerCollision(12, 14, true);
                Physics.IgnoreLayerCollision(12, 12, true);
                weapon.rigidbody.AddForce(transform.forward * bullet_speed);
                time_wait_count = time_wait;
                // Returning here skips the countdown this frame, so with time_wait 0.1 the next
                // shot comes about 0.1 s later, once the counter has fallen to 0.
                return;
            }
        }

        time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
    }

    public virtual void Main ()
        {
    }
}
