// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;

namespace UnityEngine
{
	public class ScriptableObject : Object
	{
		public static ScriptableObject CreateInstance(Type type) { return (ScriptableObject)Activator.CreateInstance(type); }
		public static T CreateInstance<T>() where T : ScriptableObject, new() { return new T(); }
	}
}
