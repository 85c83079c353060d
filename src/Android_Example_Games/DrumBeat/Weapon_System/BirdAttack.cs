/// <summary>
/// Deals a fixed damage amount and plays a hit sound when the bird's trigger touches the player or
/// a hurt soldier, and switches the trigger off once the mission is complete.
/// </summary>
[System.Serializable]
public class BirdAttack : UnityEngine.MonoBehaviour
{
	public float damage = 5;
	public UnityEngine.AudioClip playerhit_sound;
	public object[] sendArray = new object[2];
	public virtual  void Awake()
	{
		audio.rolloffMode = UnityEngine.AudioRolloffMode.Linear;
		audio.maxDistance = 50;
	}

	public virtual  void Start()
	{
	}

	public virtual  void OnTriggerEnter( UnityEngine.Collider collisionInfo )
	{
		if ((collisionInfo.transform as UnityEngine.Transform).tag == "Player" || (collisionInfo.transform as UnityEngine.Transform).tag == "SoldierHurt")
		{
			// The array is reused for every hit, with damage in slot 0 and false in slot 1.
			// SendMessageUpwards also delivers it to the hit object's parents.
			sendArray[0] = damage;
			sendArray[1] = false;
			(collisionInfo.transform as UnityEngine.Transform).SendMessageUpwards("ApplyDamagetoPlayer", sendArray, UnityEngine.SendMessageOptions.DontRequireReceiver);
			audio.clip = playerhit_sound;
			audio.pitch = UnityEngine.Random.Range(0.9f, 1.05f);
			audio.Play();
		}
	}

	public virtual  void Update()
	{
		if (collider.enabled && Stuff.mission_complete)
		{
			collider.enabled = false;
		}
	}

	public virtual  void Main()
	{
	}

}
