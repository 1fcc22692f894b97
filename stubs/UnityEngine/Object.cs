// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Base of every engine object; a destroyed object compares equal to null.</summary>
	public class Object
	{
		private string _name;
		internal bool destroyed;

		public virtual string name { get { return _name; } set { _name = value; } }

		public override int GetHashCode() { return base.GetHashCode(); }
		public override bool Equals(object other) { return other is Object o ? this == o : (other == null && destroyed); }
		/// <summary>
		/// This gives only the name, or the type name when name is null, while Unity gives the name
		/// followed by the full type name in parentheses.
		/// </summary>
		public override string ToString() { return name ?? GetType().Name; }

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = ReferenceEquals(x, null) || x.destroyed;
			bool yNull = ReferenceEquals(y, null) || y.destroyed;
			if (xNull || yNull) return xNull && yNull;
			return ReferenceEquals(x, y);
		}
		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t)
		{
			if (ReferenceEquals(obj, null)) return;
			EngineLoop.ScheduleDestroy(obj, t);
		}
		public static void DestroyObject(Object obj) { Destroy(obj, 0f); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}

		public static Object Instantiate(Object original) { return EngineLoop.Clone(original, null); }
		public static Object Instantiate(Object original, Transform parent) { return EngineLoop.Clone(original, parent); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = EngineLoop.Clone(original, null);
			Transform t = (copy as GameObject)?.transform ?? (copy as Component)?.transform;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return copy;
		}
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
		{
			Object copy = EngineLoop.Clone(original, parent);
			Transform t = (copy as GameObject)?.transform ?? (copy as Component)?.transform;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return copy;
		}
		public static T Instantiate<T>(T original) where T : Object { return (T)EngineLoop.Clone(original, null); }
		public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)EngineLoop.Clone(original, parent); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type type)
		{
			foreach (Object o in EngineLoop.AllObjects(type)) return o;
			return null;
		}
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			List<T> list = new List<T>();
			foreach (Object o in EngineLoop.AllObjects(typeof(T))) list.Add((T)o);
			return list.ToArray();
		}
		public static Object[] FindObjectsOfType(Type type) { return new List<Object>(EngineLoop.AllObjects(type)).ToArray(); }
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
