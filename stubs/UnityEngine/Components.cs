// Stand-in for the Unity engine (not Unity): the built-in components the game reads. Nothing is
// drawn or heard; what would be is kept so the host can show it.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		/// <summary>What sounded, in order, for the host to show.</summary>
		public static readonly List<string> Played = new List<string>();
		public float volume = 1;
		public AudioClip clip;
		public bool loop;

		public void Play() { if (clip) Played.Add(clip.name + (loop ? " (loop)" : "")); }
		public void Stop() { }
		public void PlayOneShot(AudioClip sound) { if (sound) Played.Add(sound.name); }
	}

	/// <summary>Orthographic, one unit a pixel, centred on the camera's position.</summary>
	public class Camera : Behaviour
	{
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 at = transform.position;
			return new Vector3(at.x + position.x - Screen.width / 2f, at.y + position.y - Screen.height / 2f, at.z + position.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 at = transform.position;
			return new Vector3(position.x - at.x + Screen.width / 2f, position.y - at.y + Screen.height / 2f, position.z - at.z);
		}
	}

	/// <summary>A box around the object's position; two boxes touch when they overlap in x and y.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 size = new Vector3(32, 32, 1);

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position, b = other.transform.position;
			return Mathf.Abs(a.x - b.x) * 2 < size.x + other.size.x && Mathf.Abs(a.y - b.y) * 2 < size.y + other.size.y;
		}
	}

	public class Animation : Behaviour { }

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
	}
}
