using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class StartTests
	{
		/// <summary>The screens whose parts come from engine scene files open from the lobby and run: the engine stand-in builds their parts on load.</summary>
		[Theory]
		[InlineData("LobbyPaletteEquipmentScene")]
		[InlineData("LobbyGuardEquipmentScene")]
		[InlineData("LobbyMagEquipmentScene")]
		[InlineData("LobbyClassScene")]
		[InlineData("LobbyACShopScene")]
		public void AScreenWhosePartsComeFromItsSceneFileOpensFromTheLobbyAndRunsWithoutAnError(string screen)
		{
			TestHost.TitleToLobby();
			string log = TestHost.Logged(() =>
			{
				EngineLoop.SendLine(screen);
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == screen));
				for (int i = 0; i < 30; i++) EngineLoop.Step();
			});
			Assert.DoesNotContain("Exception:", log);
		}

		/// <summary>Typed lines as the start hands them: a value the handler cannot read throws in it, which is logged, and the next lines still equip the chip.</summary>
		[Fact]
		public void AnExceptionInATypedMessagesHandlerIsLoggedAndTheNextTypedLinesStillWork()
		{
			TestHost.Login("typed-line-user");
			LobbyScene.CharaNO = 6;
			// The screen opens once it has read the character's palettes.
			GameObject window = TestHost.Part<GameObject>(EngineLoop.LoadSceneNow("LobbyPaletteEquipmentScene").GetComponent<LobbyPaletteEquipmentScene>(), "top.window");
			window.SetActive(false);
			Assert.True(TestHost.RunUntil(() => window.activeSelf));
			string log = TestHost.Logged(() =>
			{
				EngineLoop.SendLine("OnMenuSelect CustomPalette02");
				EngineLoop.SendLine("OnOKControlEvent");
				EngineLoop.Step();
				EngineLoop.SendLine("SelectChip first");
				EngineLoop.Step();
				EngineLoop.SendLine("SelectChip 5001");
				EngineLoop.Step();
				EngineLoop.SendLine("EquipChip 5001");
			});
			Assert.Contains("InvalidCastException", log);
			Assert.Equal(5001L, MobilePaletteController.Get(0).Chip[1].ItemNO);
		}
	}
}
