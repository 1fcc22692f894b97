using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class TutorialTests
	{
		/// <summary>
		/// A fresh folder per test keeps flags saved by other tests out.
		/// </summary>
		static void UsePersistentFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "talreria-tutorial-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dir);
		}

		/// <summary>A player with three steps: a two-page balloon, a short sleep and a guide on a button.</summary>
		class ThreeStepPlayer : GlobalTutorial.Player
		{
			public int finished;
			public bool applies = true;
			protected override void Setup()
			{
				AddItem(new GlobalTutorial.PlayItemSelafyBalloon(new[] { "a", "b" }));
				AddItem(new GlobalTutorial.PlayItemSleep(3));
				AddItem(new GlobalTutorial.PlayItemGuide(new[] { "tap" }, UITutorialGuideWindow.PositionType.Center, "UIQuestButton"));
			}
			protected override bool isTutorial() { return applies; }
			protected override void finishTutorial() { finished++; }
		}

		/// <summary>A player showing two tutorial pages.</summary>
		class PagesPlayer : GlobalTutorial.Player
		{
			protected override void Setup()
			{
				AddItem(new GlobalTutorial.PlayItemNormal(new[] { new DialogManager.TutorialPictureIndex("p1"), new DialogManager.TutorialPictureIndex("p2") }));
			}
			protected override bool isTutorial() { return true; }
			protected override void finishTutorial() { }
		}

		class PausingPlayer : GlobalTutorial.Player
		{
			protected override void Setup() { AddItem(new GlobalTutorial.PlayItemPause()); }
			protected override bool isTutorial() { return true; }
			protected override void finishTutorial() { }
		}

		[Fact]
		public void PausedPlayerWaitsForResume()
		{
			int ended = 0;
			GlobalTutorial.PlayerList list = new GlobalTutorial.PlayerList();
			list.RegistPlayer(new PausingPlayer(), () => ended++);
			// Without Resume, any number of updates leaves the player paused.
			for (int i = 0; i < 10; i++) list.Update();
			Assert.Equal(0, ended);
			list.Resume();
			for (int i = 0; i < 3; i++) list.Update();
			Assert.Equal(1, ended);
		}

		[Fact]
		public void FlagsSavedForACharacterLoadBackSet()
		{
			UsePersistentFolder();
			GlobalTutorial tutorial = new GlobalTutorial();
			tutorial.LoadFlagIfExist(5);
			tutorial.SetFlag(GlobalTutorial.FlagValue.SF9);

			// Stored under the Open category's key plus SF9's place in FlagSF (26), not FlagValue's (13).
			SaveData.UserData user = new SaveData.UserData();
			user.Setup((int)SaveData.AccountData.Current.PlayerID, 5);
			user.Load();
			Assert.True(user.storage.Tutorial[Array.IndexOf(user.storage.TutorialKey, (ushort)53026)]);

			GlobalTutorial loaded = new GlobalTutorial();
			// Character 5 has a saved file; character 6 has none and loads with no flags.
			loaded.LoadFlagIfEmpty(5);
			Assert.True(loaded.IsFlag(GlobalTutorial.FlagValue.SF9));
			Assert.False(loaded.IsFlag(GlobalTutorial.FlagValue.SF1));
			GlobalTutorial other = new GlobalTutorial();
			other.LoadFlagIfEmpty(6);
			Assert.False(other.IsFlag(GlobalTutorial.FlagValue.SF9));
		}

		[Fact]
		public void RegisteredPlayerRunsItsStepsAndEndsOnce()
		{
			EngineLoop.Reset();
			ThreeStepPlayer player = new ThreeStepPlayer();
			int ended = 0;
			GlobalTutorial.PlayerList list = new GlobalTutorial.PlayerList();
			list.RegistPlayer(player, () => ended++);

			// One balloon click per page: two clicks close the two-page balloon.
			list.Update();
			Assert.IsType<DialogManager.TutorialSelafyBalloon>(DialogManager.Instance.CurrentDialog);
			GlobalTutorial.PassMessage(DialogManager.MsgSelafyBalClick, null);
			list.Update();
			Assert.NotNull(DialogManager.Instance.CurrentDialog);
			GlobalTutorial.PassMessage(DialogManager.MsgSelafyBalClick, null);
			list.Update();
			Assert.Null(DialogManager.Instance.CurrentDialog);

			// Five updates cover the three-step sleep.
			for (int i = 0; i < 5; i++) list.Update();
			Assert.IsType<DialogManager.TutorialGuide>(DialogManager.Instance.CurrentDialog);
			// While the guide is up, only its target button's message passes; after the end, any
			// message passes.
			Assert.False(GlobalTutorial.PassMessage("UIMenuButton", null));
			Assert.True(GlobalTutorial.PassMessage("UIQuestButton", null));
			for (int i = 0; i < 5; i++) list.Update();

			Assert.Null(DialogManager.Instance.CurrentDialog);
			Assert.Equal(1, player.finished);
			Assert.Equal(1, ended);
			Assert.True(GlobalTutorial.PassMessage("UIMenuButton", null));
		}

		[Fact]
		public void PlayerSetsItsFlagWhenItEndsAndOneThatDoesNotApplyShowsNothing()
		{
			UsePersistentFolder();
			EngineLoop.Reset();
			GlobalTutorial.Current = new GlobalTutorial();
			GlobalTutorial.Current.LoadFlagIfExist(1);
			GlobalTutorial.PlayerList list = new GlobalTutorial.PlayerList();
			list.RegistPlayer(new TutorialPlayer.PlayerES01());
			// PlayerES01 runs and ends within one update and sets ES1.
			list.Update();
			Assert.True(GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES1));

			ThreeStepPlayer skipped = new ThreeStepPlayer { applies = false };
			int ended = 0;
			list.RegistPlayer(skipped, () => ended++);
			// A player that does not apply shows nothing and calls the end callback, but not
			// finishTutorial.
			list.Update();
			Assert.Null(DialogManager.Instance.CurrentDialog);
			Assert.Equal(1, ended);
			Assert.Equal(0, skipped.finished);
		}

		[Fact]
		public void TutorialPagesOpenWithNextAndCloseAndTurnUntilTheLast()
		{
			EngineLoop.Reset();
			GlobalTutorial.PlayerList list = new GlobalTutorial.PlayerList();
			int ended = 0;
			list.RegistPlayer(new PagesPlayer(), () => ended++);
			list.Update();
			DialogManager.Tutorial pages = Assert.IsType<DialogManager.Tutorial>(DialogManager.Instance.CurrentDialog);
			Assert.Equal(DialogManager.ButtonID.Tutorial, pages.ButtonID);
			// The tutorial button turns a page; MsgTutorialLast closes on the last one.
			GlobalTutorial.PassMessage(DialogManager.MsgTutorialButton, null);
			list.Update();
			Assert.Equal(1, pages.Current);
			GlobalTutorial.PassMessage(DialogManager.MsgTutorialLast, null);
			for (int i = 0; i < 3; i++) list.Update();
			Assert.Null(DialogManager.Instance.CurrentDialog);
			Assert.Equal(1, ended);
		}

		[Fact]
		public void TutorialQuestCounterLoadsTheCharactersFlagsAndListsTheQuests()
		{
			UsePersistentFolder();
			TestHost.Login("tutorial-quest");
			GlobalTutorial saved = new GlobalTutorial();
			saved.LoadFlagIfExist((int)LobbyScene.CharaNO);
			saved.SetFlag(GlobalTutorial.FlagValue.ES1);
			// Current is replaced by an empty instance, so ES1 must come from the scene loading
			// the saved flags.
			GlobalTutorial.Current = new GlobalTutorial();

			EngineLoop.LoadSceneNow("TutorialLobbyQuestScene");
			TutorialLobbyQuestScene counter = EngineLoop.CurrentSceneRoot.GetComponent<TutorialLobbyQuestScene>();
			Assert.True(TestHost.RunUntil(() => counter.questSelect.convIndexTable != null));
			Assert.True(GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES1));
		}


	}
}
