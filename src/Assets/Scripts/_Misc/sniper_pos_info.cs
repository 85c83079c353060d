/*
 * Holds three sniper vehicle positions and two defend targets; it has no logic.
 */
using UnityEngine;

public class sniper_pos_info : MonoBehaviour
{
    public Transform[] sniper_vehicle_pos = new Transform[3];
    public GameObject defend_target;
    public GameObject defend_target_B;

    public virtual void Main ()
    {
    }
}
