// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The stand-in's frame loop, doing the host's part: it keeps the live objects, wakes components
	/// as they are added, runs Start before a component's first Update, then Update, coroutines,
	/// invocations and LateUpdate each frame, destroys what was asked, and loads scenes. A scene is a
	/// root GameObject holding the component whose class has the scene's name.
	/// </summary>
	public static class EngineLoop
	{
		internal sealed class Invocation
		{
			internal readonly string methodName;
			internal readonly float due;
			internal Invocation(string methodName, float due) { this.methodName = methodName; this.due = due; }
		}

		private static readonly List<GameObject> objects = new List<GameObject>();
		private static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		private static string pendingScene;

		/// <summary>Scene names by build index.</summary>
		public static List<string> SceneNames = new List<string>();
		/// <summary>The name of the scene now loaded.</summary>
		public static string CurrentSceneName { get; private set; }
		/// <summary>The root object of the scene now loaded.</summary>
		public static GameObject CurrentSceneRoot { get; private set; }
		/// <summary>Called with the scene's name when a scene is requested and when it is loaded.</summary>
		public static event Action<string> SceneRequested;
		public static event Action<string> SceneLoaded;
		/// <summary>Set when the game asks to quit.</summary>
		public static bool QuitRequested;

		/// <summary>Like the engine, an exception no code catches on another thread is logged and ends only that thread.</summary>
		static EngineLoop()
		{
			System.Runtime.ExceptionServices.ExceptionHandling.SetUnhandledExceptionHandler(e => { Debug.LogException(e); return true; });
		}

		internal static void Register(GameObject go) { objects.Add(go); }
		internal static IEnumerable<GameObject> LiveObjects() { return objects.Where(o => !o.destroyed).ToArray(); }
		internal static IEnumerable<Object> AllObjects(Type type)
		{
			foreach (GameObject go in LiveObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) yield return go;
				foreach (Component c in go.components.ToArray()) if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
			}
		}

		/// <summary>Finds the instance method of that name, the most derived first, public or not.</summary>
		internal static MethodInfo FindMethod(Type type, string name, bool withArgument)
		{
			string key = type.FullName + ":" + name + ":" + withArgument;
			if (methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.IsGenericMethodDefinition) continue;
					int n = m.GetParameters().Length;
					if (n == 0 || (n == 1 && withArgument)) { found = m; break; }
				}
				if (found != null) break;
			}
			methods[key] = found;
			return found;
		}

		/// <summary>Calls a message method by name; true when the component has one.</summary>
		internal static bool Call(Component c, string name, object value, bool withArgument)
		{
			MethodInfo m = FindMethod(c.GetType(), name, withArgument);
			if (m == null) return false;
			object[] args = m.GetParameters().Length == 0 ? null : new object[] { value };
			try
			{
				object result = m.Invoke(c, args);
				if (result is System.Collections.IEnumerator routine && c is MonoBehaviour mb) mb.StartCoroutine(routine);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
			return true;
		}

		internal static void Awaken(Component c)
		{
			if (c.awoken || c.destroyed) return;
			c.awoken = true;
			if (!(c is MonoBehaviour mb)) return;
			Call(mb, "Awake", null, false);
			if (mb.enabled && !mb.destroyed) Call(mb, "OnEnable", null, false);
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (!(c is MonoBehaviour mb) || c.destroyed) continue;
				if (nowActive)
				{
					if (!mb.awoken) Awaken(mb);
					else if (mb.enabled) Call(mb, "OnEnable", null, false);
				}
				else
				{
					if (mb.awoken && mb.enabled) Call(mb, "OnDisable", null, false);
					mb.StopAllCoroutines();
				}
			}
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, nowActive);
		}

		internal static void ScheduleDestroy(Object obj, float delay) { destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay)); }

		internal static void DestroyNow(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.destroyed) return;
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
				bool active = go.activeInHierarchy;
				foreach (Component c in go.components.ToArray()) DestroyComponent(c, active);
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				go.destroyed = true;
				objects.Remove(go);
			}
			else if (obj is Component comp)
			{
				if (comp is Transform) { DestroyNow(comp.gameObject); return; }
				DestroyComponent(comp, comp.gameObject != null && comp.gameObject.activeInHierarchy);
				comp.gameObject?.components.Remove(comp);
			}
			else obj.destroyed = true;
		}

		private static void DestroyComponent(Component c, bool active)
		{
			if (c is MonoBehaviour mb)
			{
				if (active && mb.awoken && mb.enabled) Call(mb, "OnDisable", null, false);
				mb.StopAllCoroutines();
				mb.CancelInvoke();
				if (mb.awoken) Call(mb, "OnDestroy", null, false);
			}
			c.destroyed = true;
		}

		/// <summary>Copies an object with its children and components; references inside the copy point into the copy.</summary>
		internal static Object Clone(Object original, Transform parent)
		{
			if (ReferenceEquals(original, null)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null) return (Object)original.GetType().GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject clone = CopyTree(source, map);
			clone.name = source.name + "(Clone)";
			foreach (Object copy in map.Values.ToArray()) if (copy is Component c && !(c is Transform)) Remap(c, map);
			if (parent != null) clone.transform.SetParent(parent, false);
			if (clone.activeInHierarchy) WakeTree(clone);
			return original is GameObject ? clone : map[original];
		}

		private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.tag = source.tag;
			copy.layer = source.layer;
			copy.activeSelfFlag = source.activeSelfFlag;
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			MethodInfo memberwise = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
			foreach (Component c in source.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component cc = (Component)memberwise.Invoke(c, null);
				cc.attachedObject = copy;
				cc.awoken = false;
				if (cc is MonoBehaviour mb)
				{
					mb.started = false;
					typeof(MonoBehaviour).GetField("coroutines", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mb, new List<Coroutine>());
					typeof(MonoBehaviour).GetField("invocations", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mb, new List<Invocation>());
				}
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform.children)
			{
				GameObject cc = CopyTree(child.gameObject, map);
				cc.transform.SetParent(copy.transform, false);
			}
			return copy;
		}

		private static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.DeclaringType.Assembly == typeof(Object).Assembly) continue;
					if (typeof(Object).IsAssignableFrom(f.FieldType))
					{
						Object v = (Object)f.GetValue(c);
						if (!ReferenceEquals(v, null) && map.TryGetValue(v, out Object nv)) f.SetValue(c, nv);
					}
					else if (f.FieldType.IsArray && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()) && f.GetValue(c) is Array arr)
					{
						// Like Unity, an array of objects in the copied tree points at the copies.
						Array na = (Array)arr.Clone();
						for (int i = 0; i < na.Length; i++)
							if (na.GetValue(i) is Object e && map.TryGetValue(e, out Object ne)) na.SetValue(ne, i);
						f.SetValue(c, na);
					}
					else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>) && typeof(Object).IsAssignableFrom(f.FieldType.GetGenericArguments()[0]) && f.GetValue(c) is System.Collections.IList list)
					{
						System.Collections.IList nl = (System.Collections.IList)Activator.CreateInstance(f.FieldType);
						foreach (object e in list) nl.Add(e is Object o && map.TryGetValue(o, out Object no) ? no : e);
						f.SetValue(c, nl);
					}
				}
			}
		}

		private static void WakeTree(GameObject go)
		{
			if (!go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray()) Awaken(c);
			foreach (Transform child in go.transform.children.ToArray()) WakeTree(child.gameObject);
		}

		/// <summary>Asks for a scene; it is loaded at the end of the frame.</summary>
		internal static void RequestScene(string name)
		{
			pendingScene = name;
			SceneRequested?.Invoke(name);
		}

		internal static string SceneName(int buildIndex)
		{
			if (buildIndex < 0 || buildIndex >= SceneNames.Count) throw new ArgumentException("Scene with build index " + buildIndex + " is not in the build.");
			return SceneNames[buildIndex];
		}

		/// <summary>Gives a component the game makes in place of a prefab (none are written) the parts its prefab would hold, as a scene's get on load.</summary>
		public static void PrefabParts(Component component)
		{
			SceneParts.Fill(component);
		}

		/// <summary>Drops the objects of the old scene and makes the new one's root with its component.</summary>
		public static GameObject LoadSceneNow(string name)
		{
			pendingScene = null;
			foreach (GameObject go in LiveObjects())
				if (go.transform.parent == null && !go.keepOnLoad) DestroyNow(go);
			Type type = FindType(name);
			GameObject root = new GameObject(name);
			CurrentSceneName = name;
			CurrentSceneRoot = root;
			if (type != null)
			{
				// As from a scene file, the scene's parts are there before anything in it wakes.
				root.activeSelfFlag = false;
				SceneParts.Fill(root.AddComponent(type));
				root.SetActive(true);
			}
			else Debug.LogWarning("Scene '" + name + "' has no component of that name.");
			SceneLoaded?.Invoke(name);
			return root;
		}

		/// <summary>The component class of that name in the loaded assemblies.</summary>
		public static Type FindType(string name)
		{
			return FindLoadedType(name) ?? (LoadGameAssemblies() ? FindLoadedType(name) : null);
		}

		/// <summary>Loads the assemblies beside the program that are not loaded yet, as the player loads the game's.</summary>
		private static bool LoadGameAssemblies()
		{
			HashSet<string> loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
			bool any = false;
			foreach (string file in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
			{
				if (loaded.Contains(System.IO.Path.GetFileNameWithoutExtension(file))) continue;
				try { Assembly.LoadFrom(file); any = true; } catch (Exception) { }
			}
			return any;
		}

		private static Type FindLoadedType(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (Type t in types)
					if (t.Name == name && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract) return t;
			}
			return null;
		}

		/// <summary>
		/// Hands a typed line to the current scene as a button message: "Message" alone, or
		/// "Message value" with the value in the type the scene's handler reads (a number or a text).
		/// An exception the handler throws is logged, as the engine logs one from a button.
		/// </summary>
		public static void SendLine(string line)
		{
			if (CurrentSceneRoot == null) return;
			int space = line.IndexOf(' ');
			string message = space < 0 ? line : line.Substring(0, space);
			string value = space < 0 ? null : line.Substring(space + 1).Trim();
			foreach (Component c in CurrentSceneRoot.components.ToArray())
			{
				MethodInfo receive = c.GetType().GetMethod("ReceiveMessage", new[] { typeof(string), typeof(object) });
				if (receive == null) continue;
				object parameter = value == null ? null : MessageValue.Convert(c.GetType(), message, value);
				try { receive.Invoke(c, new object[] { message, parameter }); }
				catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
				return;
			}
		}

		/// <summary>Runs one frame.</summary>
		public static void Step()
		{
			Time.Advance();
			List<MonoBehaviour> behaviours = Running();
			foreach (MonoBehaviour mb in behaviours)
			{
				if (mb.started || !Runs(mb)) continue;
				mb.started = true;
				Call(mb, "Start", null, false);
			}
			foreach (MonoBehaviour mb in behaviours) if (mb.started && Runs(mb)) Call(mb, "Update", null, false);
			foreach (MonoBehaviour mb in behaviours)
			{
				if (mb.destroyed) continue;
				foreach (Coroutine c in mb.coroutines.ToArray()) c.Step();
				foreach (Invocation i in mb.invocations.ToArray())
				{
					if (i.due > Time.time || mb.destroyed) continue;
					mb.invocations.Remove(i);
					Call(mb, i.methodName, null, false);
				}
			}
			foreach (MonoBehaviour mb in behaviours) if (mb.started && Runs(mb)) Call(mb, "LateUpdate", null, false);
			foreach (KeyValuePair<Object, float> d in destroyQueue.ToArray())
			{
				if (d.Value > Time.time) continue;
				destroyQueue.Remove(d);
				DestroyNow(d.Key);
			}
			if (pendingScene != null) LoadSceneNow(pendingScene);
		}

		private static bool Runs(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.gameObject != null && mb.gameObject.activeInHierarchy; }

		private static List<MonoBehaviour> Running()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in LiveObjects())
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour mb && Runs(mb)) list.Add(mb);
			return list;
		}

		/// <summary>Runs frames for the given game time.</summary>
		public static void RunFor(float seconds)
		{
			float end = Time.time + seconds;
			while (Time.time < end - 1e-4f) Step();
		}

		/// <summary>Runs frames until the condition holds or the game time runs out; true when it held.</summary>
		public static bool RunUntil(Func<bool> condition, float maxSeconds)
		{
			float end = Time.time + maxSeconds;
			while (!condition())
			{
				if (Time.time >= end) return false;
				Step();
			}
			return true;
		}

		/// <summary>Drops every object and starts the clock again.</summary>
		public static void Reset()
		{
			foreach (GameObject go in LiveObjects()) if (go.transform.parent == null) DestroyNow(go);
			objects.Clear();
			destroyQueue.Clear();
			pendingScene = null;
			CurrentSceneName = null;
			CurrentSceneRoot = null;
			Time.ResetClock();
		}
	}
}
