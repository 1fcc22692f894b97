// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A named object in the scene: a tag, a layer, an active flag, a Transform and its components.</summary>
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool keepOnLoad;

		/// <summary>
		/// Any string is accepted and compared here, while Unity throws when the tag is not defined
		/// in the Tag Manager.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, new Type[0]) { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			Transform t = new Transform();
			t.attachedObject = this;
			this.components.Add(t);
			EngineLoop.Register(this);
			foreach (Type type in components) AddComponent(type);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfFlag; } }
		public bool activeInHierarchy
		{
			get
			{
				if (destroyed || !activeSelfFlag) return false;
				Transform p = transform.parent;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (activeSelfFlag == value) return;
			bool wasActive = activeInHierarchy;
			activeSelfFlag = value;
			if (wasActive != activeInHierarchy) EngineLoop.ActiveChanged(this, !wasActive);
		}

		public bool CompareTag(string tag) { return this.tag == tag; }
		public void SetActiveRecursively(bool state)
		{
			foreach (Transform child in transform) child.gameObject.SetActiveRecursively(state);
			SetActive(state);
		}
		public T GetOrAddComponent<T>() where T : Component
		{
			T found = GetComponent<T>();
			return found != null ? found : AddComponent<T>();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type componentType)
		{
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.attachedObject = this;
			components.Add(c);
			if (activeInHierarchy) EngineLoop.Awaken(c);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}
		public Component GetComponent(string type)
		{
			foreach (Component c in components) if (!c.destroyed && c.GetType().Name == type) return c;
			return null;
		}
		public T[] GetComponents<T>() { return Collect<T>(false, true).ToArray(); }
		public Component[] GetComponents(Type type) { return Collect(type, false, true).ToArray(); }
		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			List<T> list = Collect<T>(true, includeInactive);
			return list.Count > 0 ? list[0] : default(T);
		}
		public Component GetComponentInChildren(Type type)
		{
			List<Component> list = Collect(type, true, false);
			return list.Count > 0 ? list[0] : null;
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Collect<T>(true, includeInactive).ToArray(); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return Collect(type, true, includeInactive).ToArray(); }
		/// <summary>
		/// This searches every ancestor, active or not, while Unity's GetComponentInParent without
		/// includeInactive returns only components on active objects.
		/// </summary>
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}
		/// <summary>
		/// includeInactive is ignored here, so components on inactive ancestors are always
		/// returned, unlike Unity, where the default false leaves them out.
		/// </summary>
		public T[] GetComponentsInParent<T>(bool includeInactive = false)
		{
			List<T> list = new List<T>();
			for (Transform t = transform; t != null; t = t.parent) list.AddRange(t.gameObject.GetComponents<T>());
			return list.ToArray();
		}

		internal List<T> Collect<T>(bool children, bool includeInactive)
		{
			List<T> list = new List<T>();
			foreach (Component c in Collect(typeof(T), children, includeInactive)) list.Add((T)(object)c);
			return list;
		}
		internal List<Component> Collect(Type type, bool children, bool includeInactive)
		{
			List<Component> list = new List<Component>();
			Gather(this, type, children, includeInactive, list);
			return list;
		}
		static void Gather(GameObject go, Type type, bool children, bool includeInactive, List<Component> list)
		{
			if (go.destroyed || (!includeInactive && !go.activeInHierarchy)) return;
			foreach (Component c in go.components) if (!c.destroyed && type.IsInstanceOfType(c)) list.Add(c);
			if (!children) return;
			foreach (Transform child in go.transform.children.ToArray()) Gather(child.gameObject, type, true, includeInactive, list);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour && !c.destroyed) received |= EngineLoop.Call(c, methodName, value, true);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
		/// <summary>
		/// options is ignored: each level is sent with DontRequireReceiver, so no error is logged
		/// when nothing receives it, unlike Unity with RequireReceiver.
		/// </summary>
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			for (Transform t = transform; t != null; t = t.parent) t.gameObject.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
		}
		/// <summary>
		/// Here too each object is messaged with DontRequireReceiver, so the RequireReceiver
		/// default never logs an error.
		/// </summary>
		public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
			foreach (Transform child in transform.children.ToArray()) child.gameObject.BroadcastMessage(methodName, value, options);
		}

		/// <summary>Finds an active object by name, or by a path such as "Root/Child" or "/Root/Child".</summary>
		public static GameObject Find(string name)
		{
			if (name == null) return null;
			string path = name.TrimStart('/');
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			foreach (GameObject go in EngineLoop.LiveObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (slash < 0) { if (go.name == first) return go; continue; }
				if (go.transform.parent != null || go.name != first) continue;
				Transform found = go.transform.Find(path.Substring(slash + 1));
				if (found != null && found.gameObject.activeInHierarchy) return found.gameObject;
			}
			return null;
		}
		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] all = FindGameObjectsWithTag(tag);
			return all.Length > 0 ? all[0] : null;
		}
		/// <summary>
		/// A tag that is not defined gives an empty array here, while Unity throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject go in EngineLoop.LiveObjects()) if (go.activeInHierarchy && go.tag == tag) list.Add(go);
			return list.ToArray();
		}
	}
}
