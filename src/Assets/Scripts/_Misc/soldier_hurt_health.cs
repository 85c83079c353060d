/*
 * Tracks one wounded soldier's health and reports it through shared Stuff fields. In Start each
 * instance takes the next ID from a shared counter, and Update writes its health to the matching
 * slot for IDs 1 to 3. Damage arrives through ApplyDamage, scaled to a tenth, or through
 * ApplyDamagetoPlayer at full value; each spawns a blood effect and plays a sound. Health reaching
 * zero fails the mission.
 */
using UnityEngine;
using System.Collections;

public class soldier_hurt_health : MonoBehaviour
{
    public float health = 100;
    private float half_health;
    public float damage_taken;
    public GameObject damage_prefab;
    public Transform blood_emit;
    public int soldier_ID;
    public PlayerHealth playerhealth;
	
	public virtual void Start ()
    {
        // IDs start at 1 in spawn order; a fourth soldier matches no case in Update, so its health
        // is never published.
        Stuff.hurt_soldier_count++;
        soldier_ID = Stuff.hurt_soldier_count;
        playerhealth = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
        // half_health * 2 in Update gives back the starting health, e.g. 100 gives 50 here and a
        // restore to 100.
        half_health = health / 2;
    }

	public virtual IEnumerator ApplyDamage (object[] Arr)
    {
        if (!Stuff.mission_complete)
        {
            damage_taken = System.Convert.ToSingle(Arr[0]);
            // Only a tenth counts here: a hit of 40 removes 4 health.
            damage_taken *= 0.1f;
            health = Mathf.Clamp(health - damage_taken, 0, health);
            Object.Instantiate(damage_prefab, blood_emit.position, Quaternion.identity);
            audio.Play();
            Stuff.soldier_canyellat_Player = true;
            yield return new WaitForSeconds(5);
            Stuff.soldier_canyellat_Player = false;
        }
	}

    public virtual void ApplyDamagetoPlayer (object[] Arr)
    {
        if (!Stuff.mission_complete && !playerhealth.dead)
        {
            damage_taken = System.Convert.ToSingle(Arr[0]);
            health = Mathf.Clamp(health - damage_taken, 0, health);
            Object.Instantiate(damage_prefab, blood_emit.position, Quaternion.identity);
            audio.Play();
            Stuff.soldier_first_hit = true;
            if (health < half_health)
                Stuff.soldier_halfdead = true;
        }
    }

    public virtual void Update ()
    {
        switch (soldier_ID)
        {
            case 1:
                Stuff.hurt_soldier_1_hitpoints = health; //always output the soldier's current health
                break;
            case 2:
                Stuff.hurt_soldier_2_hitpoints = health;
                break;
            case 3:
                Stuff.hurt_soldier_3_hitpoints = health;
                break;
        }

        if (health <= 0 && !Stuff.mission_failed)
            Stuff.mission_failed = true;

        if (Stuff.soldier_healed)
            health = half_health * 2; //Restore health if healed
    }

    public virtual void Main ()
    {
    }
}
