// Stand-in for FPS Constructor's GunScript: while the "Fire1" input item is held it fires one shot every fireRate seconds, spending ammoLeft and ray-casting `range` ahead; it reloads from the spare rounds in `clips` over reloadTime when empty or on "Reload"; the active gun shows "ammoLeft/clips" on its ammoDisplay label.
using UnityEngine;

public class GunScript : MonoBehaviour
{
	public int ammoLeft = 10;
	public int clips = 30;
	public int ammoPerClip = 10;
	public float damage = 10f;
	public float fireRate = 0.2f;
	public float range = 100f;
	public float reloadTime = 1.5f;
	public float standardSpread = 0.1f;
	public float maxSpread = 0.4f;
	public float aimSpread = 0.05f;
	public bool reloading;
	public UILabel ammoDisplay;
	float cooldown, reloadLeft;

	void Update()
	{
		float dt = Time.deltaTime;
		if (reloading)
		{
			if ((reloadLeft -= dt) > 0f) return;
			int n = Mathf.Min(ammoPerClip - ammoLeft, clips);
			if (n > 0) { ammoLeft += n; clips -= n; }
			reloading = false;
		}
		if (clips > 0 && ammoLeft < ammoPerClip && (ammoLeft <= 0 || InputItem.GetButtonDown("Reload")))
		{
			reloading = true;
			reloadLeft = reloadTime;
			return;
		}
		if (cooldown > 0f) cooldown -= dt;
		if (InputItem.GetButton("Fire1") && ammoLeft > 0 && cooldown <= 0f && Time.timeScale > 0f)
		{
			Fire();
			cooldown += Mathf.Max(fireRate, 0.001f);
		}
		else if (cooldown < 0f) cooldown = 0f;
	}

	void LateUpdate() { if (ammoDisplay != null) ammoDisplay.text = ammoLeft + "/" + clips; }

	// One shot along this weapon's forward: the nearest thing in range, other than the shooter, gets ApplyDamage(damage, fromPlayer: true).
	void Fire()
	{
		ammoLeft--;
		foreach (RaycastHit hit in Physics.RaycastAll(transform.position, transform.forward, range))
		{
			if (hit.transform.root == transform.root) continue;
			hit.transform.SendMessageUpwards("ApplyDamage", new object[] { damage, true }, SendMessageOptions.DontRequireReceiver);
			break;
		}
	}
}
