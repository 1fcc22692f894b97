using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class PaletteTests
	{
		static LobbyPaletteEquipmentScene PaletteScene()
		{
			return EngineLoop.LoadSceneNow("LobbyPaletteEquipmentScene").GetComponent<LobbyPaletteEquipmentScene>();
		}

		[Fact]
		public void AChipEquippedOnThePaletteScreenIsKeptByTheServer()
		{
			TestHost.Login("palette-screen-user");
			LobbyScene.CharaNO = 3;

			LobbyPaletteEquipmentScene scene = PaletteScene();
			EngineLoop.Step();
			// The second chip slot of the top, then its chip list, a chip, and equip it.
			scene.ReceiveMessage("OnMenuSelect", "CustomPalette02");
			scene.ReceiveMessage("OnOKControlEvent");
			EngineLoop.Step();
			scene.ReceiveMessage("SelectChip", 5001L);
			EngineLoop.Step();
			scene.ReceiveMessage("EquipChip", 5001L);

			Assert.Equal(5001L, MobilePaletteController.Get(0).Chip[1].ItemNO);
			TestHost.RunUntil(() => false, 1);	// the palette's post goes out and is answered
			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			CommHandler.Instance.GetCharaInfo(3, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(TestHost.RunUntil(() => detail != null));
			Assert.Equal(5001UL, detail.palettes[0].chipslot1);
		}

		[Fact]
		public void AWeaponEquippedOnThePaletteScreenIsSentAndTheScreenReturnsToTheLobby()
		{
			TestHost.Login("palette-weapon-user");
			LobbyScene.CharaNO = 5;

			LobbyPaletteEquipmentScene scene = PaletteScene();
			EngineLoop.Step();
			scene.ReceiveMessage("OnMenuSelect", "Weapon");
			scene.ReceiveMessage("OnOKControlEvent");
			EngineLoop.Step();
			scene.ReceiveMessage("SelectWeapon", 3001L);
			EngineLoop.Step();
			scene.ReceiveMessage("EquipWeapon", 3001L);

			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			CommHandler.Instance.GetCharaInfo(5, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(TestHost.RunUntil(() => detail != null));
			Assert.Equal(3001UL, detail.palettes[0].weapon);
		}

		[Fact]
		public void TheSameChipCannotGoInTwoSlotsOfAPalette()
		{
			TestHost.Login("palette-twice-user");
			LobbyScene.CharaNO = 4;
			LobbyPaletteEquipmentScene scene = PaletteScene();
			EngineLoop.Step();
			scene.ReceiveMessage("OnMenuSelect", "CustomPalette01");
			scene.ReceiveMessage("OnOKControlEvent");
			EngineLoop.Step();
			scene.ReceiveMessage("SelectChip", 7001L);
			EngineLoop.Step();
			scene.ReceiveMessage("EquipChip", 7001L);
			EngineLoop.Step();
			scene.ReceiveMessage("Back");
			EngineLoop.Step();
			scene.ReceiveMessage("OnMenuSelect", "CustomPalette03");
			scene.ReceiveMessage("OnOKControlEvent");
			EngineLoop.Step();
			scene.ReceiveMessage("SelectChip", 7001L);
			EngineLoop.Step();
			scene.ReceiveMessage("EquipChip", 7001L);

			Parameter.Item.EquipmentPalette palette = MobilePaletteController.Get(0);
			Assert.Equal(7001L, palette.Chip[0].ItemNO);
			Assert.False(palette.Chip[2].Enable);
		}

		[Fact]
		public void EquippingAHeadPartOnTheGuardScreenKeepsItAndReturnsToTheLobby()
		{
			TestHost.Login("guard-screen-user");

			LobbyGuardEquipmentScene scene = EngineLoop.LoadSceneNow("LobbyGuardEquipmentScene").GetComponent<LobbyGuardEquipmentScene>();
			EngineLoop.Step();

			scene.ReceiveMessage("OnMenuSelect", "Head");
			scene.ReceiveMessage("SelectGuard", 8101L);

			Assert.Equal(8101L, GuardPresetController.Get(0)[GuardPresetController.PartIndex(ConstGuard.CandidateListState.HEAD)].ItemNO);
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
		}
	}
}
