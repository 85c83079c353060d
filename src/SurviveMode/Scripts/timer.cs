/*
 * Countdown for SURVIVE and RESCUE missions. Awake caches the level, spawner and player health,
 * and Start loads the allotted seconds from Stuff.time. Once the spawner is ready, Update counts
 * whole seconds since a restartable start time. It saves the remaining time to Stuff.time when the
 * player dies and restarts from that amount after recovery. It sets times_up once when time runs
 * out.
 */
using System;
using UnityScript.Lang;
[Serializable]
public class timer : UnityEngine.MonoBehaviour
{
    public float startTime;
    public int time_lasted;
    public string textTime;
    public int time_remaining;
    public level_INIT level_init;
    /// <summary>
    /// Starts false, so the first ready frame sets startTime.
    /// </summary>
    public bool time_reset;
    public spawner_global spawnerglobal;
    public PlayerHealth playerhealth;
    public bool memory_saved;
    public timer()
    {
        time_remaining = 120;
    }
    public virtual void Awake()
    {
        level_init = (level_INIT)UnityEngine.GameObject.Find("INIT").GetComponent(typeof(level_INIT));
        spawnerglobal = (spawner_global)UnityEngine.GameObject.Find("_SuperSpawner").GetComponent(typeof(spawner_global));
        playerhealth = (PlayerHealth)UnityEngine.GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
        startTime = UnityEngine.Time.time;
        memory_saved = false;
    }
    public virtual void Start()
    {
        if (Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "RESCUE")
        {
            time_remaining = Stuff.time;
        }
        else
        {
            time_remaining = 120;
        }
    }
    public virtual void Update()
    {
        if (!(Stuff.mission_type == "SURVIVE" || Stuff.mission_type == "RESCUE"))
        {
            return;
        }
        if (!(spawnerglobal.ready))
        {
            return;
        }
        if (playerhealth.health <= 0 && !memory_saved)
        {
            // Saved once per death, so the count resumes from here: dying with 75 seconds left
            // stores 75.
            Stuff.time = time_remaining;
            memory_saved = true;
        }
        else
        {
            if (playerhealth.health > 0 && !Stuff.paused && memory_saved)
            {
                // Clearing time_reset makes the clock restart from the saved Stuff.time.
                time_reset = false;
                memory_saved = false;
            }
        }
        if (!time_reset)
        {
            startTime = UnityEngine.Time.time;
            time_reset = true;
        }
        if (playerhealth.health > 0 && !Stuff.paused)
        {
            time_lasted = ((int)(UnityEngine.Time.time - startTime));
            // Example: with Stuff.time 120 and 45.7 seconds elapsed, time_lasted is 45 and
            // time_remaining is 75.
            time_remaining = Stuff.time - time_lasted;
        }
        // Fires only once, guarded by times_up, and never after mission completion or while the
        // player is dead.
        if (time_remaining <= 0 && !level_init.times_up && !Stuff.mission_complete && playerhealth.health > 0)
        {
            time_remaining = 0;
            level_init.times_up = true;
        }
    }
    public virtual void Main()
    {
    }
}
