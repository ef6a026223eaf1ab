// Stand-in for the Unity engine's player loop: what the engine does for the scripts. Awake, OnEnable and
// OnDisable follow AddComponent, SetActive and enabled; Start runs before a behaviour's first Update, in
// the order the behaviours were added; Update runs once a frame; coroutines and Invoke advance each
// frame; Destroy takes effect at the end of the frame. Serialized fields left empty get placeholders.
// The host (host/) drives it with step() and reads the scene through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// Seconds of game time one frame takes at timeScale 1.
		public const float FrameStep = 1f / 30f;
		internal static readonly List<GameObject> roots = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<Object> toDestroy = new List<Object>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		const int PlaceholderDepth = 6;
		static string _dataPath;

		public static int frameCount { get; private set; }

		public static bool quitRequested { get; internal set; }

		// The data folder: PlayerPrefs and saved games live here. Setting GAME_DATA_DIR names it; "data" by default.
		public static string dataPath
		{
			get
			{
				if (_dataPath == null)
					_dataPath = Path.GetFullPath(Environment.GetEnvironmentVariable("GAME_DATA_DIR") ?? "data");
				Directory.CreateDirectory(_dataPath);
				return _dataPath;
			}
			set { _dataPath = value; }
		}

		public static Action<string> log = Console.WriteLine;

		public static IEnumerable<GameObject> rootObjects
		{
			get { return roots.ToArray(); }
		}

		public static IEnumerable<Transform> childrenOf(Transform t)
		{
			return t.children.ToArray();
		}

		// The component the object holds, without adding one to a placeholder.
		public static T held<T>(GameObject obj) where T : Component
		{
			foreach (Component c in obj.components)
			{
				if (c is T && !c.destroyed)
					return (T)c;
			}
			return null;
		}

		public static bool isActive(GameObject obj)
		{
			return obj.activeInHierarchy;
		}

		// The live behaviours in the order they were added.
		public static IEnumerable<MonoBehaviour> allBehaviours
		{
			get { return behaviours.ToArray(); }
		}

		public static void pressKey(KeyCode key)
		{
			keys.Add(key);
		}

		// The player types into the open on-screen keyboard and closes it.
		public static void typeText(string text)
		{
			if (TouchScreenKeyboard.current == null)
				return;
			TouchScreenKeyboard.current.text = text;
			TouchScreenKeyboard.current.done = true;
		}

		internal static bool isKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}

		// One frame: Start for new behaviours, Update, Invoke, coroutines, then the destroyed objects go.
		public static void step()
		{
			frameCount++;
			Time.advance(FrameStep);
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (!b.started && runs(b))
				{
					b.started = true;
					callByName(b, "Start", null);
				}
			}
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (b.started && runs(b))
					callByName(b, "Update", null);
			}
			foreach (Invocation i in invocations.ToArray())
			{
				if (i.due <= Time.time)
				{
					invocations.Remove(i);
					if (!i.target.destroyed && i.target.gameObject.activeInHierarchy)
						callByName(i.target, i.method, null);
				}
			}
			foreach (Routine r in routines.ToArray())
			{
				if (!r.done && r.ready())
					advance(r);
			}
			routines.RemoveAll(r => r.done);
			keys.Clear();
			endOfFrame();
		}

		static bool runs(MonoBehaviour b)
		{
			return !b.destroyed && b.awoken && b.enabled && b.gameObject.activeInHierarchy;
		}

		// Drops the whole scene at once (no OnDisable or OnDestroy), as loading a new scene from nothing does.
		public static void reset()
		{
			foreach (GameObject g in roots.ToArray())
				markDestroyed(g);
			roots.Clear();
			behaviours.Clear();
			routines.Clear();
			invocations.Clear();
			toDestroy.Clear();
			keys.Clear();
			resources.Clear();
			frameCount = 0;
			quitRequested = false;
			Time.reset();
			PlayerPrefs.reload();
		}

		static void markDestroyed(GameObject g)
		{
			g.destroyed = true;
			foreach (Component c in g.components)
				c.destroyed = true;
			foreach (Transform t in g.transform.children)
				markDestroyed(t.gameObject);
		}

		internal static void componentAdded(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null)
				return;
			behaviours.Add(b);
			// A scene object holds its serialized content even while inactive; a prefab's copy gets it when made.
			if (!b.gameObject.asset)
				fill(b);
			if (b.gameObject.activeInHierarchy)
				wake(b);
		}

		static void wake(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				fill(b);
				callByName(b, "Awake", null);
			}
			if (b.enabled && !b.enableCalled && !b.destroyed && b.gameObject.activeInHierarchy)
			{
				b.enableCalled = true;
				callByName(b, "OnEnable", null);
			}
		}

		static void fill(MonoBehaviour b)
		{
			if (b.filled)
				return;
			b.filled = true;
			fillPlaceholders(b);
		}

		static void sleep(MonoBehaviour b)
		{
			if (b.enableCalled)
			{
				b.enableCalled = false;
				callByName(b, "OnDisable", null);
			}
		}

		internal static void enabledChanged(Behaviour c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || !b.gameObject.activeInHierarchy)
				return;
			if (b.enabled)
				wake(b);
			else
				sleep(b);
		}

		internal static void activityChanged(GameObject g, bool wasActive)
		{
			bool now = g.activeInHierarchy;
			if (now == wasActive)
				return;
			foreach (GameObject o in subtree(g))
			{
				foreach (Component c in o.components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b == null || b.destroyed)
						continue;
					if (now && o.activeInHierarchy)
					{
						wake(b);
					}
					else if (!now)
					{
						sleep(b);
						stopCoroutines(b, null);
					}
				}
			}
		}

		static List<GameObject> subtree(GameObject g)
		{
			List<GameObject> all = new List<GameObject>();
			collect(g, all);
			return all;
		}

		static void collect(GameObject g, List<GameObject> all)
		{
			all.Add(g);
			foreach (Transform t in g.transform.children.ToArray())
				collect(t.gameObject, all);
		}

		// Serialized fields (public or [SerializeField]) are filled as the engine fills them from a scene:
		// arrays and lists empty, strings empty, and a GameObject or Component that the scene would hold a
		// blank placeholder named after the field (a prefab, by its name, one that is not in the scene).
		static void fillPlaceholders(MonoBehaviour b)
		{
			foreach (FieldInfo f in serializedFields(b.GetType()))
			{
				if (f.GetValue(b) != null)
					continue;
				Type t = f.FieldType;
				if (t == typeof(string))
				{
					f.SetValue(b, "");
				}
				else if (t.IsArray)
				{
					f.SetValue(b, Array.CreateInstance(t.GetElementType(), 0));
				}
				else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				{
					f.SetValue(b, Activator.CreateInstance(t));
				}
				else if ((t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t)) && !t.IsAbstract && b.gameObject.depth < PlaceholderDepth)
				{
					f.SetValue(b, makePlaceholder(b.gameObject, f.Name, t));
				}
			}
			// A list the host names in listLengths holds that many entries, as the scene or prefab gives them.
			int length;
			foreach (FieldInfo f in serializedFields(b.GetType()))
			{
				IList list = f.GetValue(b) as IList;
				if (list != null && list.Count == 0 && listLengths.TryGetValue(b.GetType().Name + "." + f.Name, out length))
				{
					for (int i = 0; i < length; i++)
						list.Add(entry(b.gameObject, f.FieldType.GetGenericArguments()[0], f.Name, i));
				}
			}
		}

		// Lists a scene or prefab fills, as "Type.field", with their length; the host names them.
		public static readonly Dictionary<string, int> listLengths = new Dictionary<string, int>();

		// One entry of such a list: a placeholder, or a serializable entry whose objects are placeholders.
		static object entry(GameObject owner, Type type, string listName, int index)
		{
			if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
				return makePlaceholder(owner, listName + index, type);
			object e = Activator.CreateInstance(type);
			foreach (FieldInfo f in type.GetFields())
			{
				if (f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(f.FieldType))
					f.SetValue(e, makePlaceholder(owner, f.Name + index, f.FieldType));
			}
			return e;
		}

		internal static Object makePlaceholder(GameObject owner, string fieldName, Type type)
		{
			bool prefab = fieldName.IndexOf("prefab", StringComparison.OrdinalIgnoreCase) >= 0;
			GameObject g = new GameObject(fieldName);
			g.placeholder = true;
			g.depth = owner == null ? 0 : owner.depth + 1;
			if (prefab)
			{
				g.asset = true;
				roots.Remove(g);
			}
			else if (owner != null)
			{
				g.transform.SetParent(owner.transform);
				g.transform.localPosition = Vector3.zero;
			}
			if (type == typeof(GameObject))
				return g;
			if (type == typeof(Transform))
				return g.transform;
			return g.AddComponent(type);
		}

		static readonly Dictionary<Type, List<FieldInfo>> fieldCache = new Dictionary<Type, List<FieldInfo>>();

		static List<FieldInfo> serializedFields(Type type)
		{
			List<FieldInfo> list;
			if (fieldCache.TryGetValue(type, out list))
				return list;
			list = new List<FieldInfo>();
			for (Type t = type; t != null && t.Assembly != typeof(Engine).Assembly; t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)))
						continue;
					list.Add(f);
				}
			}
			fieldCache[type] = list;
			return list;
		}

		// Instantiate: copies the hierarchy and its components; references inside the copy point at the copies.
		internal static Object instantiate(Object original)
		{
			GameObject source = original is GameObject ? (GameObject)original : ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = copyObject(source, map);
			copy.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (pair.Key is Component && !(pair.Key is Transform))
					copyFields((Component)pair.Key, (Component)pair.Value, map);
			}
			Engine.roots.Add(copy);
			foreach (GameObject o in subtree(copy))
			{
				foreach (Component c in o.components.ToArray())
				{
					if (c is MonoBehaviour)
						componentAdded(c);
				}
			}
			return map[original];
		}

		static GameObject copyObject(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(source.name);
			Engine.roots.Remove(g);
			g.activeSelf = source.activeSelf;
			g.placeholder = source.placeholder;
			g.depth = source.depth;
			g.layer = source.layer;
			map[source] = g;
			map[source.transform] = g.transform;
			g.transform.localPosition = source.transform.localPosition;
			g.transform.localScale = source.transform.localScale;
			g.transform.localRotation = source.transform.localRotation;
			foreach (Component c in source.components)
			{
				if (c is Transform || c.destroyed)
					continue;
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.owner = g;
				n.name = c.name;
				g.components.Add(n);
				map[c] = n;
				Behaviour b = c as Behaviour;
				if (b != null && !b.enabled)
				{
					typeof(Behaviour).GetField("_enabled", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(n, false);
				}
			}
			foreach (Transform child in source.transform.children)
			{
				GameObject cg = copyObject(child.gameObject, map);
				cg.transform.parentTransform = g.transform;
				g.transform.children.Add(cg.transform);
			}
			return g;
		}

		static void copyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType))
						continue;
					// The engine copies serialized fields; the kits' own state (stand-ins) is copied whole.
					if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false) && t.Assembly != typeof(Engine).Assembly)
						continue;
					f.SetValue(to, remap(f.GetValue(from), map));
				}
			}
		}

		static object remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			if (!ReferenceEquals(o, null))
			{
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : o;
			}
			Array array = value as Array;
			if (array != null)
			{
				Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
					copy.SetValue(remap(array.GetValue(i), map), i);
				return copy;
			}
			IList list = value as IList;
			if (list != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list)
					copy.Add(remap(item, map));
				return copy;
			}
			// An object of the game's own [Serializable] class is copied with its fields, as the engine does.
			Type type = value == null ? null : value.GetType();
			if (type != null && type.IsClass && type.IsSerializable && !(value is Delegate) && type.Assembly != typeof(object).Assembly && type.Assembly != typeof(Engine).Assembly)
			{
				object copy = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type);
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					f.SetValue(copy, remap(f.GetValue(value), map));
				return copy;
			}
			return value;
		}

		internal static GameObject find(string name)
		{
			foreach (GameObject g in roots.ToArray())
			{
				GameObject found = findIn(g, name);
				if (found != null)
					return found;
			}
			return null;
		}

		static GameObject findIn(GameObject g, string name)
		{
			if (!g.activeInHierarchy)
				return null;
			if (g.name == name)
				return g;
			foreach (Transform t in g.transform.children)
			{
				GameObject found = findIn(t.gameObject, name);
				if (found != null)
					return found;
			}
			return null;
		}

		internal static void destroyLater(Object obj)
		{
			if (!ReferenceEquals(obj, null) && !toDestroy.Contains(obj))
				toDestroy.Add(obj);
		}

		static void endOfFrame()
		{
			while (toDestroy.Count > 0)
			{
				Object obj = toDestroy[0];
				toDestroy.RemoveAt(0);
				if (obj.destroyed)
					continue;
				GameObject g = obj as GameObject;
				if (g != null)
				{
					if (g.transform.parentTransform != null)
						g.transform.parentTransform.children.Remove(g.transform);
					else
						roots.Remove(g);
					foreach (GameObject o in subtree(g))
					{
						foreach (Component c in o.components.ToArray())
							destroyComponent(c);
						o.destroyed = true;
					}
				}
				else if (obj is Component)
				{
					((Component)obj).owner.components.Remove((Component)obj);
					destroyComponent((Component)obj);
				}
				else
				{
					obj.destroyed = true;
				}
			}
		}

		static void destroyComponent(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null)
			{
				sleep(b);
				stopCoroutines(b, null);
				if (b.awoken)
					callByName(b, "OnDestroy", null);
				behaviours.Remove(b);
			}
			c.destroyed = true;
		}

		internal static MethodInfo findMethod(Type type, string name, int argCount)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == name && (argCount < 0 || m.GetParameters().Length == argCount))
						return m;
				}
			}
			return null;
		}

		// Calls a method by name (public or not), as the engine calls its messages; a message a behaviour
		// does not have is skipped.
		public static object callByName(object target, string name, object[] args)
		{
			MethodInfo m = findMethod(target.GetType(), name, args == null ? 0 : args.Length);
			if (m == null && args == null)
				return null;
			if (m == null)
				m = findMethod(target.GetType(), name, 0);
			if (m == null)
				return null;
			try
			{
				return m.Invoke(target, m.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				log("Exception in " + target.GetType().Name + "." + name + ": " + e.InnerException);
				return null;
			}
		}

		internal static void invoke(MonoBehaviour target, string method, float delay)
		{
			invocations.Add(new Invocation { target = target, method = method, due = Time.time + delay });
		}

		class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due;
		}

		class Routine : Coroutine
		{
			public MonoBehaviour owner;
			public string name;
			public readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
			public WWW waitFor;
			public float until;

			public bool ready()
			{
				if (waitFor != null)
					return waitFor.isDone;
				return Time.time >= until;
			}
		}

		internal static Coroutine startCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				log("Coroutine couldn't be started because the game object '" + owner.gameObject.name + "' is inactive!");
				return null;
			}
			Routine r = new Routine { owner = owner, name = name };
			r.stack.Push(routine);
			routines.Add(r);
			advance(r);
			return r;
		}

		static void advance(Routine r)
		{
			r.waitFor = null;
			r.until = 0f;
			while (r.stack.Count > 0)
			{
				IEnumerator top = r.stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					log("Exception in coroutine of " + r.owner.GetType().Name + ": " + e);
					r.stack.Clear();
					break;
				}
				if (r.done)
					return;
				if (!more)
				{
					r.stack.Pop();
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator)
				{
					r.stack.Push((IEnumerator)y);
					continue;
				}
				if (y is WaitForSeconds)
					r.until = Time.time + ((WaitForSeconds)y).seconds;
				else if (y is WWW)
					r.waitFor = (WWW)y;
				return;
			}
			r.done = true;
		}

		internal static void stopCoroutines(MonoBehaviour owner, string name)
		{
			foreach (Routine r in routines)
			{
				if (r.owner == (object)owner && (name == null || r.name == name))
					r.done = true;
			}
		}

		static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();

		// Resources.Load: the asset is not written, so a blank placeholder of the asked type stands for it.
		internal static Object loadResource(string path, Type type)
		{
			string key = type.FullName + ":" + path;
			Object found;
			if (resources.TryGetValue(key, out found))
				return found;
			string shortName = path.Substring(path.LastIndexOf('/') + 1);
			if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				GameObject g = new GameObject(shortName);
				roots.Remove(g);
				g.placeholder = true;
				g.asset = true;
				found = type == typeof(GameObject) ? (Object)g : type == typeof(Transform) ? g.transform : g.AddComponent(type);
			}
			else
			{
				found = (Object)Activator.CreateInstance(type, true);
				found.name = shortName;
			}
			resources[key] = found;
			return found;
		}
	}
}
