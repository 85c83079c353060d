/// <summary>
/// Tracks a bird's hit points and, once they reach zero or below, spawns a tumbling death effect,
/// removes the bird from the flock list and destroys it. ApplyDamage lowers the hit points, and
/// Update then calls Detonate. The deathEffect_spawned flag limits the spawn and list removal to
/// one pass.
/// </summary>
[System.Serializable]
public class BirdDamageReceiver : UnityEngine.MonoBehaviour
{
	public float hitPoints = 10f;
	public UnityEngine.Transform deathEffect;
	public bool deathEffect_spawned;
	public float effectDelay;
	private UnityEngine.GameObject[] gos;
	[UnityEngine.HideInInspector]
	public UnityEngine.GameObject playerObject;
	public bool useHitEffect = true;
	public float damage_taken;
	public float random_torque;
	public FlockChild bird;
	public FlockController flock_controller;
	public virtual  void Awake()
	{
		bird = GetComponent(typeof(FlockChild)) as FlockChild;
		// Requires a scene object named BirdFlock that carries a FlockController.
		flock_controller = UnityEngine.GameObject.Find("BirdFlock").GetComponent(typeof(FlockController)) as FlockController;
	}

	public virtual  void Start()
	{
		random_torque = UnityEngine.Random.Range(- 600f, 600f);
	}

	public virtual  void Update()
	{
		if (!(hitPoints > 0))
		{
			Detonate();
		}
	}

	public virtual  void ApplyDamage( object[] Arr )
	{
		damage_taken = System.Convert.ToSingle(Arr[0]);
		hitPoints -= damage_taken;
	}

	public virtual  void Detonate()
	{
		UnityEngine.Transform clone;
		if (!deathEffect_spawned)
		{
			deathEffect_spawned = true;
			// The force scales with the last hit's damage, and its vertical part is always 1 to 5
			// times that damage. A 10-point hit therefore pushes the effect up by 10 to 50, while
			// the sideways parts range from -50 to 50.
			clone = UnityEngine.Object.Instantiate(deathEffect, (transform as UnityEngine.Transform).position, (transform as UnityEngine.Transform).rotation) as UnityEngine.Transform;
			((clone as UnityEngine.Transform).rigidbody as UnityEngine.Rigidbody).AddForce(damage_taken * UnityEngine.Random.Range(- 5f, 5f), damage_taken * UnityEngine.Random.Range(1f, 5f), damage_taken * UnityEngine.Random.Range(- 5f, 5f));
			((clone as UnityEngine.Transform).rigidbody as UnityEngine.Rigidbody).AddTorque(random_torque, random_torque, random_torque);
			// The bird is removed at its bird_ID index before RenumberBirds runs, so the remaining
			// IDs are rebuilt after the list shrinks.
			flock_controller._roamers.RemoveAt(bird.bird_ID);
			Stuff.bird_amount--;
			flock_controller.RenumberBirds();
			UnityEngine.Object.Destroy((gameObject as UnityEngine.GameObject));
		}
		// Destroy takes effect at frame end, so this code still runs; detaching the emitter keeps
		// it from being destroyed along with the bird.
		var em = GetComponentInChildren(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
		if (em)
		{
			(em as UnityEngine.ParticleEmitter).emit = false;
			(em as UnityEngine.ParticleEmitter).transform.parent = null;
		}
	}

	public virtual  void Main()
	{
	}

}
