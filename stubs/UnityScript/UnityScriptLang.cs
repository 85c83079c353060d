// Stand-in for UnityScript.Lang.dll: the UnityScript built-ins (parseInt, array .length) that decompiled scripts call.
using System;
using System.Globalization;

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static int parseInt(float value) { return (int)value; }
		public static int parseInt(string value) { return int.Parse(value, CultureInfo.InvariantCulture); }
	}

	public static class Extensions
	{
		public static int get_length(System.Array a) { return a.Length; }
	}
}
