/*
 * Points the player's view at the spawned red car: this object turns to face red_car(Clone), then
 * after a 0.1 s wait its yaw and pitch are copied into the DemoFppCharaJS aim angles.
 */
using UnityEngine;
using System.Collections;

public class sniper_lookat : MonoBehaviour
{
    public Transform red_car;
    public DemoFppCharaJS player_controlfreak;

    public virtual IEnumerator Start ()
    {
        red_car = GameObject.Find("red_car(Clone)").transform;
        transform.LookAt(red_car);
        player_controlfreak = GameObject.Find("Player").GetComponent(typeof(DemoFppCharaJS)) as DemoFppCharaJS;
        yield return new WaitForSeconds(0.1f);
        player_controlfreak.aimHorz = transform.eulerAngles.y;
        player_controlfreak.aimVert = transform.eulerAngles.x;
    }

    public virtual void Main ()
    {
    }
}
