// Stand-in for M2H Localization (Language, LanguageCode): reads the game's strings file, which holds English only.
using System;
using System.Collections.Generic;
using System.IO;

public enum LanguageCode
{
	N, EN, ZH, ZH_CN, FR, DE, ID, IT, JA, KO, PT, RU, TH, ES,
	CHINESE = ZH, Chinese = ZH, JAPANESE = JA, Japanese = JA, KOREAN = KO, Korean = KO,
	RUSSIAN = RU, Russian = RU, THAI = TH, Thai = TH
}

public static class Language
{
	const string FileName = "Languages.txt";
	const string SourcePath = "src/Assets/_Story/_Framework/Script/Languages.txt";
	static Dictionary<string, string> strings;
	static LanguageCode current = LanguageCode.EN;

	public static string Get(string key)
	{
		if (key == null) return string.Empty;
		if (strings == null) strings = Load(FindFile());
		string text;
		return strings.TryGetValue(key, out text) ? text : key;
	}

	public static LanguageCode CurrentLanguage() { return current; }

	public static void SwitchLanguage(string code)
	{
		LanguageCode c;
		if (!string.IsNullOrEmpty(code) && Enum.TryParse(code.Trim().Replace('-', '_'), true, out c) && Enum.IsDefined(typeof(LanguageCode), c))
			current = c;
	}

	// The languages the game's scripts pick and treat apart (own fonts, ZH_CN that change_language_button skips), at most the ten
	// its array holds; the strings file has English only, so their texts fall back to it.
	public static string[] GetLanguages() { return new[] { "EN", "ZH", "ZH_CN", "FR", "DE", "ID", "JA", "KO", "RU", "TH" }; }

	static string FindFile()
	{
		string path = Path.Combine(AppContext.BaseDirectory, FileName);
		if (File.Exists(path)) return path;
		for (DirectoryInfo d = new DirectoryInfo(Directory.GetCurrentDirectory()); d != null; d = d.Parent)
		{
			path = Path.Combine(d.FullName, SourcePath);
			if (File.Exists(path)) return path;
		}
		return null;
	}

	static Dictionary<string, string> Load(string path)
	{
		var table = new Dictionary<string, string>();
		if (path == null) return table;
		foreach (string line in File.ReadAllLines(path))
		{
			int eq = line.IndexOf('=');
			if (line.StartsWith("#") || eq <= 0) continue;
			table[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\n");
		}
		return table;
	}
}
