/*
 * Declares a component with no fields or methods.
 */
using UnityEngine;
using System;

[Serializable]
public class buy_yes : MonoBehaviour
{
}
