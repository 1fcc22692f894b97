using System;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class MagTests
	{
		static TextMesh Text(string name)
		{
			return new GameObject(name).AddComponent<TextMesh>();
		}

		// One row of the mag list, as its prefab holds it: the icon, the name, level and energy texts, the colour sprites.
		static GameObject MagRow()
		{
			GameObject row = new GameObject("MagRow");
			row.AddComponent<UIButton>();
			MagList list = row.AddComponent<MagList>();
			list.magIcon = new GameObject("magIcon").AddComponent<MagIcon>();
			TestHost.Wire(list.magIcon, "icon", new GameObject("icon").AddComponent<AtlasSprite>());
			TextMesh magName = Text("magName");
			magName.font = new Font();
			TestHost.Wire(list, "magName", magName);
			TestHost.Wire(list, "textLevel", Text("textLevel"));
			TestHost.Wire(list, "textEnergy", Text("textEnergy"));
			foreach (string sprite in new[] { "magColor", "magColorFrame", "meter" })
				TestHost.Wire(list, sprite, new GameObject(sprite).AddComponent<AtlasSprite>());
			foreach (Transform part in new[] { list.magIcon.transform, magName.transform })
				part.parent = row.transform;
			return row;
		}

		// Opens the mag screen from the lobby with its parts as the scene file holds them: the mag list, then the picked mag's window and its buttons.
		static LobbyMagEquipmentScene MagScene(out ScrollTable table)
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage("LobbyMagEquipmentScene");
			EngineLoop.Step();
			LobbyMagEquipmentScene scene = EngineLoop.CurrentSceneRoot.GetComponent<LobbyMagEquipmentScene>();
			Type selectType = typeof(LobbyMagEquipmentScene).GetNestedType("SelectMagData", BindingFlags.NonPublic);
			object select = Activator.CreateInstance(selectType);
			TestHost.Wire(select, "selectMag", new GameObject("selectMag"));
			TestHost.Wire(select, "equipmentMag", new GameObject("equipmentMagList"));
			MagWindow window = new GameObject("MagWindow").AddComponent<MagWindow>();
			table = new GameObject("iconTable").AddComponent<ScrollTable>();
			TestHost.Wire(window, "iconTable", table);
			TestHost.Wire(window, "magIconPrefab", MagRow());
			TestHost.Wire(select, "magWindow", window);
			TestHost.Wire(scene, "selectMagData", select);

			Type equipType = typeof(LobbyMagEquipmentScene).GetNestedType("EquipmentMagData", BindingFlags.NonPublic);
			object equipment = Activator.CreateInstance(equipType);
			TestHost.Wire(equipment, "selectMag", new GameObject("selectMagInfo"));
			TestHost.Wire(equipment, "equipmentMag", new GameObject("equipmentMag"));
			MagInfoWindow info = new GameObject("MagInfoWindow").AddComponent<MagInfoWindow>();
			foreach (string meters in new[] { "magMeter", "magPredictionMeter", "magPredictionMeter2" })
				TestHost.Wire(info, meters, new IrregularAtlasSprite[0]);
			TestHost.Wire(info, "magMeterGauge", new AtlasSprite[0]);
			TestHost.Wire(info, "magLv", new TextMesh[0]);
			TestHost.Wire(info, "meterEffect", new GameObject[0]);
			TestHost.Wire(equipment, "magInfoWindow", info);
			TestHost.Wire(equipment, "buttonEquipment", new GameObject("buttonEquipment").AddComponent<UICommonButton>());
			TestHost.Wire(equipment, "buttonRelease", new GameObject("buttonRelease").AddComponent<UICommonButton>());
			TestHost.Wire(scene, "equipmentMag", equipment);
			return scene;
		}

		[Fact]
		public void TheListHoldsTheCharactersMagsAndAPickedOneIsEquipped()
		{
			TestHost.TitleToLobby();
			LobbyMagEquipmentScene scene = MagScene(out ScrollTable table);

			// A new character's three mags, one row each.
			Assert.True(TestHost.RunUntil(() => table.transform.childCount == 3));
			Assert.Equal(new[] { 1, 2, 3 }, Global.PlayCharaManager.MagTypeList());

			// The second mag's number, then the Equip button.
			EngineLoop.RunFor(1);
			scene.ReceiveMessage("2");
			EngineLoop.Step();
			scene.ReceiveMessage("buttonEquipment");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
			Assert.Equal("2", CommTests.server.LastForms["ChangeMag"]["itemNo"]);
		}

		[Fact]
		public void AMagTheCharacterDoesNotHoldIsRefusedAndTheScreenStays()
		{
			TestHost.TitleToLobby();
			LobbyMagEquipmentScene scene = MagScene(out ScrollTable table);
			Assert.True(TestHost.RunUntil(() => table.transform.childCount == 3));

			EngineLoop.RunFor(1);
			scene.ReceiveMessage("9");
			EngineLoop.Step();
			scene.ReceiveMessage("buttonEquipment");
			Assert.True(TestHost.RunUntil(() => CommTests.server.LastForms.TryGetValue("ChangeMag", out var form) && form["itemNo"] == "9"));
			EngineLoop.RunFor(2);
			Assert.Equal("LobbyMagEquipmentScene", EngineLoop.CurrentSceneName);
		}
	}
}
