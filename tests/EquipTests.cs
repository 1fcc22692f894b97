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
	

		[Fact]
		public void ScratchTilesShowTheCostInTensAndTheDrawCountUnderTheCap()
		{
			EngineLoop.Reset();
			ScratchData.Instance().scratchList.Clear();
			ScratchData.Instance().scratchList.Add(new Parameter.Scrach.ScrachList { Name = "Main", Price = 35, Type = 1 });
			ScratchData.Instance().priceData.mainFun = 100;
			GameWebAPI.RespDataMA_GetDiceM.DicData[0].drawFunMax = 250;

			ScratchShortcut shortcut = new GameObject("Shortcut").AddComponent<ScratchShortcut>();
			shortcut.icon = new GameObject("icon").AddComponent<AtlasSprite>();
			shortcut.frame = new GameObject("frame").AddComponent<AtlasSprite>();
			shortcut.funCount = Text("funCount");
			shortcut.SetUp(0);
			Assert.Equal("×3", shortcut.funCount.text);

			ScratchButton button = new GameObject("Button").AddComponent<ScratchButton>();
			button.TextCount = Text("TextCount");
			button.ShowFunNumOfTimes();
			Assert.Equal("作る回数 最大2回", button.TextCount.text);
		}
	}
}
