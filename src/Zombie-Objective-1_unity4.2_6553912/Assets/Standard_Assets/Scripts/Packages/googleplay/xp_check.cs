using System;
using UnityEngine;

[Serializable]
public class xp_check : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
