/*
 * Holds static parallel tables of 92 entries each, indexed by item ID. The loadout stores hgc
 * codes in its slots and turns them back into IDs with Array.IndexOf, then reads name, lux and na
 * at that ID.
 */
using System;
using UnityEngine;

[Serializable]
public class itemDB
{
	public static string[] name = new string[92];
	public static string[] sprite = new string[92];
	/// <summary>
	/// Lookups go through IndexOf, so a code entered twice always resolves to its lower ID.
	/// </summary>
	public static string[] hgc = new string[92];
	public static int[] cashprice = new int[92];
	public static int[] bin = new int[92];
	public static int[] aws = new int[92];
	public static int[] goldprice = new int[92];
	public static int[] lux = new int[92];
	public static int[] na = new int[92];
	public static int[] lvl_unlock = new int[92];
	public static int[] clipsize = new int[92];
	public static int[] ammo_cost = new int[92];
	public static int[] damage = new int[92];
	public static float[] firerate = new float[92];
	public static int[] range = new int[92];
	public static float[] accuracy = new float[92];
	public static int[] weight = new int[92];
	public static float[] reloadspeed = new float[92];
	public static int[] healthboost = new int[92];
	public static float[] speedboost = new float[92];
	public static float[] reloadboost = new float[92];
	public static float[] accuracyboost = new float[92];
}
