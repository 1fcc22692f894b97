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

		static LobbyPaletteEquipmentScene PaletteScene()
		{
			LobbyPaletteEquipmentScene scene = new GameObject("LobbyPaletteEquipmentScene").AddComponent<LobbyPaletteEquipmentScene>();
			Type topType = typeof(LobbyPaletteEquipmentScene).GetNestedType("Top", BindingFlags.NonPublic);
			object top = Activator.CreateInstance(topType);
			topType.GetField("window").SetValue(top, new GameObject("window"));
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
			return scene;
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
			Type settingType = typeof(LobbyGuardEquipmentScene).GetNestedType("GuardSetting", BindingFlags.NonPublic);
			object setting = Activator.CreateInstance(settingType);
			settingType.GetField("windowGuard").SetValue(setting, new GameObject("windowGuard"));
			settingType.GetField("windowTop").SetValue(setting, new GameObject("windowTop").AddComponent<GuardWindowTop>());
			settingType.GetField("windowStatus").SetValue(setting, new GameObject("windowStatus").AddComponent<GuardWindowStatus>());
			settingType.GetField("itemDetailWindow").SetValue(setting, new GameObject("itemDetailWindow").AddComponent<ItemDetailWindowUI>());
			TestHost.Wire(scene, "guardSetting", setting);
			EngineLoop.Step();

			scene.ReceiveMessage("OnMenuSelect", "Head");
			scene.ReceiveMessage("SelectGuard", 8101L);

			Assert.Equal(8101L, GuardPresetController.Get(0)[GuardPresetController.PartIndex(ConstGuard.CandidateListState.HEAD)].ItemNO);
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
		}
	}
}
