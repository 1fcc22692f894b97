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

		/// <summary>Opens the mag screen from the lobby with its parts as the engine stand-in builds them on load; the list's row is the prefab's.</summary>
		static ScrollTable MagScene()
		{
			EngineLoop.SendLine("LobbyMagEquipmentScene");
			EngineLoop.Step();
			LobbyMagEquipmentScene scene = EngineLoop.CurrentSceneRoot.GetComponent<LobbyMagEquipmentScene>();
			TestHost.Wire(TestHost.Part<MagWindow>(scene, "selectMagData.magWindow"), "magIconPrefab", MagRow());
			return TestHost.Part<ScrollTable>(scene, "selectMagData.magWindow.iconTable");
		}

		[Fact]
		public void TheListHoldsTheCharactersMagsAndAPickedOneIsEquipped()
		{
			TestHost.TitleToLobby();
			ScrollTable table = MagScene();

			// A new character's three mags, one row each.
			Assert.True(TestHost.RunUntil(() => table.transform.childCount == 3));
			Assert.Equal(new[] { 1, 2, 3 }, Global.PlayCharaManager.MagTypeList());

			// The second mag's number, then the Equip button.
			EngineLoop.RunFor(1);
			EngineLoop.SendLine("2");
			EngineLoop.Step();
			EngineLoop.SendLine("buttonEquipment");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
			Assert.Equal("2", CommTests.server.LastForms["ChangeMag"]["itemNo"]);
		}

		[Fact]
		public void AMagTheCharacterDoesNotHoldIsRefusedAndTheScreenStays()
		{
			TestHost.TitleToLobby();
			ScrollTable table = MagScene();
			Assert.True(TestHost.RunUntil(() => table.transform.childCount == 3));

			EngineLoop.RunFor(1);
			EngineLoop.SendLine("9");
			EngineLoop.Step();
			EngineLoop.SendLine("buttonEquipment");
			Assert.True(TestHost.RunUntil(() => CommTests.server.LastForms.TryGetValue("ChangeMag", out var form) && form["itemNo"] == "9"));
			EngineLoop.RunFor(2);
			Assert.Equal("LobbyMagEquipmentScene", EngineLoop.CurrentSceneName);
		}
	}
}
