using System;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class MagTests
	{
		// The scene with its parts, as the engine stand-in builds them on load; the picked mag's Equip and Release buttons.
		static LobbyMagEquipmentScene MagScene(out UICommonButton equip, out UICommonButton release)
		{
			LobbyMagEquipmentScene scene = EngineLoop.LoadSceneNow("LobbyMagEquipmentScene").GetComponent<LobbyMagEquipmentScene>();
			equip = TestHost.Part<UICommonButton>(scene, "equipmentMag.buttonEquipment");
			release = TestHost.Part<UICommonButton>(scene, "equipmentMag.buttonRelease");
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
