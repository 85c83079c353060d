// The typed commands: click, hold, drag, key, wait, show, add, prefs, scene, quit.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static partial class Host
{
	// Carries out one command line; returns what it prints, or null for quit.
	public static string Command(string line)
	{
		string[] words = line.Split(new[] { ' ' }, 2);
		string rest = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "click": Click(rest); return "";
			case "hold":
				int cut = rest.LastIndexOf(' ');
				Hold(rest.Substring(0, cut), float.Parse(rest.Substring(cut + 1), CultureInfo.InvariantCulture));
				return "";
			case "drag":
				string[] d = rest.Split(' ');
				Drag(string.Join(" ", d.Take(d.Length - 2)), float.Parse(d[d.Length - 2], CultureInfo.InvariantCulture), float.Parse(d[d.Length - 1], CultureInfo.InvariantCulture));
				return "";
			case "key": Key(rest); return "";
			case "wait": Wait(float.Parse(rest, CultureInfo.InvariantCulture)); return "";
			case "show": return Show(rest);
			case "add":
				int last = rest.LastIndexOf(' ');
				Add(rest.Substring(0, last), rest.Substring(last + 1));
				return "";
			case "prefs": return Prefs();
			case "scene": return Application.loadedLevelName;
			case "quit": return null;
			default: return "unknown command: " + words[0];
		}
	}

	static GameObject Active(string path)
	{
		GameObject go = GameObject.Find(path);
		if (go == null) throw new ArgumentException("no active object at " + path);
		return go;
	}

	// A tap, as NGUI and Unity send it.
	public static void Click(string path)
	{
		GameObject go = Active(path);
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		Engine.Step();
	}

	public static void Key(string name)
	{
		Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), name, true));
		Engine.Step();
	}

	public static void Wait(float seconds)
	{
		Engine.Run(seconds);
	}

	// The text of the active labels under PATH, with their paths.
	public static string Show(string path = "")
	{
		StringBuilder text = new StringBuilder();
		foreach (GameObject go in Engine.SceneObjects.Where(o => o.activeInHierarchy).ToList())
		{
			string at = PathOf(go);
			if (path.Length > 0 && at != path && !at.StartsWith(path + "/")) continue;
			UILabel label = go.GetComponent<UILabel>();
			if (label != null && label.enabled) text.AppendLine(at + ": " + label.text);
			GUIText gui = go.GetComponent<GUIText>();
			if (gui != null && gui.enabled) text.AppendLine(at + ": " + gui.text);
		}
		return text.ToString().TrimEnd();
	}

	// Attaches a game script, as for scripts that no scene of the host holds.
	public static Component Add(string path, string script)
	{
		made.Clear();
		Engine.BeginLoad();
		Make(path, script);
		Fill(made);
		Engine.EndLoad();
		return made.FirstOrDefault();
	}

	public static string Prefs()
	{
		return string.Join("\n", PlayerPrefs.All.Select(p => p.Key + " = " + p.Value));
	}
}
