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
		// A nested [Serializable] holder of the scene with one window in it.
		static void WireHolder(object scene, string field, string type, string member, object value)
		{
			Type holderType = scene.GetType().GetNestedType(type, BindingFlags.NonPublic);
			object holder = Activator.CreateInstance(holderType);
			holderType.GetField(member).SetValue(holder, value);
			TestHost.Wire(scene, field, holder);
		}

		/// <summary>Opens the palette screen from the lobby, with its parts as the scene file holds them, once it has read the character's palettes.</summary>
		static LobbyPaletteEquipmentScene PaletteScene()
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage("LobbyPaletteEquipmentScene");
			EngineLoop.Step();
			LobbyPaletteEquipmentScene scene = EngineLoop.CurrentSceneRoot.GetComponent<LobbyPaletteEquipmentScene>();
			Type topType = typeof(LobbyPaletteEquipmentScene).GetNestedType("Top", BindingFlags.NonPublic);
			object top = Activator.CreateInstance(topType);
			GameObject window = new GameObject("window");
			window.SetActive(false);
			topType.GetField("window").SetValue(top, window);
			topType.GetField("windowTop").SetValue(top, new GameObject("windowTop").AddComponent<WindowTop>());
			topType.GetField("windowStatus").SetValue(top, new GameObject("windowStatus").AddComponent<WindowStatus>());
			TestHost.Wire(scene, "top", top);
			TestHost.Wire(scene, "FooterReturnButton", new GameObject("FooterReturnButton"));
			TestHost.Wire(scene, "FooterRightButton", new GameObject("FooterRightButton"));
			ChipWindow chipWindow = new GameObject("ChipWindow").AddComponent<ChipWindow>();
			TestHost.Wire(chipWindow, "sortTypeText", new GameObject("sortTypeText").AddComponent<TextMesh>());
			chipWindow.scroll = new GameObject("scroll").AddComponent<UIScroll>();
			WireHolder(scene, "pChipWindow", "PaletteChipWindow", "chipWindow", chipWindow);
			WireHolder(scene, "pChipEquip", "PaletteChipEquip", "chipEquipWindow", new GameObject("ChipEquipWindow").AddComponent<ChipEquipWindow>());
			WireHolder(scene, "pWeaponWindow", "PaletteWeaponWindow", "weaponWindow", new GameObject("WeaponWindow").AddComponent<WeaponWindow>());
			WireHolder(scene, "pWeaponDetail", "PaletteWeaponDetail", "weaponEquipWindow", new GameObject("WeaponDetail").AddComponent<ItemDetailWindowUI>());
			Assert.True(TestHost.RunUntil(() => window.activeSelf));
			// Requests closer together than the comm handler's wait are deferred.
			EngineLoop.RunFor(1);
			return scene;
		}

		/// <summary>Puts the chip in a chip slot of the first palette (CustomPalette01..05), through the slot's chip list.</summary>
		static void EquipChip(LobbyPaletteEquipmentScene scene, string slot, long chip)
		{
			scene.ReceiveMessage("OnMenuSelect", slot);
			scene.ReceiveMessage("OnOKControlEvent");
			EngineLoop.Step();
			scene.ReceiveMessage("SelectChip", chip);
			EngineLoop.Step();
			scene.ReceiveMessage("EquipChip", chip);
		}

		[Fact]
		public void AChipEquippedOnThePaletteScreenIsKeptByTheServerAndReadByTheNextCharacterOnlyAsItsOwn()
		{
			TestHost.TitleToLobby();
			EquipChip(PaletteScene(), "CustomPalette02", 5001L);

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

			LobbyPaletteEquipmentScene scene = PaletteScene();
			scene.ReceiveMessage("OnMenuSelect", "Weapon");
			scene.ReceiveMessage("OnOKControlEvent");
			EngineLoop.Step();
			scene.ReceiveMessage("SelectWeapon", 3001L);
			EngineLoop.Step();
			scene.ReceiveMessage("EquipWeapon", 3001L);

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
			LobbyPaletteEquipmentScene scene = PaletteScene();
			EquipChip(scene, "CustomPalette01", 7001L);
			EngineLoop.Step();
			scene.ReceiveMessage("Back");
			EngineLoop.Step();
			EquipChip(scene, "CustomPalette03", 7001L);

			Parameter.Item.EquipmentPalette palette = MobilePaletteController.Get(0);
			Assert.Equal(7001L, palette.Chip[0].ItemNO);
			Assert.False(palette.Chip[2].Enable);
			Assert.NotNull(DialogManager.Instance.CurrentDialog);
		}

		/// <summary>Opens the guard screen from the lobby, with its parts as the scene file holds them, once it has read the character's equipment.</summary>
		static LobbyGuardEquipmentScene GuardScene()
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage("LobbyGuardEquipmentScene");
			EngineLoop.Step();
			LobbyGuardEquipmentScene scene = EngineLoop.CurrentSceneRoot.GetComponent<LobbyGuardEquipmentScene>();
			Type settingType = typeof(LobbyGuardEquipmentScene).GetNestedType("GuardSetting", BindingFlags.NonPublic);
			object setting = Activator.CreateInstance(settingType);
			GameObject windowGuard = new GameObject("windowGuard");
			windowGuard.SetActive(false);
			settingType.GetField("windowGuard").SetValue(setting, windowGuard);
			settingType.GetField("windowTop").SetValue(setting, new GameObject("windowTop").AddComponent<GuardWindowTop>());
			settingType.GetField("windowStatus").SetValue(setting, new GameObject("windowStatus").AddComponent<GuardWindowStatus>());
			settingType.GetField("itemDetailWindow").SetValue(setting, new GameObject("itemDetailWindow").AddComponent<ItemDetailWindowUI>());
			TestHost.Wire(scene, "guardSetting", setting);
			TestHost.Wire(scene, "FooterReturnButton", new GameObject("FooterReturnButton"));
			TestHost.Wire(scene, "FooterRightButton", new GameObject("FooterRightButton"));
			Assert.True(TestHost.RunUntil(() => windowGuard.activeSelf));
			// Requests closer together than the comm handler's wait are deferred.
			EngineLoop.RunFor(1);
			return scene;
		}

		/// <summary>Picks the part on the guard screen and the item for it; the screen goes back to the lobby's equipment top.</summary>
		static void EquipGuard(string part, long item)
		{
			LobbyGuardEquipmentScene scene = GuardScene();
			scene.ReceiveMessage("OnMenuSelect", part);
			scene.ReceiveMessage("SelectGuard", item);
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
			LobbyGuardEquipmentScene scene = GuardScene();
			scene.ReceiveMessage("OnMenuSelect", "Arm");
			scene.ReceiveMessage("SelectGuard", 8101L);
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
