// Stand-in for the Unity engine (plain): PlayerPrefs kept in a text file (ZO_PREFS, else playerprefs.prefs in the working folder), written on every change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> store;
		static string file;

		public static IEnumerable<KeyValuePair<string, object>> All { get { Ensure(); var l = new List<KeyValuePair<string, object>>(store); l.Sort((a, b) => string.CompareOrdinal(a.Key, b.Key)); return l; } }

		static void Ensure()
		{
			if (store != null) return;
			string p = Environment.GetEnvironmentVariable("ZO_PREFS");
			Load(string.IsNullOrEmpty(p) ? "playerprefs.prefs" : p);
		}

		// switches to (and reads) another file
		public static void Load(string path)
		{
			file = System.IO.Path.GetFullPath(path);
			store = new Dictionary<string, object>();
			if (!File.Exists(file)) return;
			foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
			{
				string[] f = line.Split('\t');
				if (f.Length != 3) continue;
				string k = Unescape(f[1]), v = Unescape(f[2]);
				if (f[0] == "i" && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) store[k] = i;
				else if (f[0] == "f" && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float x)) store[k] = x;
				else if (f[0] == "s") store[k] = v;
			}
		}

		public static void Save()
		{
			Ensure();
			var sb = new StringBuilder();
			foreach (var kv in All)
			{
				object v = kv.Value;
				string t = v is int ? "i" : v is float ? "f" : "s";
				string s = v is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
				sb.Append(t).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(s)).Append('\n');
			}
			string dir = System.IO.Path.GetDirectoryName(file);
			if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
			File.WriteAllText(file, sb.ToString(), new UTF8Encoding(false));
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string Unescape(string s)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
				char c = s[++i];
				sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Each set writes the whole file straight away, while Unity keeps changes in memory until
		/// Save is called or the application quits.
		/// </summary>
		static void Set(string key, object v) { Ensure(); store[key] = v; Save(); }
		static T Get<T>(string key, T d) { Ensure(); object v; return store.TryGetValue(key, out v) && v is T t ? t : d; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return Get(key, 0); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static string GetString(string key) { return Get(key, ""); }
		public static bool HasKey(string key) { Ensure(); return store.ContainsKey(key); }
	}
}
