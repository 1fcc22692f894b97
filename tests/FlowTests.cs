using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	// The quest flow: counter -> field -> battle -> result, against the game server stand-in.
	public class FlowTests
	{
		const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;


		[Fact]
		public void TheCounterDepartsToTheFieldWhoseOrderedQuestsEnemiesAreFoughtThenTheResultFollows()
		{
			EngineLoop.Reset();
			var loaded = new List<string>();
			Action<string> onLoad = loaded.Add;
			EngineLoop.SceneLoaded += onLoad;
			try
			{
				Scene counter = EngineLoop.LoadSceneNow("LobbyQuestScene").GetComponent<Scene>();
				// The quest list arrives, then the area select opens.
				Assert.True(TestHost.RunUntil(() => typeof(LobbyQuestScene).GetField("questCounterInfo", Any).GetValue(counter) != null));
				EngineLoop.Step();
				counter.ReceiveMessage("102");
				EngineLoop.Step();
				counter.ReceiveMessage("SortieButton");
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "BattleScene"));
				Assert.Equal(new[] { "LobbyQuestScene", "FieldScene", "BattleScene" }, loaded);

				// The battle's enemies are those of the ordered quest's battle row (the stand-in: two of class 102, one 103).
				Assert.True(TestHost.RunUntil(() => UnityEngine.Object.FindObjectOfType<EnemyManager>() != null));
				EnemyManager enemies = UnityEngine.Object.FindObjectOfType<EnemyManager>();
				string[] acts = UnityEngine.Object.FindObjectsOfType<EnemyAct>().Select(a => a.GetType().Name).OrderBy(n => n).ToArray();
				Assert.Equal(new[] { "EnemyAct_0102", "EnemyAct_0102", "EnemyAct_0103" }, acts);
				Assert.Equal(0, StageManager.GetInstance().GetEncounterEnemyId());

				// Every enemy dies: the battle ends and the result scene follows.
				EngineLoop.RunFor(1f);
				Assert.Equal("BattleScene", EngineLoop.CurrentSceneName);
				for (int i = 0; i < acts.Length; i++) enemies.DeadEnemy(i);
				Assert.True(TestHost.RunUntil(() => EngineLoop.CurrentSceneName == "QuestResultScene"));
			}
			finally { EngineLoop.SceneLoaded -= onLoad; Global.SeqCon.SelectQuest = null; }
		}
	}
}
