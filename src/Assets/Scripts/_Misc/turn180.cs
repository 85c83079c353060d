/*
 * Button that turns the player a half turn: OnClick levels the pitch, then subtracts 180 from the
 * yaw for the left button or adds 180 otherwise.
 */
using UnityEngine;

public class turn180 : MonoBehaviour
{
    public bool left_button;
    public DemoFppCharaJS player_controlfreak;

    public virtual void Start ()
    {
        player_controlfreak = GameObject.Find("Player").GetComponent(typeof(DemoFppCharaJS)) as DemoFppCharaJS;
    }

    public virtual void OnClick ()
    {
        player_controlfreak.aimVert = 0;
        if (left_button)
            player_controlfreak.aimHorz = player_controlfreak.aimHorz - 180;
        else
            player_controlfreak.aimHorz = player_controlfreak.aimHorz + 180;
    }

    public virtual void Main ()
    {
    }
}
