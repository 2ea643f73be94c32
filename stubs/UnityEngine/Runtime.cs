// Stand-in for the Unity engine (not Unity): time, input, screen, levels, saved preferences and the
// touch keyboard. The host sets the input and the screen; everything else follows the game's calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public enum KeyCode { None, Escape, Return, Space, Backspace, Tab }

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool mouseButton;
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static readonly List<Touch> touches = new List<Touch>();
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
		public static bool GetMouseButton(int button) { return button == 0 && mouseButton; }
		internal static void Reset() { mousePosition = Vector3.zero; mouseButton = false; keys.Clear(); touches.Clear(); }
	}

	public static class Screen
	{
		public static int width = 320;
		public static int height = 480;
	}

	public class AsyncOperation
	{
		public bool isDone;
		public float progress;
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		public static bool quitRequested;

		/// <summary>The level switches at the end of the frame.</summary>
		public static void LoadLevel(string name) { Engine.RequestLevel(name, null); }
		/// <summary>Progress rises over a few frames, then the level loads and isDone turns true.</summary>
		public static AsyncOperation LoadLevelAsync(string name)
		{
			var op = new AsyncOperation();
			Engine.RequestLevel(name, op);
			return op;
		}
		public static void Quit() { quitRequested = true; }
	}

	/// <summary>In memory. Each key keeps the type it was saved with; a missing key or another type reads 0, 0f or "".</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
		public static float GetFloat(string key) { return values.TryGetValue(key, out object v) && v is float f ? f : 0f; }
		public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static void DeleteAll() { values.Clear(); }
	}

	public enum TouchScreenKeyboardType { Default }

	/// <summary>The on-screen keyboard: the host types into the one open and finishes it.</summary>
	public class TouchScreenKeyboard
	{
		public static TouchScreenKeyboard current;
		public string text;
		public bool active;
		public bool done;

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			return current = new TouchScreenKeyboard { text = text ?? "", active = true };
		}
	}
}
