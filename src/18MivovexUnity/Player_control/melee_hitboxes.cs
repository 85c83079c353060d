/*
 * Only holds seven MeleeHitBox references, A to G; it has no behaviour of its own.
 */
using System;
using UnityEngine;

[Serializable]
public class melee_hitboxes : MonoBehaviour
{
	public MeleeHitBox mel_A_HitBox;
	public MeleeHitBox mel_B_HitBox;
	public MeleeHitBox mel_C_HitBox;
	public MeleeHitBox mel_D_HitBox;
	public MeleeHitBox mel_E_HitBox;
	public MeleeHitBox mel_F_HitBox;
	public MeleeHitBox mel_G_HitBox;
}
