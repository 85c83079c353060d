// Stand-in for Unity Standard Assets' CharacterMotor.js (desktop walker): only its speed settings, which the game sets.
using System;
using UnityEngine;

public class CharacterMotor : MonoBehaviour
{
	/// <summary>
	/// Nothing here moves anything; CharacterMotor.js walks its CharacterController within these
	/// speeds.
	/// </summary>
	public CharacterMotorMovement movement = new CharacterMotorMovement();
}

[Serializable]
public class CharacterMotorMovement
{
	public float maxForwardSpeed = 10f;
	public float maxSidewaysSpeed = 10f;
	public float maxBackwardsSpeed = 10f;
}
