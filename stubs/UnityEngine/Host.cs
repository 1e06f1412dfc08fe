// The engine stand-in's host API, for the example host and the tests: registering and loading
// scenes, running a frame (Start, physics, Update, LateUpdate, OnGUI, then a pending scene load),
// setting the input, and reading what was printed and drawn. Unity itself has no such class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public class Item
		{
			public string kind, text, style;
			public Rect rect;
			public float angle;
			public int fontSize;
		}

		/// <summary>
		/// Every frame lasts exactly this long, both for Time.deltaTime and for the physics step.
		/// Unity's frame time varies instead.
		/// </summary>
		public static float FrameStep = 0.05f;
		public static readonly List<string> Printed = new List<string>();
		public static readonly List<Item> Drawn = new List<Item>();
		public static bool QuitRequested;
		/// <summary>How many scenes have been loaded.</summary>
		public static int Loads;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static string sceneName;
		internal static int sceneIndex = -1;
		internal static object pendingLoad;
		static bool building;

		static readonly SortedDictionary<int, Touch> fingers = new SortedDictionary<int, Touch>();
		internal static Vector2? guiTap;
		internal static string typed;
		internal static int fieldCount, focusedField = -1;
		static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

		public static void Print(string line) => Printed.Add(line);

		// ---- scenes ----

		/// <summary>Adds a scene in build order: its index is the number of scenes before it.</summary>
		public static void RegisterScene(string name, Action build) => scenes.Add((name, build));

		public static IEnumerable<GameObject> SceneObjects => objects.ToList();
		public static IReadOnlyDictionary<string, object> Prefs => PlayerPrefs.store;

		public static void SetScreen(int width, int height)
		{
			Screen.width = width;
			Screen.height = height;
		}

		/// <summary>Loads a scene at once, by name or build index.</summary>
		public static void Load(object nameOrIndex)
		{
			int i = nameOrIndex is int n ? n : scenes.FindIndex(s => s.name == (string)nameOrIndex);
			if (i < 0 || i >= scenes.Count)
			{
				Print("no scene " + nameOrIndex);
				return;
			}
			foreach (GameObject g in objects) g.destroyed = true;
			objects.Clear();
			contacts.Clear();
			focusedField = -1;
			sceneName = scenes[i].name;
			sceneIndex = i;
			Loads++;
			Print("scene " + sceneName);
			building = true;
			try { scenes[i].build(); }
			finally { building = false; }
			foreach (GameObject g in objects.ToList()) WakeUp(g);
		}

		/// <summary>Takes the object and its children out of the scene, as a prefab to Instantiate.</summary>
		public static void MakePrefab(GameObject g)
		{
			g.prefab = true;
			objects.Remove(g);
			foreach (Transform c in g.transform.children) MakePrefab(c.gameObject);
		}

		// ---- objects ----

		internal static void WakeUp(GameObject g)
		{
			if (building || g.prefab || !g.activeInHierarchy) return;
			foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
				if (!b.awoken)
				{
					b.awoken = true;
					Call(b, "Awake");
				}
			foreach (Transform c in g.transform.children.ToList()) WakeUp(c.gameObject);
		}

		internal static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = Copy(source, null, map);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in map.Values.OfType<Component>()) Remap(c, map);
			WakeUp(copy);
			return (T)map[original];
		}

		static GameObject Copy(GameObject s, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(s.name) { tag = s.tag };
			if (!s.activeSelf) g.SetActive(false);
			g.transform.position = s.transform.position;
			g.transform.rotation = s.transform.rotation;
			g.transform.localScale = s.transform.localScale;
			g.transform.parent = parent;
			map[s] = g;
			map[s.transform] = g.transform;
			foreach (Component c in s.components.Where(c => !(c is Transform))) map[c] = c.CloneFor(g);
			foreach (Transform child in s.transform.children) Copy(child.gameObject, g.transform, map);
			return g;
		}

		/// <summary>References into the copied tree point at the copies, as Unity does.</summary>
		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					if (v is Object o && map.TryGetValue(o, out Object copy)) f.SetValue(c, copy);
					else if (v is Object[] array && array.Any(e => e is Object && map.ContainsKey(e)))
					{
						Array copied = (Array)array.Clone();
						for (int i = 0; i < array.Length; i++)
							if (array[i] is Object e && map.TryGetValue(e, out Object ce)) copied.SetValue(ce, i);
						f.SetValue(c, copied);
					}
				}
		}

		internal static void Destroy(Object obj)
		{
			if (!obj) return;
			obj.destroyed = true;
			if (obj is GameObject g)
			{
				objects.Remove(g);
				g.transform.parent = null;
				foreach (Transform c in g.transform.children.ToList()) Destroy(c.gameObject);
			}
			else if (obj is Component c) c.gameObject.components.Remove(c);
		}

		// ---- the frame ----

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Calls a message method by name, as Unity does; an exception is printed, not thrown.</summary>
		internal static void Call(MonoBehaviour b, string name, params object[] args)
		{
			Type t = b.GetType();
			if (!methods.TryGetValue((t, name), out MethodInfo m))
			{
				for (Type k = t; k != null && m == null; k = k.BaseType)
					m = k.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null,
						args.Select(a => a.GetType()).ToArray(), null);
				methods[(t, name)] = m;
			}
			if (m == null) return;
			try { m.Invoke(b, args); }
			catch (TargetInvocationException e) { Print($"{e.InnerException.GetType().Name} in {t.Name}.{name}: {e.InnerException.Message}"); }
		}

		static bool Runs(MonoBehaviour b) => !b.destroyed && b.enabled && b.awoken && b.gameObject.activeInHierarchy;

		/// <summary>Runs one frame of the loaded scene with the input set since the last one.</summary>
		public static void Frame()
		{
			Touch began = fingers.Values.FirstOrDefault(t => t.phase == TouchPhase.Began);
			bool tapped = fingers.Values.Any(t => t.phase == TouchPhase.Began);
			Input.current = fingers.Values.ToArray();
			Input.mouseDown = tapped;
			if (tapped) Input.mousePosition = began.position;
			guiTap = tapped ? new Vector2(began.position.x, Screen.height - began.position.y) : (Vector2?)null;

			List<MonoBehaviour> all = objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in all)
				if (Runs(b) && !b.started)
				{
					b.started = true;
					Call(b, "Start");
				}
			Physics();
			foreach (MonoBehaviour b in all) if (Runs(b)) Call(b, "Update");
			foreach (MonoBehaviour b in all) if (Runs(b)) Call(b, "LateUpdate");
			Drawn.Clear();
			fieldCount = 0;
			if (tapped) focusedField = -1;
			// Each running script's OnGUI is called once a frame here. Unity calls it several
			// times a frame, once for each GUI event.
			foreach (MonoBehaviour b in all)
				if (Runs(b))
				{
					GUI.matrix = Matrix4x4.identity;
					Call(b, "OnGUI");
				}

			foreach (Touch t in fingers.Values.ToList())
			{
				if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) fingers.Remove(t.fingerId);
				else fingers[t.fingerId] = new Touch { fingerId = t.fingerId, phase = TouchPhase.Stationary, position = t.position };
			}
			Input.keysDown.Clear();
			typed = null;
			if (pendingLoad != null)
			{
				object next = pendingLoad;
				pendingLoad = null;
				Load(next);
			}
		}

		/// <summary>A rigidbody's velocity moves its object; its box newly meeting another sends OnCollisionEnter to both.</summary>
		static void Physics()
		{
			// Only velocity moves a body here, once a frame, with no gravity, drag or collision
			// response. In Unity a rigidbody falls under gravity by default, and colliding bodies
			// push each other apart.
			foreach (Rigidbody rb in objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Rigidbody>()).Where(r => r != null))
				rb.transform.position += rb.velocity * FrameStep;
			List<Collider> colliders = objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Collider>()).Where(c => c != null).ToList();
			var now = new HashSet<(Collider, Collider)>();
			foreach (Collider a in colliders.Where(c => c.GetComponent<Rigidbody>() != null))
				foreach (Collider b in colliders)
					if (a != b && a.Overlaps(b))
					{
						now.Add((a, b));
						if (contacts.Contains((a, b))) continue;
						Send(a.gameObject, b.gameObject);
						Send(b.gameObject, a.gameObject);
					}
			contacts = now;
		}

		static void Send(GameObject to, GameObject other)
		{
			// Only enabled scripts on active objects get the message, and only an OnCollisionEnter
			// that takes a Collision is found. Unity also sends collision messages to disabled
			// scripts and accepts the method without its parameter.
			foreach (MonoBehaviour b in to.components.OfType<MonoBehaviour>().ToList())
				if (Runs(b)) Call(b, "OnCollisionEnter", new Collision { gameObject = other });
		}

		internal static void Draw(string kind, string text, Rect rect, GUIStyle style) =>
			Drawn.Add(new Item { kind = kind, text = text, rect = rect, angle = GUI.matrix.Angle, fontSize = style?.fontSize ?? 0, style = style?.name });

		// ---- input for the next frame ----

		public static void TouchDown(int id, Vector2 position) => fingers[id] = new Touch { fingerId = id, phase = TouchPhase.Began, position = position };
		public static void TouchMove(int id, Vector2 position) => fingers[id] = new Touch { fingerId = id, phase = TouchPhase.Moved, position = position };

		public static void TouchUp(int id)
		{
			if (fingers.TryGetValue(id, out Touch t)) fingers[id] = new Touch { fingerId = id, phase = TouchPhase.Ended, position = t.position };
		}

		public static void KeyDown(KeyCode key) => Input.keysDown.Add(key);
		public static void Tilt(float x) => Input.acceleration = new Vector3(x, 0, 0);
		/// <summary>Text for the focused GUI.TextField in the next frame.</summary>
		public static void Type(string text) => typed = text;

		/// <summary>Forgets the stored prefs, printed lines and held input, for a fresh start.</summary>
		public static void Reset()
		{
			PlayerPrefs.DeleteAll();
			Printed.Clear();
			fingers.Clear();
			Input.keysDown.Clear();
			Input.acceleration = Vector3.zero;
			QuitRequested = false;
			pendingLoad = null;
			scenes.Clear();
		}
	}
}
