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
		// Fills a [SerializeField] the way the scene file would.
		static void Wire(object target, string field, object value)
		{
			target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
		}

		// A nested [Serializable] holder of the scene with one window in it.
		static void WireHolder(object scene, string field, string type, string member, object value)
		{
			Type holderType = scene.GetType().GetNestedType(type, BindingFlags.NonPublic);
			object holder = Activator.CreateInstance(holderType);
			holderType.GetField(member).SetValue(holder, value);
			Wire(scene, field, holder);
		}

		static bool RunUntil(Func<bool> condition, double seconds = 10)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!condition())
			{
				if (clock.Elapsed.TotalSeconds > seconds) return false;
				EngineLoop.Step();
				Thread.Sleep(2);
			}
			return true;
		}

		static LobbyPaletteEquipmentScene PaletteScene()
		{
			LobbyPaletteEquipmentScene scene = new GameObject("LobbyPaletteEquipmentScene").AddComponent<LobbyPaletteEquipmentScene>();
			Type topType = typeof(LobbyPaletteEquipmentScene).GetNestedType("Top", BindingFlags.NonPublic);
			object top = Activator.CreateInstance(topType);
			topType.GetField("window").SetValue(top, new GameObject("window"));
			topType.GetField("windowTop").SetValue(top, new GameObject("windowTop").AddComponent<WindowTop>());
			topType.GetField("windowStatus").SetValue(top, new GameObject("windowStatus").AddComponent<WindowStatus>());
			Wire(scene, "top", top);
			Wire(scene, "FooterReturnButton", new GameObject("FooterReturnButton"));
			Wire(scene, "FooterRightButton", new GameObject("FooterRightButton"));
			ChipWindow chipWindow = new GameObject("ChipWindow").AddComponent<ChipWindow>();
			Wire(chipWindow, "sortTypeText", new GameObject("sortTypeText").AddComponent<TextMesh>());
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
			EngineLoop.Reset();
			bool loggedIn = false;
			CommHandler.Instance.Login("palette-screen-user", "", "", 0, "android", "1.0", 1, "", (r, l) => loggedIn = true);
			Assert.True(RunUntil(() => loggedIn));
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
			RunUntil(() => false, 1);	// the palette's post goes out and is answered
			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			CommHandler.Instance.GetCharaInfo(3, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(RunUntil(() => detail != null));
			Assert.Equal(5001UL, detail.palettes[0].chipslot1);
		}

		[Fact]
		public void AWeaponEquippedOnThePaletteScreenIsSentAndTheScreenReturnsToTheLobby()
		{
			EngineLoop.Reset();
			bool loggedIn = false;
			CommHandler.Instance.Login("palette-weapon-user", "", "", 0, "android", "1.0", 1, "", (r, l) => loggedIn = true);
			Assert.True(RunUntil(() => loggedIn));
			LobbyScene.CharaNO = 5;

			LobbyPaletteEquipmentScene scene = PaletteScene();
			EngineLoop.Step();
			scene.ReceiveMessage("OnMenuSelect", "Weapon");
			scene.ReceiveMessage("OnOKControlEvent");
			EngineLoop.Step();
			scene.ReceiveMessage("SelectWeapon", 3001L);
			EngineLoop.Step();
			scene.ReceiveMessage("EquipWeapon", 3001L);

			Assert.True(RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			CommHandler.Instance.GetCharaInfo(5, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(RunUntil(() => detail != null));
			Assert.Equal(3001UL, detail.palettes[0].weapon);
		}

		[Fact]
		public void TheSameChipCannotGoInTwoSlotsOfAPalette()
		{
			EngineLoop.Reset();
			bool loggedIn = false;
			CommHandler.Instance.Login("palette-twice-user", "", "", 0, "android", "1.0", 1, "", (r, l) => loggedIn = true);
			Assert.True(RunUntil(() => loggedIn));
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
			EngineLoop.Reset();
			bool loggedIn = false;
			CommHandler.Instance.Login("guard-screen-user", "", "", 0, "android", "1.0", 1, "", (r, l) => loggedIn = true);
			Assert.True(RunUntil(() => loggedIn));

			LobbyGuardEquipmentScene scene = EngineLoop.LoadSceneNow("LobbyGuardEquipmentScene").GetComponent<LobbyGuardEquipmentScene>();
			Type settingType = typeof(LobbyGuardEquipmentScene).GetNestedType("GuardSetting", BindingFlags.NonPublic);
			object setting = Activator.CreateInstance(settingType);
			settingType.GetField("windowGuard").SetValue(setting, new GameObject("windowGuard"));
			settingType.GetField("windowTop").SetValue(setting, new GameObject("windowTop").AddComponent<GuardWindowTop>());
			settingType.GetField("windowStatus").SetValue(setting, new GameObject("windowStatus").AddComponent<GuardWindowStatus>());
			settingType.GetField("itemDetailWindow").SetValue(setting, new GameObject("itemDetailWindow").AddComponent<ItemDetailWindowUI>());
			Wire(scene, "guardSetting", setting);
			EngineLoop.Step();

			scene.ReceiveMessage("OnMenuSelect", "Head");
			scene.ReceiveMessage("SelectGuard", 8101L);

			Assert.Equal(8101L, GuardPresetController.Get(0)[GuardPresetController.PartIndex(ConstGuard.CandidateListState.HEAD)].ItemNO);
			Assert.True(RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
		}
	}
}
