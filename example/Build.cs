using UnityEngine;

namespace Example
{
	/// <summary>
	/// Builds each level's objects in code, as the engine's editor would have saved them. Each level is
	/// a method marked [Level] in its own file; these helpers make the usual pieces. Art is a blank
	/// placeholder: a sprite is only its collection and name.
	/// </summary>
	public static partial class Levels
	{
		public static GameObject Obj(string name, Transform parent = null, float x = 0, float y = 0)
		{
			var go = new GameObject(name);
			go.transform.parent = parent;
			go.transform.localPosition = new Vector3(x, y, 0);
			return go;
		}

		public static T Add<T>(string name, Transform parent = null, float x = 0, float y = 0) where T : Component, new()
		{
			return Obj(name, parent, x, y).AddComponent<T>();
		}

		public static tk2dSpriteCollectionData Collection(params string[] names) { return new tk2dSpriteCollectionData(names); }

		public static T Sprite<T>(string name, tk2dSpriteCollectionData collection, string sprite, Transform parent = null, float x = 0, float y = 0) where T : tk2dSprite, new()
		{
			T s = Add<T>(name, parent, x, y);
			s.collection = collection;
			s.spriteId = collection.GetSpriteIdByName(sprite);
			return s;
		}
		public static tk2dSprite Sprite(string name, tk2dSpriteCollectionData collection, string sprite, Transform parent = null, float x = 0, float y = 0)
		{
			return Sprite<tk2dSprite>(name, collection, sprite, parent, x, y);
		}

		public static tk2dTextMesh Text(string name, Transform parent = null, float x = 0, float y = 0, string text = "")
		{
			tk2dTextMesh t = Add<tk2dTextMesh>(name, parent, x, y);
			t.text = text;
			t.Commit();
			return t;
		}

		/// <summary>A tk2d button that sends message to target (the button's own object when null).</summary>
		public static tk2dButton Button(string name, GameObject target, string message, Transform parent = null, float x = 0, float y = 0)
		{
			tk2dButton b = Add<tk2dButton>(name, parent, x, y);
			b.targetObject = target ?? b.gameObject;
			b.messageName = message;
			b.gameObject.AddComponent<Collider>();
			return b;
		}

		public static AudioSource Audio(GameObject go, string clip = null, bool playLoop = false)
		{
			AudioSource a = go.AddComponent<AudioSource>();
			if (clip != null) a.clip = new AudioClip(clip);
			a.loop = playLoop;
			if (playLoop) a.Play();
			return a;
		}

		public static Camera Cam(float x = 160, float y = 240)
		{
			Camera c = Add<Camera>("Camera", null, x, y);
			c.transform.localPosition = new Vector3(x, y, -10);
			return c;
		}

		public static GUISkin Skin() { return new GUISkin { name = "skin" }; }
	}
}
