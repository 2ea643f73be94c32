// Stand-in for the Unity engine (not Unity): value types, maths and logging, as the game uses them.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		/// <summary>
		/// This compares each component exactly. Unity's Vector3 == also counts two vectors a tiny
		/// distance apart as equal.
		/// </summary>
		public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override bool Equals(object o) { return o is Vector3 v && v == this; }
		public override int GetHashCode() { return (x, y, z).GetHashCode(); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Quaternion
	{
		/// <summary>
		/// This Quaternion has no components at all, so identity is an empty value; Unity's
		/// identity is (0, 0, 0, 1).
		/// </summary>
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color black { get { return new Color(0, 0, 0); } }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static bool operator ==(Color x, Color y) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
		public static bool operator !=(Color x, Color y) { return !(x == y); }
		public override bool Equals(object o) { return o is Color c && c == this; }
		public override int GetHashCode() { return (r, g, b, a).GetHashCode(); }
		/// <summary>
		/// Named colours print here as words; Unity prints a Color as RGBA followed by its numbers.
		/// </summary>
		public override string ToString()
		{
			return this == white ? "white" : this == black ? "black" : this == red ? "red" : "(" + r + ", " + g + ", " + b + ", " + a + ")";
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class Mathf
	{
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
	}

	public static class Random
	{
		/// <summary>Fixed seed, so a run replays the same way.</summary>
		static System.Random source = new System.Random(0);
		internal static void Reseed() { source = new System.Random(0); }
		public static int Range(int min, int max) { return max <= min ? min : source.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
	}

	public static class Debug
	{
		/// <summary>print and Debug.Log go to the trace, as Unity's log file would; errors go to the console.</summary>
		public static void Log(object message) { System.Diagnostics.Trace.WriteLine(message); }
		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}
}
