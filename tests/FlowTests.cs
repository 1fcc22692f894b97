using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	// The quest flow: counter -> field -> battle (row by row) -> result, against the game server stand-in.
	public class FlowTests
	{
		const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;

		/// <summary>The counter with its quest list arrived.</summary>
		static Scene Counter()
		{
			Scene counter = EngineLoop.LoadSceneNow("LobbyQuestScene").GetComponent<Scene>();
			Assert.True(TestHost.RunUntil(() => typeof(LobbyQuestScene).GetField("questCounterInfo", Any).GetValue(counter) != null));
			// The comm window closes before the next request (a failed request's callback is dropped while it fades).
			EngineLoop.RunFor(1f);
			return counter;
		}

		/// <summary>Departs on the quest and fights each battle row (no code of the game beats an enemy, so the test does);
		/// returns the enemies of each row, once the result scene is loaded.</summary>
		static List<string[]> PlayQuest(string quest)
		{
			Scene counter = Counter();
			counter.ReceiveMessage(quest);
			EngineLoop.Step();
			counter.ReceiveMessage("SortieButton");
			var rows = new List<string[]>();
			while (true)
			{
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "QuestResultScene"
					|| (EngineLoop.CurrentSceneName == "BattleScene" && UnityEngine.Object.FindObjectOfType<EnemyManager>() != null)));
				if (EngineLoop.CurrentSceneName == "QuestResultScene") return rows;
				EnemyManager enemies = UnityEngine.Object.FindObjectOfType<EnemyManager>();
				string[] acts = UnityEngine.Object.FindObjectsOfType<EnemyAct>().Select(a => a.GetType().Name).OrderBy(n => n).ToArray();
				rows.Add(acts);
				EngineLoop.RunFor(0.5f);
				Assert.Equal("BattleScene", EngineLoop.CurrentSceneName);
				for (int i = 0; i < acts.Length; i++) enemies.DeadEnemy(i);
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName != "BattleScene"));
			}
		}

		/// <summary>Taps through the result screen to the lobby; returns the stages it showed.</summary>
		static List<string> TapThroughResult(QuestResultScene result)
		{
			var stages = new List<string>();
			System.Reflection.FieldInfo state = typeof(QuestResultScene).GetField("state", Any);
			Assert.True(TestHost.RunUntil(() => result.communication.commSequence == QuestResultScene.Communication.CommSequence.End));
			while (EngineLoop.CurrentSceneName == "QuestResultScene")
			{
				EngineLoop.RunFor(0.5f);
				if (EngineLoop.CurrentSceneName != "QuestResultScene") break;
				stages.Add(state.GetValue(result).ToString());
				result.ReceiveMessage("Tap");
				Assert.True(stages.Count < 20);
			}
			Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene" && EngineLoop.CurrentSceneRoot.GetComponent<LobbyScene>().LobbyInfo != null));
			return stages;
		}

		[Fact]
		public void TwoQuestsGiveTheResultsOfTheRowsOrderedAndTheMesetaAddsUp()
		{
			TestHost.TitleToLobby();
			try
			{
				// Daily quest 301: one row, without a battle: 10 exp, 25 meseta, and rank S (no enemy left) adds half as the area bonus.
				Assert.Empty(PlayQuest("301"));
				QuestResultScene result = EngineLoop.CurrentSceneRoot.GetComponent<QuestResultScene>();
				Assert.Equal(new[] { "QuestClear", "QuestResult", "ResultDrop", "AreaResultBonus", "Finish" }, TapThroughResult(result));
				QuestResultScene.Communication.QuestResultUiParameter first = result.communication.uiParam;
				Assert.Equal(Definition.Quest.Rank.S, first.resultRank);
				Assert.Equal((10, 25, 12), (first.addExp1, first.addMeseta1, first.addMeseta2));
				Assert.Equal((1000, 1037), (first.before_meseta, first.after_meseta));

				// Quest 102: both of its battle rows are fought, then its result (10 + 20 exp, 25 + 50 meseta) adds to the first.
				Assert.Equal(new[] { new[] { "EnemyAct_0102", "EnemyAct_0102", "EnemyAct_0103" }, new[] { "EnemyAct_0105", "EnemyAct_0105" } }, PlayQuest("102"));
				result = EngineLoop.CurrentSceneRoot.GetComponent<QuestResultScene>();
				TapThroughResult(result);
				// Each of its five enemies is sent with the seconds since it fell.
				Dictionary<string, string> form = CommTests.server.LastForms["QuestResult"];
				Assert.True(form.ContainsKey("encountUser[4]") && !form.ContainsKey("encountUser[5]"));
				QuestResultScene.Communication.QuestResultUiParameter second = result.communication.uiParam;
				Assert.Equal((30, 75, 37), (second.addExp1, second.addMeseta1, second.addMeseta2));
				Assert.Equal((1037, 1149), (second.before_meseta, second.after_meseta));
			}
			finally { Global.SeqCon.SelectQuest = null; }
		}

		[Fact]
		public void ReturningFromAPickedQuestLetsAnotherBeChosen()
		{
			TestHost.TitleToLobby();
			try
			{
				Scene counter = Counter();
				counter.ReceiveMessage("101");
				EngineLoop.Step();
				counter.ReceiveMessage("FooterReturnButton");
				EngineLoop.Step();
				counter.ReceiveMessage("201");
				EngineLoop.Step();
				counter.ReceiveMessage("SortieButton");
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "FieldScene"));
				Assert.Equal(201u, Global.SeqCon.SelectQuest.information.Summary.QuestNO);
			}
			finally { Global.SeqCon.SelectQuest = null; }
		}

		[Fact]
		public void AFailedOrderShowsItsErrorCodeAndOkGoesBackToTheLobby()
		{
			TestHost.TitleToLobby();
			CommTests.server.Force("ReceiveQuestOrder", 200, (int)CommManager.ResultID.FAILED_QUEST_RECEIVED);
			try
			{
				Scene counter = Counter();
				counter.ReceiveMessage("101");
				EngineLoop.Step();
				counter.ReceiveMessage("SortieButton");
				Assert.True(TestHost.RunUntil(() => DialogManager.Instance.CurrentDialog != null));
				Assert.Equal("FieldScene", EngineLoop.CurrentSceneName);
				Assert.Equal("エラーコード：300", DialogManager.Instance.CurrentDialog.Message);
				EngineLoop.CurrentSceneRoot.GetComponent<Scene>().ReceiveMessage(DialogManager.MsgOkButton);
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "LobbyScene"));
			}
			finally { CommTests.server.Release("ReceiveQuestOrder"); Global.SeqCon.SelectQuest = null; }
		}

		[Fact]
		public void TheDropPanelSlidesInAndTapSlidesItOutBeforeTheNextStage()
		{
			TestHost.Login("result-panels");
			GameObject root = EngineLoop.LoadSceneNow("QuestResultScene");
			QuestResultScene result = root.GetComponent<QuestResultScene>();
			// The panel's prefab, as the scene file holds it.
			GameObject prefab = new GameObject("ResultDrop");
			prefab.AddComponent<ResultDropControl>();
			Func<Transform, string, Transform> child = (parent, name) => { Transform t = new GameObject(name).transform; t.SetParent(parent); return t; };
			Transform item = child(child(child(prefab.transform, "All"), "Position"), "Item");
			child(child(item, "Reward"), "base_item_panel");
			child(item, "button");
			object drop = typeof(QuestResultScene).GetField("resultDrop", Any).GetValue(result);
			TestHost.Wire(drop, "Prefab", prefab);

			System.Reflection.FieldInfo state = typeof(QuestResultScene).GetField("state", Any);
			foreach (string stage in new[] { "QuestClear", "QuestResult" })
			{
				Assert.True(TestHost.RunUntil(() => state.GetValue(result).ToString() == stage));
				result.ReceiveMessage("Tap");
			}
			Assert.True(TestHost.RunUntil(() => state.GetValue(result).ToString() == "ResultDrop"));
			EngineLoop.RunFor(0.5f);
			Transform shown = root.transform.Find("ResultDrop(Clone)/All/Position/Item/Reward/base_item_panel");
			Assert.Equal(-362.8f, shown.localPosition.x, 2);

			result.ReceiveMessage("Tap");
			EngineLoop.Step();
			Assert.Equal("ResultDrop", state.GetValue(result).ToString());
			EngineLoop.RunFor(0.5f);
			Assert.Equal(-1374.8f, shown.localPosition.x, 2);
			Assert.Equal("Finish", state.GetValue(result).ToString());
		}
	}
}
