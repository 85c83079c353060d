/*
 * An empty MonoBehaviour: a component type with no fields or behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class xp_check : MonoBehaviour
{
}
