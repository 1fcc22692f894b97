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
		/// <summary>Opens the palette screen from the lobby, with its parts as the engine stand-in builds them on load, once it has read the character's palettes.</summary>
		static void PaletteScene()
		{
			TestHost.OpenScreen<LobbyPaletteEquipmentScene>("top.window");
			// Requests closer together than the comm handler's wait are deferred.
			EngineLoop.RunFor(1);
		}

		/// <summary>Puts the chip in a chip slot of the first palette (CustomPalette01..05), through the slot's chip list.</summary>
		static void EquipChip(string slot, long chip)
		{
			EngineLoop.SendLine("OnMenuSelect " + slot);
			EngineLoop.SendLine("OnOKControlEvent");
			EngineLoop.Step();
			EngineLoop.SendLine("SelectChip " + chip);
			EngineLoop.Step();
			EngineLoop.SendLine("EquipChip " + chip);
		}

		[Fact]
		public void AChipEquippedOnThePaletteScreenIsKeptByTheServerAndReadByTheNextCharacterOnlyAsItsOwn()
		{
			TestHost.TitleToLobby();
			PaletteScene();
			EquipChip("CustomPalette02", 5001L);

			Assert.Equal(5001L, MobilePaletteController.Get(0).Chip[1].ItemNO);
			TestHost.RunUntil(() => false, 1);	// the palette's post goes out and is answered
			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			CommHandler.Instance.GetCharaInfo(LobbyScene.CharaNO, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(TestHost.RunUntil(() => detail != null));
			Assert.Equal(5001UL, detail.palettes[0].chipslot1);

			// Another user's screen shows that user's palettes, not the ones equipped before.
			TestHost.TitleToLobby();
			PaletteScene();
			Assert.False(MobilePaletteController.Get(0).Chip[1].Enable);
		}

		[Fact]
		public void AWeaponEquippedOnThePaletteScreenIsSentAndTheScreenReturnsToTheLobby()
		{
			TestHost.TitleToLobby();

			PaletteScene();
			EngineLoop.SendLine("OnMenuSelect Weapon");
			EngineLoop.SendLine("OnOKControlEvent");
			EngineLoop.Step();
			EngineLoop.SendLine("SelectWeapon 3001");
			EngineLoop.Step();
			EngineLoop.SendLine("EquipWeapon 3001");

			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			CommHandler.Instance.GetCharaInfo(LobbyScene.CharaNO, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(TestHost.RunUntil(() => detail != null));
			Assert.Equal(3001UL, detail.palettes[0].weapon);
		}

		[Fact]
		public void TheSameChipCannotGoInTwoSlotsOfAPalette()
		{
			TestHost.TitleToLobby();
			PaletteScene();
			EquipChip("CustomPalette01", 7001L);
			EngineLoop.Step();
			EngineLoop.SendLine("Back");
			EngineLoop.Step();
			EquipChip("CustomPalette03", 7001L);

			Parameter.Item.EquipmentPalette palette = MobilePaletteController.Get(0);
			Assert.Equal(7001L, palette.Chip[0].ItemNO);
			Assert.False(palette.Chip[2].Enable);
			Assert.NotNull(DialogManager.Instance.CurrentDialog);
		}

		/// <summary>Opens the guard screen from the lobby, with its parts as the engine stand-in builds them on load, once it has read the character's equipment.</summary>
		static void GuardScene()
		{
			TestHost.OpenScreen<LobbyGuardEquipmentScene>("guardSetting.windowGuard");
			// Requests closer together than the comm handler's wait are deferred.
			EngineLoop.RunFor(1);
		}

		/// <summary>Picks the part on the guard screen and the item for it; the screen goes back to the lobby's equipment top.</summary>
		static void EquipGuard(string part, long item)
		{
			GuardScene();
			EngineLoop.SendLine("OnMenuSelect " + part);
			EngineLoop.SendLine("SelectGuard " + item);
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
		}

		[Fact]
		public void GuardPartsEquippedOnTheScreenAreKeptByTheServerAndTheSameItemCannotGoOnTwoParts()
		{
			TestHost.TitleToLobby();
			EquipGuard("Head", 8101L);
			EquipGuard("Body", 8201L);

			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			EngineLoop.RunFor(1);
			CommHandler.Instance.GetCharaInfo(LobbyScene.CharaNO, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(TestHost.RunUntil(() => detail != null));
			Assert.Equal(new ulong[] { 8101, 8201, 0 }, new[] { detail.equip.equip_part0, detail.equip.equip_part1, detail.equip.equip_part2 });

			// The screen reads the parts back: the head's item cannot go on the arm too.
			GuardScene();
			EngineLoop.SendLine("OnMenuSelect Arm");
			EngineLoop.SendLine("SelectGuard 8101");
			Assert.NotNull(DialogManager.Instance.CurrentDialog);
			Assert.Equal("LobbyGuardEquipmentScene", EngineLoop.CurrentSceneName);
			Assert.False(GuardPresetController.Get(0)[GuardPresetController.PartIndex(ConstGuard.CandidateListState.ARMS)].Enable);

			// Another user's screen shows that user's parts, not the ones equipped before.
			TestHost.TitleToLobby();
			GuardScene();
			Assert.False(GuardPresetController.Get(0)[GuardPresetController.PartIndex(ConstGuard.CandidateListState.HEAD)].Enable);
		}
	}
}
