// Stand-in for the Unity engine (plain): immediate-mode GUI and GUIText as state only; nothing is drawn and buttons are never pressed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIElement : Behaviour { }
	public class GUIText : GUIElement
	{
		public string text = "";
	}

	public class GUIStyle { }
	public class GUIContent { public GUIContent(string text, string tooltip) { } }
	public class GUISkin : Object { }

	// content is a string, a GUIContent or a Texture
	public static class GUI
	{
		public static GUISkin skin;
		public static string tooltip = "";
		public static void Label(Rect position, object content, GUIStyle style = null) { }
		public static bool Button(Rect position, object content, GUIStyle style = null) { return false; }
	}
}
