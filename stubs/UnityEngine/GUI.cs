// Stand-in for the Unity engine (plain): immediate-mode GUI and GUIText/GUITexture as state only; nothing is drawn and buttons are never pressed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum TextAlignment { Left, Center, Right }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
	public enum ImagePosition { ImageLeft, ImageAbove, ImageOnly, TextOnly }

	public class GUIElement : Behaviour
	{
		public bool HitTest(Vector3 screenPosition) { return false; }
		public bool HitTest(Vector3 screenPosition, Camera camera) { return false; }
		public Rect GetScreenRect() { return new Rect(); }
	}
	public class GUIText : GUIElement
	{
		public string text = "";
		public Material material;
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor anchor;
		public TextAlignment alignment;
		public Vector2 pixelOffset;
		public float lineSpacing = 1f, tabSize = 4f;
		public bool richText = true;
		public Color color = Color.white;
	}
	public class GUITexture : GUIElement
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
		public RectOffset border = new RectOffset();
	}

	public class RectOffset
	{
		public int left, right, top, bottom;
		public RectOffset() { }
		public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
		public int horizontal { get { return left + right; } }
		public int vertical { get { return top + bottom; } }
	}
	public class GUIStyleState { public Color textColor = Color.black; public Texture2D background; }
	public class GUIStyle
	{
		public string name = "";
		public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState(), focused = new GUIStyleState(),
			onNormal = new GUIStyleState(), onHover = new GUIStyleState(), onActive = new GUIStyleState(), onFocused = new GUIStyleState();
		public RectOffset border = new RectOffset(), margin = new RectOffset(), padding = new RectOffset(), overflow = new RectOffset();
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public ImagePosition imagePosition;
		public bool wordWrap, richText, clipping, stretchWidth = true, stretchHeight;
		public float fixedWidth, fixedHeight;
		public Vector2 contentOffset;
		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			if (other == null) return;
			name = other.name; normal = other.normal; hover = other.hover; active = other.active; focused = other.focused;
			border = other.border; margin = other.margin; padding = other.padding; font = other.font; fontSize = other.fontSize;
			fontStyle = other.fontStyle; alignment = other.alignment; wordWrap = other.wordWrap; richText = other.richText;
			fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight;
		}
		public static GUIStyle none { get { return new GUIStyle(); } }
		public float lineHeight { get { return fontSize > 0 ? fontSize : 16; } }
		public Vector2 CalcSize(GUIContent c) { return new Vector2((c == null ? 0 : c.text.Length) * lineHeight * 0.5f, lineHeight); }
		public float CalcHeight(GUIContent c, float width) { return lineHeight; }
		public static implicit operator GUIStyle(string name) { return GUI.skin.GetStyle(name); }
	}
	public class GUIContent
	{
		public string text = "", tooltip = "";
		public Texture image;
		public GUIContent() { }
		public GUIContent(string text) { this.text = text ?? ""; }
		public GUIContent(string text, string tooltip) { this.text = text ?? ""; this.tooltip = tooltip ?? ""; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(Texture image, string tooltip) { this.image = image; this.tooltip = tooltip ?? ""; }
		public GUIContent(string text, Texture image) { this.text = text ?? ""; this.image = image; }
		public GUIContent(string text, Texture image, string tooltip) { this.text = text ?? ""; this.image = image; this.tooltip = tooltip ?? ""; }
		public GUIContent(GUIContent src) { text = src.text; tooltip = src.tooltip; image = src.image; }
		public static GUIContent none { get { return new GUIContent(); } }
	}
	public class GUISkin : Object
	{
		public Font font;
		public GUIStyle box = new GUIStyle { name = "box" }, button = new GUIStyle { name = "button" }, toggle = new GUIStyle { name = "toggle" },
			label = new GUIStyle { name = "label" }, textField = new GUIStyle { name = "textfield" }, textArea = new GUIStyle { name = "textarea" },
			window = new GUIStyle { name = "window" }, horizontalSlider = new GUIStyle(), horizontalSliderThumb = new GUIStyle(), verticalSlider = new GUIStyle(),
			verticalSliderThumb = new GUIStyle(), horizontalScrollbar = new GUIStyle(), verticalScrollbar = new GUIStyle(), scrollView = new GUIStyle();
		public GUIStyle[] customStyles = new GUIStyle[0];
		public GUIStyle FindStyle(string name)
		{
			foreach (GUIStyle s in new[] { box, button, toggle, label, textField, textArea, window }) if (string.Equals(s.name, name, StringComparison.OrdinalIgnoreCase)) return s;
			foreach (GUIStyle s in customStyles) if (s != null && s.name == name) return s;
			return null;
		}
		public GUIStyle GetStyle(string name) { return FindStyle(name) ?? new GUIStyle { name = name }; }
	}

	public enum EventType { MouseDown, MouseUp, MouseMove, MouseDrag, KeyDown, KeyUp, ScrollWheel, Repaint, Layout, DragUpdated, DragPerform, Ignore, Used }
	public class Event
	{
		public static Event current { get; set; } = new Event();
		public EventType type = EventType.Repaint;
		public KeyCode keyCode;
		public Vector2 mousePosition, delta;
		public int button, clickCount;
		public char character;
		public bool shift, control, alt;
		public bool isKey { get { return type == EventType.KeyDown || type == EventType.KeyUp; } }
		public bool isMouse { get { return type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseMove || type == EventType.MouseDrag; } }
		public void Use() { type = EventType.Used; }
	}

	// content is a string, a GUIContent or a Texture
	public static class GUI
	{
		static GUISkin skinValue;
		public static GUISkin skin { get { return skinValue ?? (skinValue = new GUISkin()); } set { skinValue = value; } }
		public static Color color = Color.white, backgroundColor = Color.white, contentColor = Color.white;
		public static bool enabled = true, changed;
		public static int depth;
		public static string tooltip = "";
		public delegate void WindowFunction(int id);
		public static void Label(Rect position, object content, GUIStyle style = null) { }
		public static void Box(Rect position, object content, GUIStyle style = null) { }
		public static bool Button(Rect position, object content, GUIStyle style = null) { return false; }
		public static bool RepeatButton(Rect position, object content, GUIStyle style = null) { return false; }
		public static bool Toggle(Rect position, bool value, object content, GUIStyle style = null) { return value; }
		public static string TextField(Rect position, string text, GUIStyle style = null) { return text; }
		public static string TextField(Rect position, string text, int maxLength, GUIStyle style = null) { return text; }
		public static string TextArea(Rect position, string text, GUIStyle style = null) { return text; }
		public static string PasswordField(Rect position, string password, char maskChar, GUIStyle style = null) { return password; }
		public static float HorizontalSlider(Rect position, float value, float left, float right) { return value; }
		public static float HorizontalSlider(Rect position, float value, float left, float right, GUIStyle slider, GUIStyle thumb) { return value; }
		public static float VerticalSlider(Rect position, float value, float top, float bottom) { return value; }
		public static float VerticalSlider(Rect position, float value, float top, float bottom, GUIStyle slider, GUIStyle thumb) { return value; }
		public static int Toolbar(Rect position, int selected, object texts, GUIStyle style = null) { return selected; }
		public static int SelectionGrid(Rect position, int selected, object texts, int xCount, GUIStyle style = null) { return selected; }
		public static void DrawTexture(Rect position, Texture image) { }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend = true, float imageAspect = 0f) { }
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }
		public static void BeginGroup(Rect position) { }
		public static void BeginGroup(Rect position, object content, GUIStyle style = null) { }
		public static void EndGroup() { }
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return scrollPosition; }
		public static void EndScrollView() { }
		public static Rect Window(int id, Rect clientRect, WindowFunction func, object content, GUIStyle style = null) { if (func != null) func(id); return clientRect; }
		public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, object content, GUIStyle style = null) { return Window(id, clientRect, func, content, style); }
		public static void DragWindow() { }
		public static void DragWindow(Rect position) { }
		public static void FocusControl(string name) { }
		public static void SetNextControlName(string name) { }
		public static string GetNameOfFocusedControl() { return ""; }
	}

	public sealed class GUILayoutOption { }
	public static class GUILayout
	{
		public static void Label(object content, params GUILayoutOption[] options) { }
		public static void Label(object content, GUIStyle style, params GUILayoutOption[] options) { }
		public static void Box(object content, params GUILayoutOption[] options) { }
		public static void Box(object content, GUIStyle style, params GUILayoutOption[] options) { }
		public static bool Button(object content, params GUILayoutOption[] options) { return false; }
		public static bool Button(object content, GUIStyle style, params GUILayoutOption[] options) { return false; }
		public static bool RepeatButton(object content, params GUILayoutOption[] options) { return false; }
		public static bool Toggle(bool value, object content, params GUILayoutOption[] options) { return value; }
		public static bool Toggle(bool value, object content, GUIStyle style, params GUILayoutOption[] options) { return value; }
		public static string TextField(string text, params GUILayoutOption[] options) { return text; }
		public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return text; }
		public static string TextArea(string text, params GUILayoutOption[] options) { return text; }
		public static float HorizontalSlider(float value, float left, float right, params GUILayoutOption[] options) { return value; }
		public static int Toolbar(int selected, object texts, params GUILayoutOption[] options) { return selected; }
		public static int SelectionGrid(int selected, object texts, int xCount, params GUILayoutOption[] options) { return selected; }
		public static void Space(float pixels) { }
		public static void FlexibleSpace() { }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static void BeginArea(Rect screenRect) { }
		public static void BeginArea(Rect screenRect, object content, GUIStyle style = null) { }
		public static void EndArea() { }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) { return scrollPosition; }
		public static void EndScrollView() { }
		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, object content, params GUILayoutOption[] options) { return GUI.Window(id, screenRect, func, content); }
		public static GUILayoutOption Width(float w) { return new GUILayoutOption(); }
		public static GUILayoutOption Height(float h) { return new GUILayoutOption(); }
		public static GUILayoutOption MinWidth(float w) { return new GUILayoutOption(); }
		public static GUILayoutOption MaxWidth(float w) { return new GUILayoutOption(); }
		public static GUILayoutOption MinHeight(float h) { return new GUILayoutOption(); }
		public static GUILayoutOption MaxHeight(float h) { return new GUILayoutOption(); }
		public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(); }
		public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption(); }
	}
}
