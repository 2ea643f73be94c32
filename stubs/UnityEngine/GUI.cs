// Stand-in for the Unity engine's immediate-mode GUI (not Unity): each frame's controls are
// recorded as text; the host clicks a button by its label, types into the text field and sets a
// slider by its place in the frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Font : Object
	{
		public Font(string name) { this.name = name; }
	}

	public class GUIStyle
	{
		public float fixedWidth;
		public float fixedHeight;
	}

	public class GUISkin : Object
	{
		public Font font;
		public GUIStyle horizontalSlider = new GUIStyle();
		public GUIStyle horizontalSliderThumb = new GUIStyle();
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		/// <summary>The controls of the last frame, such as "Button: OK".</summary>
		public static List<string> Shown = new List<string>();
		static List<string> drawing = new List<string>();
		/// <summary>Set by the host; the button with this label returns true once.</summary>
		public static string click;
		/// <summary>Set by the host; typed into the next text field drawn.</summary>
		public static string typed;
		/// <summary>Set by the host: slider index in the frame, and its new value.</summary>
		public static readonly Dictionary<int, float> slides = new Dictionary<int, float>();
		static int sliderIndex;

		internal static void BeginFrame() { drawing = new List<string>(); sliderIndex = 0; }
		internal static void EndFrame() { Shown = drawing; slides.Clear(); }
		internal static void Reset() { Shown = new List<string>(); drawing = new List<string>(); click = null; typed = null; slides.Clear(); skin = new GUISkin(); }

		public static void Box(Rect position, string text) { drawing.Add("Box: " + text); }
		public static void Label(Rect position, string text) { drawing.Add("Label: " + text); }
		public static bool Button(Rect position, string text)
		{
			drawing.Add("Button: " + text);
			if (click != text) return false;
			click = null;
			return true;
		}
		public static string TextField(Rect position, string text)
		{
			if (typed != null) { text = (text ?? "") + typed; typed = null; }
			drawing.Add("TextField: " + text);
			return text;
		}
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			if (slides.TryGetValue(sliderIndex, out float set)) value = set;
			drawing.Add("Slider " + sliderIndex++ + ": " + value);
			return value;
		}
	}
}
