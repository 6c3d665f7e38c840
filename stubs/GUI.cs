// A plain stand-in for the Unity engine, not the engine: immediate-mode GUI that records what is
// drawn each frame and hands a click to the first enabled control drawn where it lands.
using System;
using System.Collections.Generic;

namespace UnityEngine {

public static class GUI {
	internal static List<(string kind, string text, Rect rect)> drawn = new List<(string, string, Rect)>();
	// The click of this frame, until a control takes it.
	internal static Vector2? click;
	static GUISkin current = new GUISkin();
	public static bool enabled = true;
	public static Color contentColor;
	public static Color backgroundColor;

	public delegate void WindowFunction (int id);

	// A null skin falls back to a default one.
	public static GUISkin skin {
		get { return current; }
		set { current = value ?? new GUISkin(); }
	}

	/// <summary>
	/// Records the drawing and tells whether this control takes the click.
	/// </summary>
	internal static bool Draw (string kind, string text, Rect rect) {
		drawn.Add((enabled ? kind : kind + " disabled", text, rect));
		if (!enabled || click == null || !rect.Contains(click.Value)) return false;
		click = null;
		return true;
	}

	public static void Box (Rect position, GUIContent content) {
		drawn.Add(("Box", content.text, position));
	}

	public static bool Button (Rect position, string text) {
		return Draw("Button", text, position);
	}

	public static bool Toggle (Rect position, bool value, string text) {
		return Draw(value ? "Toggle on" : "Toggle off", text, position) != value;
	}

	/// <summary>
	/// Draws the window and its contents at once, laid out from its top-left.
	/// </summary>
	public static Rect Window (int id, Rect clientRect, WindowFunction func, string text) {
		drawn.Add(("Window", text, clientRect));
		GUILayout.x = clientRect.x;
		GUILayout.y = clientRect.y;
		func(id);
		return clientRect;
	}
}

/// <summary>
/// A simple flow: rows 20 px high, horizontal groups side by side.
/// </summary>
public static class GUILayout {
	internal static float x, y;
	static Stack<(bool horizontal, float x)> groups = new Stack<(bool, float)>();

	static bool horizontal { get { return groups.Count > 0 && groups.Peek().horizontal; } }

	static Rect Next (GUILayoutOption[] options) {
		Rect rect = new Rect(x, y, options.Length > 0 ? options[0].width : 100, 20);
		if (horizontal) x += rect.width; else y += 20;
		return rect;
	}

	public static void BeginVertical () { groups.Push((false, x)); }
	public static void EndVertical () { groups.Pop(); }
	public static void BeginHorizontal () { groups.Push((true, x)); }

	public static void EndHorizontal () {
		x = groups.Pop().x;
		y += 20;
	}

	public static void Space (float pixels) {
		if (horizontal) x += pixels; else y += pixels;
	}

	public static GUILayoutOption Width (float width) {
		return new GUILayoutOption { width = width };
	}

	public static void Label (string text, params GUILayoutOption[] options) {
		GUI.drawn.Add(("Label", text, Next(options)));
	}

	public static void Box (string text, params GUILayoutOption[] options) {
		GUI.drawn.Add(("Box", text, Next(options)));
	}

	public static bool Button (string text, params GUILayoutOption[] options) {
		return GUI.Draw("Button", text, Next(options));
	}

	// A click sets the value in proportion to where it lands.
	public static float HorizontalSlider (float value, float leftValue, float rightValue, params GUILayoutOption[] options) {
		Rect rect = Next(options);
		float at = GUI.click == null ? value : leftValue + (rightValue - leftValue) * Math.Clamp((GUI.click.Value.x - rect.x) / rect.width, 0, 1);
		return GUI.Draw("Slider " + value, "", rect) ? at : value;
	}
}

public class GUILayoutOption {
	internal float width;
}

public class GUIContent {
	public string text;

	public GUIContent (string text) {
		this.text = text;
	}
}

public struct Rect {
	public float x, y, width, height;

	public Rect (float x, float y, float width, float height) {
		this.x = x;
		this.y = y;
		this.width = width;
		this.height = height;
	}

	public bool Contains (Vector2 point) {
		return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}

	public override string ToString () {
		return "(" + x + ", " + y + ", " + width + ", " + height + ")";
	}
}

public struct Color {
	public float r, g, b, a;
	public static Color red { get { return new Color { r = 1, a = 1 }; } }
	public static Color green { get { return new Color { g = 1, a = 1 }; } }
}

}
