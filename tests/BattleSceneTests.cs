using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	// The battle and field scenes and the raid log.
	public class BattleSceneTests
	{
		/// <summary>
		/// Both public and private instance members, so the private fields and the private
		/// NextState method can be read or invoked.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		[Fact]
		public void BattleSceneMakesItsPartsAndAtTheFinishGoesBackToTheFieldWhileRowsRemain()
		{
			EngineLoop.Reset();
			var requested = new List<string>();
			// The handler is kept in a variable so finally removes the same one from the static
			// event, which outlives this test.
			Action<string> onRequest = requested.Add;
			EngineLoop.SceneRequested += onRequest;
			var row = new Talreria.Common.O.Quest.FieldRow { enemys = new List<Talreria.Common.O.Quest.Enemy> { new Talreria.Common.O.Quest.Enemy { enemyId = 101, enemyNum = 1 } } };
			var quest = new SelectQuestData { information = new Parameter.Quest.Information { Summary = new Parameter.Quest.Summary() } };
			// Two identical rows: finishing on the first must lead to the field, and finishing on
			// the second must lead to the result.
			quest.SetFieldRows(new List<Talreria.Common.O.Quest.FieldRow> { row, row });
			Global.SeqCon.SelectQuest = quest;
			Type stateId = typeof(BattleScene).GetNestedType("StateID", BindingFlags.NonPublic);
			MethodInfo next = typeof(BattleScene).GetMethod("NextState", Any);
			try
			{
				// The first row: the map, speaker, chips and player are made with the enemies; rows remain, so the field follows.
				BattleScene scene = EngineLoop.LoadSceneNow("BattleScene").GetComponent<BattleScene>();
				// A set enemy manager is taken as the sign that the scene's setup has run;
				// RunUntil is given a limit of 2.
				Assert.True(TestHost.RunUntil(() => typeof(BattleScene).GetField("enemyManager", Any).GetValue(scene) != null, 2));
				Assert.NotNull(typeof(BattleScene).GetField("battleAudioSpeaker", Any).GetValue(scene));
				Assert.NotNull(typeof(BattleScene).GetField("mapManager", Any).GetValue(scene));
				Assert.NotNull(typeof(BattleScene).GetField("playerManager", Any).GetValue(scene));
				// StateID is private and nested, so Finish is parsed by name and handed to the
				// private NextState; one Step then lets the scene act on it.
				next.Invoke(scene, new[] { Enum.Parse(stateId, "Finish") });
				EngineLoop.Step();
				Assert.Equal(new[] { "FieldScene" }, requested);
				// A gridIndex of 1 shows that the finish moved the quest past its first row.
				Assert.Equal(1, quest.gridIndex);

				// The last row: the result follows.
				scene = EngineLoop.LoadSceneNow("BattleScene").GetComponent<BattleScene>();
				Assert.True(TestHost.RunUntil(() => typeof(BattleScene).GetField("enemyManager", Any).GetValue(scene) != null, 2));
				next.Invoke(scene, new[] { Enum.Parse(stateId, "Finish") });
				EngineLoop.Step();
				// The recorded requests keep their order, so the field comes first and the result
				// follows it.
				Assert.Equal(new[] { "FieldScene", "QuestResultScene" }, requested);
			}
			finally { EngineLoop.SceneRequested -= onRequest; Global.SeqCon.SelectQuest = null; }
		}

		[Fact]
		public void FieldOrdersTheQuestThroughCommHandlerThenLoadsItsResources()
		{
			EngineLoop.Reset();
			Global.SeqCon.SelectQuest = new SelectQuestData { charaNo = 1, information = new Parameter.Quest.Information { Summary = new Parameter.Quest.Summary { QuestNO = 101 } } };
			GameObject root = EngineLoop.LoadSceneNow("FieldScene");
			EngineLoop.Step();
			FieldScene field = root.GetComponent<FieldScene>();
			FieldInfo state = typeof(FieldScene).GetField("state", Any);
			// After one frame, the field is waiting for the quest order.
			Assert.Equal("Communication", state.GetValue(field).ToString());

			// The order's reply is delivered straight to the handler, with null as its last
			// argument. Its numbers match the quest set above: charaNo 1 and QuestNO 101.
			typeof(FieldScene).GetMethod("ReceiveOrderQuest", Any).Invoke(field, new object[] { 1u, 101u, null });
			var clock = System.Diagnostics.Stopwatch.StartNew();
			// Steps frames 2 ms apart, for up to 10 seconds, until the state reaches Resource. The
			// assertion below then reports a timeout if it never does.
			while (state.GetValue(field).ToString() != "Resource" && clock.Elapsed.TotalSeconds < 10)
			{
				EngineLoop.Step();
				System.Threading.Thread.Sleep(2);
			}
			Assert.Equal("Resource", state.GetValue(field).ToString());
		}

		[Fact]
		public void RaidLogTurnsAPageEveryThreeSecondsUntilStopped()
		{
			EngineLoop.Reset();
			var ui = new FieldRaidUI(FieldRaidUI.BossHPState.Full);
			// The page list is private and is read once, to check which page is shown.
			var pages = (List<DamageLogPageParameter>)typeof(FieldRaidUI).GetField("logPageParamList", Any).GetValue(ui);
			Action run = () => { EngineLoop.Step(); ui.UpdatePage(); };

			ui.UpdatePage();
			Assert.True(pages[0].gameObject.activeSelf);
			// The second page is still hidden after 85 frames and shows after 10 more, so it turns
			// between the 86th and 95th frame after the first page.
			for (int i = 0; i < 85; i++) run();
			Assert.False(pages[1].gameObject.activeSelf);
			for (int i = 0; i < 10; i++) run();
			Assert.True(pages[1].gameObject.activeSelf);

			// While stopped, 200 frames pass without the third page showing. Once it plays again,
			// the third page shows within 100 frames.
			ui.StopPage();
			for (int i = 0; i < 200; i++) run();
			Assert.False(pages[2].gameObject.activeSelf);
			ui.PlayPage();
			for (int i = 0; i < 100; i++) run();
			Assert.True(pages[2].gameObject.activeSelf);
		}
	}
}
