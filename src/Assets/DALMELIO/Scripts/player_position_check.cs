/*
 * Every frame, puts the object named Player back at position_check, undoing any other movement.
 * position_check is (0,0,0) unless set in the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class player_position_check : MonoBehaviour
{
    public Vector3 position_check;
    public Transform player;

    public virtual void Start() => player = GameObject.Find("Player").transform;

    public virtual void Update()
    {
        if (player.transform.position != position_check)
            player.transform.position = position_check;
    }
}
