/*
 * Controls a sniper enemy: moves it along a named path, detects its death and updates the spawner
 * and level stats. Awake caches the health and spawner components. Start and OnSpawned both run
 * Init, which resets state and starts the move. Update detects a headshot or zero hit points only
 * once, guarded by is_dead. despawn_enemy then frees the path slot, pays xp and money, and
 * destroys the object.
 */
using System;
using UnityScript.Lang;
using Boo.Lang.Runtime;
[Serializable]
public class sniper_control : UnityEngine.MonoBehaviour
{
    public SniperSpawner_script sniper_spawner;
    public EnemyDamageReceiver Health;
    public bool headshot;
    public bool is_dead;
    public float hitpoints_max;
    public float xp_earn;
    public float money_earn;
    public string path_name;
    public int path_ID;
    public sniper_control()
    {
    }
    public virtual void OnSpawned()
    {
        Init();
    }
    public virtual void Start()
    {
        Init();
    }
    public virtual void Awake()
    {
        // Init reads Health, so this lookup must run before Init.
        Health = (EnemyDamageReceiver)((UnityEngine.Component)((UnityEngine.Component)this).transform).GetComponent(typeof(EnemyDamageReceiver));
        // Requires an object named "_SuperSpawner" that carries a SniperSpawner_script.
        sniper_spawner = (SniperSpawner_script)UnityEngine.GameObject.Find("_SuperSpawner").GetComponent(typeof(SniperSpawner_script));
    }
    public virtual void Init()
    {
        iTween.Init(((UnityEngine.Component)this).gameObject);
        ((UnityEngine.Component)this).collider.enabled = true;
        // Resetting the flags and hit points makes a reused object start alive again.
        is_dead = false;
        headshot = false;
        Health.hitPoints = hitpoints_max;
        // The path move waits 1 second, runs linearly for 2.5 seconds, and then calls
        // SniperInPosition by name.
        iTween.MoveTo((UnityEngine.GameObject)((UnityEngine.Component)this).gameObject, iTween.Hash((object)((object)"path"), ((object)iTweenPath.GetPath((string)path_name)), (object)((object)"time"), (object)((object)((float)2.5f)), (object)((object)"delay"), (object)((object)((int)1)), (object)((object)"orienttopath"), (object)((object)((bool)true)), (object)((object)"lookahead"), (object)((object)((float)0.05f)), (object)((object)"easetype"), (object)((object)((iTween.EaseType)iTween.EaseType.linear)), (object)((object)"oncomplete"), (object)((object)"SniperInPosition")));
    }
    public virtual void Update()
    {
        // A headshot takes priority over hit points and counts as both a headshot and a kill.
        // Nothing in this class sets headshot to true.
        if (headshot && !is_dead)
        {
            is_dead = true;
            ((UnityEngine.Component)this).collider.enabled = false;
            Stuff.level_headshots++;
            Stuff.level_kills++;
            Stuff.level_sniper_kills++;
            despawn_enemy();
        }
        else
        {
            // Ordinary death, when hit points reach zero or below.
            if (Health.hitPoints <= 0 && !headshot && !is_dead)
            {
                is_dead = true;
                ((UnityEngine.Component)this).collider.enabled = false;
                Stuff.level_kills++;
                Stuff.level_sniper_kills++;
                despawn_enemy();
            }
        }
    }
    public virtual void despawn_enemy()
    {
        // Frees this sniper's path slot in the spawner, so path_ID must be a valid index into
        // path_occupied.
        sniper_spawner.path_occupied[path_ID] = false;
        sniper_spawner.enemy_amount = sniper_spawner.enemy_amount - 1;
        // The sum is truncated to int: level_xp 100 plus xp_earn 12.7 stores 112.
        Stuff.level_xp = ((int)(Stuff.level_xp + xp_earn));
        Stuff.level_money_earned = ((int)(Stuff.level_money_earned + money_earn));
        // Removal waits 2 seconds. By then the collider is already off and is_dead blocks a second
        // count.
        UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.Component)this).gameObject, ((float)2));
    }
    public virtual void SniperInPosition()
    {
        Stuff.sniper_on_roof = true;
    }
    public virtual void Main()
    {
    }
}
