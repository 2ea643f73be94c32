// Stand-in for the Unity engine (not Unity): objects, components and the transform hierarchy,
// with only the members the game calls. Engine.cs runs them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>
		/// The rotation argument is not passed on in this stub, unlike Unity, which gives the clone
		/// that rotation.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Instantiate(original, position); }
		public static void Destroy(Object obj) { Destroy(obj, 0); }
		public static void Destroy(Object obj, float t) { if (obj) Engine.DestroyLater(obj, t); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.transform.root.gameObject.keepOnLoad = true;
		}

		internal Object CloneShallow() { return (Object)MemberwiseClone(); }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			if (aNull || bNull) return aNull == bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : false; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public class RequireComponent : Attribute
	{
		public Type type;
		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool keepOnLoad;
		internal bool prefab;
		public string tag = "Untagged";
		public Transform transform { get; internal set; }

		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool register)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			if (register) Engine.Register(this);
		}

		public bool activeSelf { get { return activeSelfFlag; } }
		public bool activeInHierarchy
		{
			get { return activeSelfFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (activeSelfFlag == value) return;
			List<GameObject> before = Engine.ActiveTree(this);
			activeSelfFlag = value;
			Engine.EnableNewlyActive(this, before);
		}

		public void SetActiveRecursively(bool state)
		{
			List<GameObject> before = Engine.ActiveTree(this);
			SetFlags(state);
			Engine.EnableNewlyActive(this, before);
		}
		void SetFlags(bool state)
		{
			activeSelfFlag = state;
			foreach (Transform child in transform) child.gameObject.SetFlags(state);
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}
		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(req.type) == null) AddComponent(req.type);
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is Behaviour b && activeInHierarchy) Engine.Enabled(b);
			return c;
		}

		/// <summary>Calls the named method, whatever its access, on every script of this object.</summary>
		public void SendMessage(string methodName)
		{
			foreach (Component c in components.ToArray()) Engine.Call(c, methodName);
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
	}

	public class Component : Object
	{
		GameObject owner;
		public GameObject gameObject { get { return owner; } internal set { owner = value; } }
		public virtual Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public Renderer renderer { get { return owner.renderer; } }
		public AudioSource audio { get { return owner.audio; } }
		public GUITexture guiTexture { get { return owner.guiTexture; } }
		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
		public void SendMessage(string methodName) { owner.SendMessage(methodName); }
	}

	public class Behaviour : Component
	{
		bool enabledFlag = true;
		public bool enabled
		{
			get { return enabledFlag; }
			set
			{
				if (enabledFlag == value) return;
				enabledFlag = value;
				if (value && gameObject.activeInHierarchy) Engine.Enabled(this);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		public static void print(object message) { Debug.Log(message); }
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
	}

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Vector3 localEulerAngles;

		public override Transform transform { get { return this; } }

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}
		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

		/// <summary>World position: a child moves with its parent (rotation and scale leave it alone).</summary>
		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}
		/// <summary>
		/// These are fixed world axes in this stub; in Unity, right and up turn with the
		/// transform's rotation.
		/// </summary>
		public Vector3 right { get { return Vector3.right; } }
		public Vector3 up { get { return Vector3.up; } }
		/// <summary>
		/// Translate adds the offset along world axes, and Rotate adds the angles one component at
		/// a time. Unity's versions work in the object's own axes by default, and Unity composes
		/// the rotations.
		/// </summary>
		public void Translate(Vector3 translation) { position = position + translation; }
		public void Rotate(Vector3 eulerAngles) { localEulerAngles = localEulerAngles + eulerAngles; }
	}
}
