// Stand-in for the Unity engine (not Unity): the frame loop, levels, coroutines, Instantiate and
// Destroy, trigger messages. The host (example/) registers a builder per level and runs frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Live objects in creation order.</summary>
		public static readonly List<GameObject> Objects = new List<GameObject>();
		static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static bool building;
		internal static string pendingLevel;
		internal static AsyncOperation pendingAsync;
		public const float FrameTime = 1f / 60f;
		/// <summary>Throw a script's exception instead of logging it.</summary>
		public static bool ThrowErrors;

		public static void RegisterLevel(string name, Action builder) { levels[name] = builder; }
		public static bool HasLevel(string name) { return levels.ContainsKey(name); }

		/// <summary>Back to an empty engine: no objects, no pending work, time 0, input released.</summary>
		public static void Reset()
		{
			foreach (GameObject go in Objects.ToArray()) Remove(go, false);
			Objects.Clear(); routines.Clear(); destroys.Clear(); touching.Clear();
			pendingLevel = null; pendingAsync = null;
			Application.loadedLevelName = ""; Application.quitRequested = false;
			Time.time = 0; Time.deltaTime = 0; Time.timeScale = 1;
			Input.Reset(); GUI.Reset(); AudioSource.Played.Clear();
			TouchScreenKeyboard.current = null;
			Random.Reseed();
		}

		internal static void Register(GameObject go) { Objects.Add(go); }

		/// <summary>Takes an object and its children out of the level: it is never run or shown, only copied.</summary>
		public static void MakePrefab(GameObject go)
		{
			go.prefab = true;
			Objects.Remove(go);
			foreach (Transform child in go.transform) MakePrefab(child.gameObject);
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name);
			return methods[(type, name)] = found;
		}

		internal static object Call(Component c, string name, params object[] args)
		{
			MethodInfo m = FindMethod(c.GetType(), name);
			if (m == null || m.GetParameters().Length != args.Length) return null;
			try { return m.Invoke(c, args); }
			catch (TargetInvocationException e)
			{
				// As Unity: the exception is logged and the game goes on (tests ask for it to be thrown).
				if (ThrowErrors) ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				Debug.LogError(c.GetType().Name + "." + name + ": " + e.InnerException);
				return null;
			}
		}

		static IEnumerable<MonoBehaviour> Scripts(GameObject go)
		{
			return go.components.OfType<MonoBehaviour>().ToArray();
		}

		internal static List<GameObject> ActiveTree(GameObject root)
		{
			var list = new List<GameObject>();
			Collect(root, list);
			return list.Where(g => g.activeInHierarchy).ToList();
		}
		static void Collect(GameObject go, List<GameObject> list)
		{
			list.Add(go);
			foreach (Transform child in go.transform) Collect(child.gameObject, list);
		}

		/// <summary>OnEnable for every script under root that has just become active.</summary>
		internal static void EnableNewlyActive(GameObject root, List<GameObject> before)
		{
			if (building || root.prefab) return;
			foreach (GameObject go in ActiveTree(root))
				if (!before.Contains(go))
					foreach (MonoBehaviour b in Scripts(go))
						if (b.enabled) Call(b, "OnEnable");
		}
		internal static void Enabled(Behaviour b)
		{
			if (!building && !b.gameObject.prefab) Call(b, "OnEnable");
		}

		// ---- levels ----

		internal static void RequestLevel(string name, AsyncOperation async)
		{
			if (!levels.ContainsKey(name))
			{
				Debug.LogError("Level '" + name + "' couldn't be loaded: it is not registered.");
				return;
			}
			pendingLevel = name;
			pendingAsync = async;
		}

		static void SwitchLevel()
		{
			string name = pendingLevel;
			AsyncOperation async = pendingAsync;
			pendingLevel = null; pendingAsync = null;
			foreach (GameObject go in Objects.ToArray())
				if (go.transform.parent == null && !go.keepOnLoad) Remove(go, true);
			touching.Clear();
			int first = Objects.Count;
			building = true;
			try { levels[name](); }
			finally { building = false; }
			Application.loadedLevelName = name;
			foreach (GameObject go in Objects.Skip(first).ToArray())
				foreach (MonoBehaviour b in Scripts(go)) Deserialized(b);
			// Scripts get OnEnable here but never Awake, which this stub does not send anywhere,
			// unlike Unity, which calls Awake before OnEnable on each active script.
			foreach (GameObject go in Objects.Skip(first).ToArray())
				if (go.activeInHierarchy)
					foreach (MonoBehaviour b in Scripts(go))
						if (b.enabled) Call(b, "OnEnable");
			if (async != null) { async.progress = 1; async.isDone = true; }
		}

		/// <summary>As a level's saved objects load: public strings left null read "", public arrays left null are empty.</summary>
		static void Deserialized(MonoBehaviour b)
		{
			foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				if (f.GetValue(b) == null && f.FieldType == typeof(string)) f.SetValue(b, "");
				else if (f.GetValue(b) == null && f.FieldType.IsArray) f.SetValue(b, Array.CreateInstance(f.FieldType.GetElementType(), 0));
		}

		// ---- the frame ----

		public static void Frame()
		{
			// Every frame counts as exactly 1/60 s times timeScale, unlike Unity, which measures
			// the real frame time. For example, at timeScale 0.5 each frame adds about 0.0083 to
			// Time.time.
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			// A keyboard made active again since the last frame is shown: it is no longer done.
			if (TouchScreenKeyboard.current != null && TouchScreenKeyboard.current.active) TouchScreenKeyboard.current.done = false;

			// Start, once, before the first Update (in creation order; a Start may activate more).
			bool any = true;
			while (any)
			{
				any = false;
				foreach (GameObject go in Objects.ToArray())
				{
					if (!go.activeInHierarchy || go.destroyed) continue;
					foreach (MonoBehaviour b in Scripts(go))
					{
						if (b.started || !b.enabled || b.destroyed || !go.activeInHierarchy) continue;
						b.started = true;
						any = true;
						if (Call(b, "Start") is IEnumerator routine) StartCoroutine(b, routine);
					}
				}
			}

			Triggers();
			ForEachRunning(b => Call(b, "Update"));
			StepRoutines();
			GUI.BeginFrame();
			ForEachRunning(b => Call(b, "OnGUI"));
			GUI.EndFrame();
			RunDestroys();

			// An async load moves progress in fixed steps of 0.25, capped at 0.9: 0.25, 0.5, 0.75
			// and then 0.9 over four frames, and the level switches on the frame after. In Unity,
			// progress follows the real loading.
			if (pendingAsync != null && pendingAsync.progress < 0.9f)
				pendingAsync.progress = Math.Min(0.9f, pendingAsync.progress + 0.25f);
			else if (pendingLevel != null)
				SwitchLevel();
		}

		static void ForEachRunning(Action<MonoBehaviour> call)
		{
			foreach (GameObject go in Objects.ToArray())
				foreach (MonoBehaviour b in Scripts(go))
					if (go.activeInHierarchy && b.enabled && b.started && !b.destroyed) call(b);
		}

		// ---- triggers: box colliders overlapping in x and y ----

		static void Triggers()
		{
			// Only OnTriggerStay and OnTriggerExit are sent, with no OnTriggerEnter on first
			// contact as Unity sends. Any two enabled colliders count here, without Unity's need
			// for a rigidbody and a trigger flag.
			var colliders = Objects.Where(g => g.activeInHierarchy)
				.SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled).ToList();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (colliders[i].Overlaps(colliders[j])) now.Add((colliders[i], colliders[j]));
			foreach (var (a, b) in now)
			{
				Send(a.gameObject, "OnTriggerStay", b);
				Send(b.gameObject, "OnTriggerStay", a);
			}
			foreach (var (a, b) in touching)
				if (!now.Contains((a, b)) && a && b && a.gameObject.activeInHierarchy && b.gameObject.activeInHierarchy)
				{
					Send(a.gameObject, "OnTriggerExit", b);
					Send(b.gameObject, "OnTriggerExit", a);
				}
			touching = now;
		}
		static void Send(GameObject go, string message, Collider other)
		{
			foreach (MonoBehaviour b in Scripts(go))
				if (!b.destroyed && !go.destroyed) Call(b, message, other);
		}

		// ---- coroutines ----

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public Coroutine handle;
			public object waitingOn;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body, handle = new Coroutine() };
			Step(r);
			if (!r.handle.done) routines.Add(r);
			return r.handle;
		}

		static void Step(Routine r)
		{
			if (!r.body.MoveNext()) { r.handle.done = true; return; }
			object current = r.body.Current;
			if (current is IEnumerator nested) current = StartCoroutine(r.owner, nested);
			r.waitingOn = current;
		}

		static void StepRoutines()
		{
			foreach (Routine r in routines.ToArray())
			{
				if (r.handle.done) continue;
				if (!r.owner || !r.owner.gameObject.activeInHierarchy) { r.handle.done = true; continue; }
				if (r.waitingOn is Coroutine c && !c.done) continue;
				if (r.waitingOn is AsyncOperation a && !a.isDone) continue;
				Step(r);
			}
			routines.RemoveAll(r => r.handle.done);
		}

		// ---- Instantiate ----

		internal static Object Instantiate(Object original, Vector3 position)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			var made = new List<GameObject>();
			GameObject copy = CloneTree(source, null, map, made);
			copy.name = source.name + "(Clone)";
			foreach (GameObject go in made)
				foreach (Component c in go.components)
					if (!(c is Transform)) Remap(c, map);
			copy.transform.position = position;
			foreach (GameObject go in made)
				if (go.activeInHierarchy)
					foreach (MonoBehaviour b in Scripts(go))
						if (b.enabled) Call(b, "OnEnable");
			return map[original];
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<GameObject> made)
		{
			var copy = new GameObject(source.name) { tag = source.tag, activeSelfFlag = source.activeSelfFlag };
			made.Add(copy);
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.parent = parent;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localScale = source.transform.localScale;
			copy.transform.localEulerAngles = source.transform.localEulerAngles;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				var clone = (Component)c.CloneShallow();
				if (clone is MonoBehaviour mb) mb.started = false;
				clone.gameObject = copy;
				copy.components.Add(clone);
				map[c] = clone;
			}
			foreach (Transform child in source.transform) CloneTree(child.gameObject, copy.transform, map, made);
			return copy;
		}

		/// <summary>References into the copied hierarchy point at the copy; arrays are the copy's own.</summary>
		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = f.GetValue(c);
					if (value is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
					else if (value is Array array && f.FieldType.IsArray)
					{
						var copy = (Array)array.Clone();
						for (int i = 0; i < copy.Length; i++)
							if (copy.GetValue(i) is Object e && map.TryGetValue(e, out Object m)) copy.SetValue(m, i);
						f.SetValue(c, copy);
					}
				}
		}

		// ---- Destroy ----

		internal static void DestroyLater(Object obj, float delay)
		{
			destroys.Add((obj, Time.time + delay));
		}

		static void RunDestroys()
		{
			foreach (var entry in destroys.ToArray())
			{
				if (entry.at > Time.time) continue;
				destroys.Remove(entry);
				if (!entry.obj) continue;
				if (entry.obj is GameObject go) Remove(go, true);
				else if (entry.obj is Component c)
				{
					if (c is MonoBehaviour b) Call(b, "OnDestroy");
					c.destroyed = true;
					c.gameObject.components.Remove(c);
				}
			}
		}

		static void Remove(GameObject go, bool notify)
		{
			if (go.destroyed) return;
			foreach (Transform child in go.transform) Remove(child.gameObject, notify);
			if (notify && !go.prefab)
				foreach (MonoBehaviour b in Scripts(go))
					if (b.started || go.activeInHierarchy) Call(b, "OnDestroy");
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			Objects.Remove(go);
		}
	}

	public class Coroutine
	{
		internal bool done;
	}
}
