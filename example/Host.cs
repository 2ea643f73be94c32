using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// The host's part: registers every level builder, runs frames and turns typed commands into the
	/// player's input. Each command runs at least one frame and returns what the player is told.
	/// </summary>
	public class Host
	{
		public bool Quit { get { return Application.quitRequested; } }

		public Host()
		{
			Engine.Reset();
			foreach (MethodInfo level in typeof(Levels).GetMethods(BindingFlags.Public | BindingFlags.Static))
				if (level.GetCustomAttribute<LevelAttribute>() != null)
					Engine.RegisterLevel(level.Name, () => level.Invoke(null, null));
		}

		/// <summary>Opens the game at the save-slot screen.</summary>
		public string Start() { return Run("load mainLogin"); }

		public string Run(string line)
		{
			string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return "";
			string command = words[0], arg = words.Length > 1 ? words[1] : "";
			string before = Application.loadedLevelName;
			var output = new StringBuilder();
			switch (command)
			{
				case "load":
					if (!Engine.HasLevel(arg)) return "no level " + arg + " yet\n";
					Application.LoadLevel(arg);
					Frames(2);
					break;
				case "press":
					tk2dButton button = Find<tk2dButton>(arg);
					if (button == null) return "no button " + arg + "\n";
					if (!OnScreen(button.gameObject)) return arg + " is not on screen\n";
					// A tap: the pointer comes to the button, goes down and up; then the button sends its message.
					Input.mousePosition = ScreenPoint(button.gameObject);
					Frames(1);
					Input.mouseButton = true;
					Frames(1);
					Input.mouseButton = false;
					if (!button.Press()) output.AppendLine(arg + " is disabled");
					Frames(1);
					break;
				case "click":
					GUI.click = arg;
					Frames(2);
					if (GUI.click != null) output.AppendLine("no button " + arg + " on screen");
					GUI.click = null;
					break;
				case "type":
					TouchScreenKeyboard keyboard = TouchScreenKeyboard.current;
					if (keyboard != null && keyboard.active) keyboard.text += arg;
					else GUI.typed = arg;
					Frames(1);
					if (GUI.typed != null) output.AppendLine("no text field on screen");
					GUI.typed = null;
					break;
				case "done":
					if (TouchScreenKeyboard.current == null) return "no keyboard\n";
					TouchScreenKeyboard.current.done = true;
					TouchScreenKeyboard.current.active = false;
					Frames(1);
					break;
				case "key":
					if (!Enum.TryParse(arg, true, out KeyCode key)) return "no key " + arg + "\n";
					Input.keys.Add(key);
					Frames(1);
					Input.keys.Remove(key);
					break;
				case "drag":
					GameObject target = Engine.Objects.FirstOrDefault(g => g.name == arg && g.activeInHierarchy);
					if (target == null) return "no object " + arg + "\n";
					Input.mousePosition = ScreenPoint(target);
					Frames(1); // the pointer arrives over it, then goes down
					Input.mouseButton = true;
					Frames(1);
					break;
				case "mouse":
					float[] xy = Numbers(arg);
					Input.mousePosition = new Vector3(xy[0], xy[1], 0);
					Frames(1);
					break;
				case "release":
					Input.mouseButton = false;
					Frames(1);
					break;
				case "slide":
					float[] slide = Numbers(arg);
					GUI.slides[(int)slide[0]] = slide[1];
					Frames(2);
					break;
				case "wait":
					Frames(Math.Max(1, (int)Math.Round(Numbers(arg)[0] / Engine.FrameTime)));
					break;
				case "show":
					return Show();
				case "quit":
					Application.Quit();
					break;
				default:
					return "unknown command " + command + "\n";
			}
			if (Application.loadedLevelName != before) output.AppendLine("level: " + Application.loadedLevelName);
			if (Quit) output.AppendLine("bye");
			return output.ToString();
		}

		/// <summary>Runs frames, stopping early when the game quits.</summary>
		public void Frames(int count)
		{
			for (int i = 0; i < count && !Quit; i++) Engine.Frame();
		}

		static float[] Numbers(string text)
		{
			return text.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		}

		/// <summary>Where the object is on the screen.</summary>
		static Vector3 ScreenPoint(GameObject go)
		{
			Camera cam = Find<Camera>(null);
			return cam ? cam.WorldToScreenPoint(go.transform.position) : go.transform.position;
		}

		static bool OnScreen(GameObject go)
		{
			Vector3 p = ScreenPoint(go);
			return p.x >= 0 && p.x <= Screen.width && p.y >= 0 && p.y <= Screen.height;
		}

		/// <summary>The first component of type T on an active object with that name (any name when null).</summary>
		public static T Find<T>(string name) where T : Component
		{
			foreach (GameObject go in Engine.Objects)
				if (go.activeInHierarchy && (name == null || go.name == name) && go.GetComponent<T>() != null) return go.GetComponent<T>();
			return null;
		}

		/// <summary>The level, the texts and sprites on screen, the buttons, the IMGUI controls and the sounds since the last show.</summary>
		public string Show()
		{
			var s = new StringBuilder("level: " + Application.loadedLevelName + "\n");
			var buttons = new List<string>();
			foreach (GameObject go in Engine.Objects)
			{
				if (!go.activeInHierarchy) continue;
				bool visible = go.renderer != null && go.renderer.enabled;
				tk2dTextMesh text = go.GetComponent<tk2dTextMesh>();
				tk2dSprite sprite = go.GetComponent<tk2dSprite>();
				tk2dButton button = go.GetComponent<tk2dButton>();
				if (visible && text != null && text.shownText != "") s.AppendLine("text " + go.name + ": " + text.shownText);
				if (visible && sprite != null) s.AppendLine("sprite " + go.name + ": " + sprite.spriteName + (sprite.color != Color.white ? " " + sprite.color : ""));
				if (button != null && button.enabled && (go.renderer == null || visible) && OnScreen(go)) buttons.Add(go.name);
			}
			if (buttons.Count > 0) s.AppendLine("buttons: " + string.Join(", ", buttons));
			foreach (string control in GUI.Shown) s.AppendLine("gui " + control);
			if (TouchScreenKeyboard.current != null && TouchScreenKeyboard.current.active) s.AppendLine("keyboard: " + TouchScreenKeyboard.current.text);
			foreach (string sound in AudioSource.Played) s.AppendLine("sound: " + sound);
			AudioSource.Played.Clear();
			return s.ToString();
		}
	}

	/// <summary>Marks a builder in Levels: the level of the method's name.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class LevelAttribute : Attribute { }

	public static class Program
	{
		public static void Main()
		{
			var host = new Host();
			Console.Write(host.Start());
			string line;
			while (!host.Quit && (line = Console.ReadLine()) != null)
				Console.Write(host.Run(line));
		}
	}
}
