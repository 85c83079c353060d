/*
 * Turret behaviour that throws lobbed projectiles whose launch force grows with the distance to
 * the target. Update measures the squared distance every frame, aims once ready_to_fire is true,
 * and calls Shoot through the same per-second gate. Shoot counts down a randomised cooldown. At
 * zero it spawns a projectile with forward, upward and spin forces, plus a muzzle flash. Nothing
 * in this class sets ready_to_fire to true.
 */
using System;
using UnityScript.Lang;
[Serializable]
public class tank_fire_grenade : UnityEngine.MonoBehaviour
{
    public bool ready_to_fire;
    public float damping;
    public UnityEngine.GameObject target;
    public UnityEngine.Transform shootfrom;
    public UnityEngine.Transform bulletPrefab;
    public UnityEngine.Transform muzzleflash;
    public float speed;
    public object faireFeu;
    public float cadence;
    public UnityEngine.AudioClip gunshot;
    public float time_wait;
    public float time_wait_count;
    private float actual_time_wait;
    private UnityEngine.Vector3 adjusted_vector;
    public float normalSpread;
    private float actualSpread;
    /// <summary>
    /// Squared distance to the target. It is refreshed every frame and used directly as the throw
    /// strength.
    /// </summary>
    public float distance;
    public tank_fire_grenade()
    {
        damping = 5f;
        speed = ((float)6000);
        cadence = ((float)4);
        time_wait = ((float)5);
        time_wait_count = ((float)4);
        normalSpread = ((float)0.05f);
    }
    public virtual void Start()
    {
        ((UnityEngine.Component)this).audio.clip = gunshot;
        ready_to_fire = false;
        shootfrom = ((UnityEngine.Component)this).transform.Find("shoot_from");
        actualSpread = normalSpread;
        actual_time_wait = time_wait;
        if ((UnityEngine.Object)target == (UnityEngine.Object)null)
        {
            // Fallback lookup. Update reads the target's position every frame, even before firing
            // is enabled, so this lookup must succeed.
            target = UnityEngine.GameObject.Find("Barrier_System/tank_target");
        }
    }
    public virtual void Update()
    {
        // sqrMagnitude skips the square root, so force grows with the square of range: 10 units
        // gives 100 and 20 units gives 400.
        distance = (float)(((UnityEngine.Component)this).transform.position - target.transform.position).sqrMagnitude;
        if (ready_to_fire)
        {
            UnityEngine.Quaternion _targetRotation = UnityEngine.Quaternion.LookRotation((UnityEngine.Vector3)(target.transform.position - ((UnityEngine.Component)this).transform.position), UnityEngine.Vector3.up);
            ((UnityEngine.Component)this).transform.rotation = UnityEngine.Quaternion.Slerp((UnityEngine.Quaternion)((UnityEngine.Component)this).transform.rotation, (UnityEngine.Quaternion)_targetRotation, (float)(UnityEngine.Time.deltaTime * damping));
            int _time = ((int)UnityEngine.Time.time);
            // Whole seconds that are multiples of cadence skip Shoot. With cadence 4, seconds 0,
            // 4, 8 and so on are skipped.
            float _result = (float)(_time % cadence);
            if (_result != ((float)0))
            {
                Shoot(((object)_time));
            }
        }
    }
    public virtual void Shoot(object chrono)
    {
        // The countdown advances only on frames where Update calls Shoot. Once the mission is
        // complete, no more throws happen.
        if (time_wait_count > ((float)0) || Stuff.mission_complete)
        {
            time_wait_count = UnityEngine.Mathf.Max((float)0, (float)(time_wait_count - UnityEngine.Time.deltaTime));
        }
        else
        {
            ((UnityEngine.Component)this).audio.Play();
            UnityEngine.Transform bulletrigidObject = (UnityEngine.Transform)UnityEngine.Object.Instantiate((UnityEngine.Object)bulletPrefab, (UnityEngine.Vector3)shootfrom.position, (UnityEngine.Quaternion)((UnityEngine.Component)this).transform.rotation);
            UnityEngine.Physics.IgnoreLayerCollision(((int)12), ((int)14), ((bool)true));
            // Adds an offset of up to plus or minus actualSpread on world x and y.
            adjusted_vector = (UnityEngine.Vector3)(((UnityEngine.Component)this).transform.forward + new UnityEngine.Vector3((float)((1 - (2 * UnityEngine.Random.value)) * actualSpread), (float)((1 - (2 * UnityEngine.Random.value)) * actualSpread), ((float)0)));
            // Shooters at height 7 or above get distance/1.8 along the aim plus 500 upward. Lower
            // shooters get distance/2.2 plus 1000 upward. At 20 units (distance 400) that is about
            // 222 or 182 times the aim vector. A torque of -500 about the world x axis then spins
            // the projectile.
            if (((UnityEngine.Component)this).transform.position.y >= ((float)7))
            {
                ((UnityEngine.Component)bulletrigidObject).rigidbody.AddForce((UnityEngine.Vector3)((adjusted_vector * distance / ((float)1.8f)) + new UnityEngine.Vector3(((float)0), ((float)500), ((float)0))));
            }
            else
            {
                ((UnityEngine.Component)bulletrigidObject).rigidbody.AddForce((UnityEngine.Vector3)((adjusted_vector * distance / ((float)2.2f)) + new UnityEngine.Vector3(((float)0), ((float)1000), ((float)0))));
            }
            ((UnityEngine.Component)bulletrigidObject).rigidbody.AddTorque((float)(-500), ((float)0), ((float)0));
            UnityEngine.Transform bulletmuzzleflash = (UnityEngine.Transform)UnityEngine.Object.Instantiate((UnityEngine.Object)muzzleflash, (UnityEngine.Vector3)shootfrom.position, (UnityEngine.Quaternion)((UnityEngine.Component)this).transform.rotation);
            faireFeu = chrono;
            // Rearms with time_wait plus 0 to 1 seconds, which is 5 to 6 seconds with the default
            // values.
            time_wait_count = actual_time_wait + UnityEngine.Random.value;
        }
    }
    public virtual void Main()
    {
    }
}
