/*
 * Drives the lobby and several of its parts through the engine loop and checks what they leave
 * behind. Most tests log in with TestHost.TitleToLobby, post a message to the current scene root's
 * Scene component, then step the loop until the expected scene is current. The menu, option slider
 * and new-item panel tests instead reset the loop and build their objects by hand. Each screen
 * test waits for the lobby's CurrentTop to be set before reading which top it returned to.
 */
using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class LobbyTests
	{

		/// <summary>
		/// Only posts the message and does not step the loop, so each caller follows it with a step
		/// or a RunUntil.
		/// </summary>
		static void Send(string message)
		{
			EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage(message);
		}

		[Fact]
		public void ANewUserMakesACharacterAndReachesTheLobby()
		{
			TestHost.TitleToLobby();
			Assert.NotEqual(0u, LobbyScene.CharaNO);
		}

		[Fact]
		public void TheLobbyOpensAScreenByItsMessageAndTakesItsRequestOnReturn()
		{
			TestHost.TitleToLobby();
			// A freshly entered lobby starts at ReturnToTop, and a return from the quest counter
			// changes that to ReturnToCounterTop.
			Assert.Equal(SceneRequest.Lobby.ReturnToTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
			Send("LobbyQuestScene");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyQuestScene"));
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneRoot.GetComponent<LobbyQuestScene>().questSelect.convIndexTable != null));
			// Gives the quest screen one more frame after its table exists, before the return
			// button is sent.
			EngineLoop.Step();
			Send("FooterReturnButton");
			// The scene name changes before the lobby has read its return request, so the wait
			// also requires CurrentTop to be set.
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			Assert.Equal(SceneRequest.Lobby.ReturnToCounterTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
		}

		/// <summary>The meseta shop, My Shop and the receive counter open from the lobby, run their state machines and return to the lobby's menu top.</summary>
		[Theory]
		[InlineData("LobbyMesetaShopScene")]
		[InlineData("LobbyMyShopScene")]
		[InlineData("LobbyReceiveCounterScene")]
		public void TheLobbyOpensTheShopScreensWhichRunWithoutAnError(string screen)
		{
			TestHost.TitleToLobby();
			string log = TestHost.Logged(() =>
			{
				Send(screen);
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == screen));
				// Ten frames let the screen's state machine run past its opening states before it
				// is left.
				for (int i = 0; i < 10; i++) EngineLoop.Step();
				Send("ReturnButton");
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop != null));
			});
			// Catches any exception that the logging captured, including one that did not reach
			// the test.
			Assert.DoesNotContain("Exception:", log);
			Assert.Equal(SceneRequest.Lobby.ReturnToMenuTop, EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().CurrentTop);
		}

		[Fact]
		public void TheQuestCounterGroupsTheServersAreasByCategory()
		{
			TestHost.TitleToLobby();
			Send("LobbyQuestScene");
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyQuestScene"));
			LobbyQuestScene counter = EngineLoop.CurrentSceneRoot.GetComponent<LobbyQuestScene>();
			Assert.True(TestHost.RunUntil(() => counter.questSelect.convIndexTable != null));
			// The stand-in's areas 1 and 2 are ARKS areas, area 3 a daily one: view positions 0, 1 and 2.
			Assert.Equal(new[] { 0, 1 }, counter.questSelect.convIndexTable[0]);
			// convIndexTable is indexed by category, and each entry lists the view positions in
			// it: 0 holds 0 and 1, 2 holds 2, and an empty category such as 6 stays null.
			Assert.Equal(new[] { 2 }, counter.questSelect.convIndexTable[2]);
			Assert.Null(counter.questSelect.convIndexTable[6]);
		}

		/// <summary>
		/// Exposes the base class's OpenWindow and CloseWindow so the window stack can be driven
		/// directly.
		/// </summary>
		class Menu : MenuBaseScene
		{
			public void Open(GameObject[] windows) { OpenWindow(windows); }
			public void Close() { CloseWindow(); }
		}

		[Fact]
		public void MenuWindowStackOpensInOrderOrReversedAndClosesAll()
		{
			EngineLoop.Reset();
			Menu menu = new GameObject("menu").AddComponent<Menu>();
			GameObject a = new GameObject("a"), b = new GameObject("b"), c = new GameObject("c");
			foreach (GameObject go in new[] { a, b, c }) go.SetActive(false);
			menu.Open(new[] { a, b });
			menu.Open(new[] { null, c });
			// The second call's null entry is skipped, and c still opens on top of a and b.
			Assert.True(a.activeSelf && b.activeSelf && c.activeSelf);
			menu.Close();
			Assert.False(a.activeSelf || b.activeSelf || c.activeSelf);
		}

		static OptionSlider Slider()
		{
			GameObject go = new GameObject("slider");
			OptionSlider slider = go.AddComponent<OptionSlider>();
			slider.currentScene = OptionSlider.CurrentScene.Field;
			slider.kind = OptionSlider.Kind.BGM;
			slider.volumeTextMesh = go.AddComponent<TextMesh>();
			slider.speaker = go.AddComponent<AudioSpeaker2D>();
			return slider;
		}

		/// <summary>
		/// Each call builds a new slider and moves it to the hit x. The shown level text must match
		/// the stored BGM level, which is returned.
		/// </summary>
		static int SlideTo(float hitX)
		{
			OptionScene.localHit = new Vector3(hitX, 0f, 0f);
			OptionSlider slider = Slider();
			slider.OnTrg(true);
			Assert.Equal(CMotion.ExpressionUtility.GetBgmLevel().ToString(), slider.volumeTextMesh.text);
			return CMotion.ExpressionUtility.GetBgmLevel();
		}

		[Fact]
		public void OptionSliderEndsReachBottomAndTopAndAStoredLevelKeepsItsPlace()
		{
			EngineLoop.Reset();
			// Hits at 0.12 minus and plus 0.59 reach levels 0 and 100, and a hit further right
			// gives a higher level.
			Assert.Equal(0, SlideTo(0.12f - 0.59f));
			Assert.Equal(100, SlideTo(0.12f + 0.59f));
			Assert.True(SlideTo(0.12f + 0.1f) < SlideTo(0.12f + 0.2f));

			OptionSlider slider = Slider();
			CMotion.ExpressionUtility.SetBgmLevel(75);
			// Calling SetDefault three times must leave the level and the position unchanged, so
			// it does not drift on repeat.
			for (int i = 0; i < 3; i++) slider.SetDefault();
			Assert.Equal(75, CMotion.ExpressionUtility.GetBgmLevel());
			Assert.Equal(0.295f, slider.transform.localPosition.x, 3);
			CMotion.ExpressionUtility.SetBgmLevel(50);
			slider.SetDefault();
			Assert.Equal(50, CMotion.ExpressionUtility.GetBgmLevel());
			// Position follows the level linearly: 50 gives 0.295 × 50 / 75 ≈ 0.197.
			Assert.Equal(0.295f * 50 / 75, slider.transform.localPosition.x, 3);
		}

		/// <summary>
		/// Walks the slash-separated path and creates only the children that are missing. Later
		/// calls therefore share existing nodes, as the two All/Position/Item paths do.
		/// </summary>
		static Transform Child(Transform parent, string path)
		{
			foreach (string name in path.Split('/'))
			{
				Transform next = parent.Find(name);
				if (next == null) { next = new GameObject(name).transform; next.parent = parent; }
				parent = next;
			}
			return parent;
		}

		[Fact]
		public void TheNewItemPanelSlidesInToItsRestingSpotWithoutAJumpOnAWideScreen()
		{
			EngineLoop.Reset();
			int width = Screen.width, height = Screen.height;
			// Screen size is static, so the finally restores it for the other tests.
			Screen.width = 1472; Screen.height = 1136;
			try
			{
				GameObject root = new GameObject("newItem");
				Transform panel = Child(root.transform, "All/Position/Item/Reward/base_item_panel");
				Child(root.transform, "All/Position/Item/button");
				Child(panel, "thumbnail2").gameObject.AddComponent<UITexture>();
				Child(root.transform, "All/Position/Item/Reward/Center/NewItemChip/anim_chip_new").gameObject.AddComponent<ChipDedicatedAnimation>();
				ItemResultNewItemControl control = root.AddComponent<ItemResultNewItemControl>();
				control.effRotGet = new GameObject("effRotGet");
				control.animationData = new GameObject("animationData");
				// Sets a non-public flag through reflection, since no public member sets it.
				typeof(ItemResultNewItemControl).GetField("isSkipDirectionOk", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(control, true);
				// On a screen wider than the layout, the resting x moves left by half the extra
				// width.
				float resting = -362.8f - (1472 - ConstValue.LAYOUT_WIDTH) * 0.5f;
				panel.localPosition = new Vector3(-1374.8f, 0f, 0f);
				float furthest = float.MinValue;
				control.SlideAnimation(0f, true, false);
				// Records the largest x over 60 frames to detect any overshoot past the resting
				// spot.
				for (int i = 0; i < 60; i++) { EngineLoop.Step(); furthest = Mathf.Max(furthest, panel.localPosition.x); }
				Assert.Equal(resting, panel.localPosition.x, 2);
				Assert.True(furthest <= resting + 0.01f, "the panel went to " + furthest + " past its resting spot " + resting);
			}
			finally { Screen.width = width; Screen.height = height; }
		}
	}
}
