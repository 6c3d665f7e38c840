// A plain stand-in for the Unity engine, not the engine: time, input, levels, settings and the
// small value types that src/ calls. The player's frame loop drives the internal state.
using System;
using System.Collections.Generic;

namespace UnityEngine {

public static class Time {
	// Kept in double so that fixed steps add up to whole seconds.
	internal static double clock;
	internal static int frameCount;
	public static float time { get { return (float)clock; } }
	public static float deltaTime { get; internal set; }
	public static float timeScale = 1;

	internal static bool Reached (float at) {
		return clock >= at - 0.0001;
	}
}

public enum KeyCode { Return = 13, Escape = 27 }

public static class Input {
	// The keys of this frame: each is both down and up in it.
	internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();

	public static bool GetKeyDown (KeyCode key) {
		return keys.Contains(key);
	}

	public static bool GetKeyUp (string name) {
		return keys.Contains(Enum.Parse<KeyCode>(name, true));
	}
}

public static class Debug {
	public static void Log (object message) {
		Console.WriteLine(message);
	}
}

/// <summary>
/// No scenes are written: a level asked for is only recorded, and so is Quit.
/// </summary>
public static class Application {
	internal static string level;
	internal static bool quit;
	internal static Dictionary<string, float> streams = new Dictionary<string, float>();

	public static void LoadLevel (int index) { level = index.ToString(); }
	public static void LoadLevel (string name) { level = name; }
	public static void Quit () { quit = true; }

	public static float GetStreamProgressForLevel (string levelName) {
		return streams.GetValueOrDefault(levelName);
	}

	public static bool CanStreamedLevelBeLoaded (string levelName) {
		return GetStreamProgressForLevel(levelName) >= 1;
	}
}

public static class QualitySettings {
	public static int currentLevel = 3;

	public static void IncreaseLevel () { currentLevel = Math.Min(currentLevel + 1, 5); }
	public static void DecreaseLevel () { currentLevel = Math.Max(currentLevel - 1, 0); }
}

public static class Screen {
	public static int width = 1024;
	public static int height = 768;
	public static bool fullScreen;

	public static void SetResolution (int width, int height, bool fullscreen) {
		Screen.width = width;
		Screen.height = height;
		fullScreen = fullscreen;
	}
}

public static class Mathf {
	public static float Floor (float f) { return (float)Math.Floor(f); }
}

public static class Random {
	static System.Random source = new System.Random();

	// The maximum is excluded.
	public static int Range (int min, int max) { return source.Next(min, max); }

	// Both ends are included.
	public static float Range (float min, float max) { return min + (max - min) * (source.Next(16777217) / 16777216f); }
}

public class WaitForSeconds {
	internal float seconds;

	public WaitForSeconds (float seconds) {
		this.seconds = seconds;
	}
}

public struct Vector2 {
	public float x, y;

	public Vector2 (float x, float y) {
		this.x = x;
		this.y = y;
	}

	public override string ToString () { return "(" + x + ", " + y + ")"; }
}

public struct Vector3 {
	public float x, y, z;

	public Vector3 (float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static Vector3 right { get { return new Vector3(1, 0, 0); } }
	public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
	public static Vector3 up { get { return new Vector3(0, 1, 0); } }

	public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

	public override string ToString () { return "(" + x.ToString("0.###") + ", " + y.ToString("0.###") + ", " + z.ToString("0.###") + ")"; }
}

public struct Quaternion {
}

}
