// Stand-in for Boo.Lang.dll (Boo.Lang.Runtime.RuntimeServices): the runtime helpers that decompiled UnityScript calls.
using System;
using System.Globalization;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null) return lhs == rhs;
			if (IsNumber(lhs) && IsNumber(rhs))
				return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
			return lhs.Equals(rhs);
		}

		public static float UnboxSingle(object value)
		{
			return Convert.ToSingle(value, CultureInfo.InvariantCulture);
		}

		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
		public static string op_Addition(string lhs, object rhs) { return lhs + Str(rhs); }
		public static string op_Addition(object lhs, string rhs) { return Str(lhs) + rhs; }

		static bool IsNumber(object o)
		{
			switch (Type.GetTypeCode(o.GetType()))
			{
				case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
				case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
				case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
					return !(o is Enum);
			}
			return false;
		}

		// An enum value with several names (aliases) prints as the first name declared for it.
		static string Str(object o)
		{
			if (o is Enum)
				foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
					if (f.GetValue(null).Equals(o)) return f.Name;
			return Convert.ToString(o, CultureInfo.InvariantCulture);
		}
	}
}
