/*
 * Shuffles an int array in place with a Fisher–Yates pass.
 */
using System;
using UnityEngine;

[Serializable]
public class RandFuncs
{
	public static void Shuffle(int[] values)
	{
		for (int i = values.Length - 1; i > 0; i--)
		{
			int j = UnityEngine.Random.Range(0, i + 1);
			int temp = values[i];
			values[i] = values[j];
			values[j] = temp;
		}
	}
}
