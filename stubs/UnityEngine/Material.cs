// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	// Keeps the values set on it by property name.
	public class Material : Object
	{
		readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			foreach (KeyValuePair<string, object> kv in source.m_Values) m_Values[kv.Key] = kv.Value;
		}

		public Shader shader { get; set; }

		public Color color
		{
			// An unset _Color reads as white here, while Unity uses the shader's value and logs an
			// error if the shader lacks _Color.
			get { return Get("_Color", Color.white); }
			set { SetColor("_Color", value); }
		}

		public Texture mainTexture
		{
			get { return Get<Texture>("_MainTex", null); }
			set { SetTexture("_MainTex", value); }
		}

		T Get<T>(string key, T fallback)
		{
			object v;
			return m_Values.TryGetValue(key, out v) && v is T ? (T)v : fallback;
		}

		public void SetColor(string propertyName, Color color) { m_Values[propertyName] = color; }
		public void SetFloat(string propertyName, float value) { m_Values[propertyName] = value; }
		public void SetTexture(string propertyName, Texture texture) { m_Values[propertyName] = texture; }
	}
}
