// Stand-in for Control Freak's bundled first-person demo scripts (DemoFppCharaJS: the walking, aiming character; DemoFppGameJS: feeds it from the controller's walk stick and aim zone).
using UnityEngine;

public class DemoFppCharaJS : MonoBehaviour
{
	public float walkSpeed = 3.7f;
	public float strafeSpeed = 3.7f;
	public float horzAimSpeed = 40f;
	public float vertAimSpeed = 30f;
	public float aimSensitivity = 0.5f;
	public float aimSmoothingTime = 0.1f;
	public float aimHorz;
	public float aimVert;
	// Set by DemoFppGameJS each frame (the stand-in's own plumbing, not the game's): stick tilt (-1..1 per axis) and the aim finger's drag in pixels.
	internal Vector2 walkInput;
	internal Vector2 aimDrag;
	float shownHorz, shownVert;

	void Awake()
	{
		shownHorz = aimHorz = transform.eulerAngles.y;
		shownVert = aimVert = Pitch(transform.eulerAngles.x);
	}

	static float Pitch(float a) { a = Mathf.Repeat(a + 180f, 360f) - 180f; return Mathf.Clamp(a, -80f, 80f); }

	void Update()
	{
		float dt = Time.deltaTime, h = Mathf.Max(1, Screen.height);
		aimHorz += aimDrag.x / h * horzAimSpeed * 4f * aimSensitivity;
		aimVert = Pitch(aimVert - aimDrag.y / h * vertAimSpeed * 4f * aimSensitivity);
		aimDrag = Vector2.zero;
		float k = aimSmoothingTime > 0f ? Mathf.Clamp01(dt / aimSmoothingTime) : 1f;
		shownHorz = Mathf.Lerp(shownHorz, aimHorz, k);
		shownVert = Mathf.Lerp(shownVert, aimVert, k);
		transform.rotation = Quaternion.Euler(shownVert, shownHorz, 0f);
		if (walkInput == Vector2.zero) return;
		Vector3 move = Quaternion.Euler(0f, shownHorz, 0f) * new Vector3(walkInput.x * strafeSpeed, 0f, walkInput.y * walkSpeed) * dt;
		CharacterController cc = GetComponent(typeof(CharacterController)) as CharacterController;
		if (cc != null) cc.Move(move); else transform.position += move;
	}
}

public class DemoFppGameJS : MonoBehaviour
{
	public TouchController ctrl;
	public DemoFppCharaJS chara;
	public int walkStick = 0;
	public int aimZone = 3;

	void Update()
	{
		if (ctrl == null) ctrl = GetComponentInChildren(typeof(TouchController)) as TouchController;
		if (chara == null) chara = FindObjectOfType(typeof(DemoFppCharaJS)) as DemoFppCharaJS;
		if (ctrl == null || chara == null) return;
		ctrl.PollController();
		ctrl.UpdateController();
		chara.walkInput = ctrl.GetStick(walkStick).GetVec();
		chara.aimDrag += ctrl.GetZone(aimZone).GetMultiDragDelta();
	}

	// Disabled (pause, mission end): the character stops walking.
	void OnDisable() { if (chara != null) chara.walkInput = Vector2.zero; }
}
