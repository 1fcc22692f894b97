// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Does the scene file's part, as no engine scene files are written: each serialized field (public,
	/// or marked SerializeField) of a scene's components that is still null and of a kind a scene file
	/// holds gets a blank object: a GameObject named after the field, a new GameObject holding the
	/// component for a Component type, a new instance for a Serializable class, an empty array or list.
	/// The parts made go under the owner's object, and their own fields are filled the same, to a small depth.
	/// </summary>
	internal static class SceneParts
	{
		/// <summary>How many levels of parts inside parts are made.</summary>
		private const int Depth = 4;

		/// <summary>Fills the null serialized fields of a component of a scene, and of the parts made for them.</summary>
		internal static void Fill(Component component) { Fill(component, component.gameObject, Depth); }

		private static void Fill(object owner, GameObject holder, int depth)
		{
			for (Type t = owner.GetType(); t != null && t.Assembly != typeof(Object).Assembly && t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!(f.IsPublic || f.IsDefined(typeof(SerializeField), false)) || f.IsInitOnly || f.IsNotSerialized || f.GetValue(owner) != null) continue;
					object part = Blank(f.FieldType, f.Name, holder, depth);
					if (part != null) f.SetValue(owner, part);
				}
			}
		}

		private static object Blank(Type type, string name, GameObject holder, int depth)
		{
			if (type.IsArray) return type.GetArrayRank() == 1 && IsPart(type.GetElementType()) ? Array.CreateInstance(type.GetElementType(), 0) : null;
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return IsPart(type.GetGenericArguments()[0]) ? Activator.CreateInstance(type) : null;
			if (depth <= 0 || !IsPart(type)) return null;
			try
			{
				if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
				{
					GameObject go = new GameObject(name);
					go.transform.SetParent(holder.transform, false);
					if (type == typeof(GameObject)) return go;
					if (type == typeof(Transform)) return go.transform;
					Component c = go.AddComponent(type);
					Fill(c, go, depth - 1);
					return c;
				}
				object instance = Activator.CreateInstance(type, true);
				Fill(instance, holder, depth - 1);
				return instance;
			}
			catch (Exception e)
			{
				Debug.LogWarning("Scene part " + name + " (" + type.Name + ") could not be made: " + (e.InnerException ?? e).Message);
				return null;
			}
		}

		/// <summary>True for the kinds a scene file holds: GameObject, a Component type that can be added, a Serializable class of the project.</summary>
		private static bool IsPart(Type type)
		{
			if (type == typeof(GameObject)) return true;
			if (type.IsAbstract || type.IsInterface || type.ContainsGenericParameters) return false;
			if (typeof(Component).IsAssignableFrom(type))
				return type != typeof(Component) && type != typeof(Behaviour) && type != typeof(MonoBehaviour);
			return type.IsClass && type.IsSerializable && !typeof(Object).IsAssignableFrom(type) && !typeof(Delegate).IsAssignableFrom(type)
				&& !(type.Namespace ?? "").StartsWith("System") && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
		}
	}
}
