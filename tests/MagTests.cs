using System;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class MagTests
	{
		// The scene's parts, as the scene file holds them: the mag list, then the picked mag's window and its buttons.
		static LobbyMagEquipmentScene MagScene(out UICommonButton equip, out UICommonButton release)
		{
			LobbyMagEquipmentScene scene = new GameObject("LobbyMagEquipmentScene").AddComponent<LobbyMagEquipmentScene>();
			Type selectType = typeof(LobbyMagEquipmentScene).GetNestedType("SelectMagData", BindingFlags.NonPublic);
			object select = Activator.CreateInstance(selectType);
			TestHost.Wire(select, "selectMag", new GameObject("selectMag"));
			TestHost.Wire(select, "equipmentMag", new GameObject("equipmentMagList"));
			TestHost.Wire(select, "magWindow", new GameObject("MagWindow").AddComponent<MagWindow>());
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
			equip = new GameObject("buttonEquipment").AddComponent<UICommonButton>();
			release = new GameObject("buttonRelease").AddComponent<UICommonButton>();
			TestHost.Wire(equipment, "buttonEquipment", equip);
			TestHost.Wire(equipment, "buttonRelease", release);
			TestHost.Wire(scene, "equipmentMag", equipment);
			return scene;
		}

		[Fact]
		public void EquippingAPickedMagIsKeptByTheServerAndReturnsToTheEquipmentTop()
		{
			TestHost.Login("mag-user");
			LobbyScene.CharaNO = 1;

			LobbyMagEquipmentScene scene = MagScene(out UICommonButton equip, out UICommonButton release);
			string requested = null;
			Action<string> onRequest = name => requested = name;
			EngineLoop.SceneRequested += onRequest;
			try
			{
				EngineLoop.Step();
				// The icon's tap, then the Equip button a moment later.
				scene.MagTapCallback(5);
				EngineLoop.RunFor(1);
				equip.OnClick();
				Assert.True(TestHost.RunUntil(() => requested != null));
				Assert.Equal("LobbyScene", requested);
				Assert.Equal(SceneRequest.Lobby.ReturnToEquipmentTop, MenuBaseScene.NextSceneRequest);
			}
			finally { EngineLoop.SceneRequested -= onRequest; }

			// The lobby's own requests first (a throttled request runs the handler's latest action).
			Assert.True(TestHost.RunUntil(() => UnityEngine.Object.FindObjectOfType<LobbyScene>()?.LobbyInfo != null));
			EngineLoop.RunFor(1);
			Talreria.Common.O.Character.CharaDetailInfo detail = null;
			CommHandler.Instance.GetCharaInfo(1, (r, res) => detail = res.charaDetailInfo, null);
			Assert.True(TestHost.RunUntil(() => detail != null));
			Assert.Equal(5, detail.mags[0].itemNo);
		}
	}
}
