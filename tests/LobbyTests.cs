using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class LobbyTests
	{
		class Menu : MenuBaseScene
		{
			public void Open(GameObject[] windows) { OpenWindow(windows); }
			public void Close() { CloseWindow(); }
		}

		[Fact]
		public void MenuWindowStackOpensInOrderOrReversedAndClosesAll()
		{
			EngineLoop.Reset();
			Menu menu = new GameObject("menu").AddComponent<Menu>();
			GameObject a = new GameObject("a"), b = new GameObject("b"), c = new GameObject("c");
			foreach (GameObject go in new[] { a, b, c }) go.SetActive(false);
			menu.Open(new[] { a, b });
			menu.Open(new[] { null, c });
			Assert.True(a.activeSelf && b.activeSelf && c.activeSelf);
			menu.Close();
			Assert.False(a.activeSelf || b.activeSelf || c.activeSelf);
		}

		static int SlideTo(float hitX)
		{
			OptionScene.localHit = new Vector3(hitX, 0f, 0f);
			GameObject go = new GameObject("slider");
			OptionSlider slider = go.AddComponent<OptionSlider>();
			slider.currentScene = OptionSlider.CurrentScene.Field;
			slider.kind = OptionSlider.Kind.BGM;
			slider.volumeTextMesh = go.AddComponent<TextMesh>();
			slider.speaker = go.AddComponent<AudioSpeaker2D>();
			slider.OnTrg(true);
			Assert.Equal(CMotion.ExpressionUtility.GetBgmLevel().ToString(), slider.volumeTextMesh.text);
			return CMotion.ExpressionUtility.GetBgmLevel();
		}

		[Fact]
		public void OptionSliderLeftOfCentreLowersTheVolumeAndTheRightEndReachesTheTop()
		{
			EngineLoop.Reset();
			int centre = SlideTo(0.12f);
			Assert.True(SlideTo(0.12f - 0.3f) < centre);
			Assert.True(SlideTo(0.12f + 0.3f) > centre);
			Assert.Equal(0, SlideTo(0.12f - 0.59f));
			Assert.Equal(100, SlideTo(0.12f + 0.59f));
		}
	}
}
