using System.Reflection;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class EquipTests
	{
		// Fills a [SerializeField] the way the scene file would.
		static void Wire(object target, string field, object value)
		{
			target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
		}

		static TextMesh Text(string name)
		{
			return new GameObject(name).AddComponent<TextMesh>();
		}

		[Fact]
		public void ClassChangeShowsThePickAndKeepsItOnlyOnceConfirmed()
		{
			EngineLoop.Reset();
			GameObject go = new GameObject("ClassData");
			ClassStatusData status = go.AddComponent<ClassStatusData>();
			TextMesh className = Text("ClassName");
			Wire(status, "ClassName", className);
			ClassData data = go.AddComponent<ClassData>();
			Wire(data, "statusData", status);

			data.Reset();
			Assert.Equal("Hunter", className.text);
			data.SelectClass(Definition.ArksClass.Ranger);
			Assert.Equal("Ranger", className.text);
			data.Reset();
			Assert.Equal("Hunter", className.text);

			data.SelectClass(Definition.ArksClass.Force);
			data.SetClass();
			data.Reset();
			Assert.Equal("Force", className.text);
		}
	}
}
