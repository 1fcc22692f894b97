// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Text.Json;

namespace UnityEngine
{
	// Unity's JsonUtility writes and reads the public fields of an object.
	public static class JsonUtility
	{
		static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson(object obj)
		{
			if (obj == null) return "";
			return JsonSerializer.Serialize(obj, obj.GetType(), s_Options);
		}

		public static T FromJson<T>(string json)
		{
			if (string.IsNullOrEmpty(json)) return default(T);
			return JsonSerializer.Deserialize<T>(json, s_Options);
		}
	}
}
