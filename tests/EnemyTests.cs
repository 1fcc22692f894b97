/*
 * Tests enemy management and the parts that drive an enemy: the manager's ordered list of alive
 * create indices, encounter creation, inactivation and stopping, animation playback with speed
 * rates and timed events, the state flow, grouped sound effects, and shells fired from magazines.
 * Most tests reset the engine loop first and build GameObjects directly. The alive list is private
 * and is read by reflection.
 */
using System.Collections.Generic;
using System.Reflection;
using EnemyUtility;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class EnemyTests
	{
		/// <summary>
		/// Makes a bare enemy with the 0101 act and the given CreateIndex. The alive-order test
		/// makes them in the order 2, 0, 1.
		/// </summary>
		static EnemyAct MakeEnemy(int createIndex)
		{
			GameObject go = new GameObject("Enemy" + createIndex);
			EnemyAct act = go.AddComponent<EnemyAct_0101>();
			act.enemyParam.CreateIndex = createIndex;
			return act;
		}

		static List<int> AliveOrder(EnemyManager manager)
		{
			// This is the manager's private list of CreateIndex values in alive order, returned as
			// the same list object.
			FieldInfo field = typeof(EnemyManager).GetField("aliveEnemyIndexSaveList", BindingFlags.NonPublic | BindingFlags.Instance);
			return (List<int>)field.GetValue(manager);
		}

		[Fact]
		public void AliveOrderDropsTheDeadAndTakesTheRevivedBackInPlace()
		{
			EngineLoop.Reset();
			MakeEnemy(2);
			MakeEnemy(0);
			MakeEnemy(1);
			EnemyManager manager = new GameObject("EnemyManager").AddComponent<EnemyManager>();
			// Reset picks up the three enemies already present, and the list comes out as 0, 1, 2
			// even though they were made as 2, 0, 1.
			manager.Reset();
			Assert.Equal(new[] { 0, 1, 2 }, AliveOrder(manager));

			manager.DeadEnemy(1);
			Assert.Equal(new[] { 0, 2 }, AliveOrder(manager));
			// The revived enemy 1 goes back between 0 and 2, not at the end.
			manager.AliveEnemy(1);
			Assert.Equal(new[] { 0, 1, 2 }, AliveOrder(manager));
		}

		[Fact]
		public void EncounterEnemiesAreCreatedWithTheirActionsAndDrivenByTheFrameLoop()
		{
			EngineLoop.Reset();
			Parameter.Enemy.Encount encount = new Parameter.Enemy.Encount();
			encount.InformationList = new List<Parameter.Enemy.Information>
			{
				new Parameter.Enemy.Information { EnemyIDOrigin = 1304 },
				new Parameter.Enemy.Information { EnemyIDOrigin = 101 },
			};
			EnemyManager manager = new GameObject("EnemyManager").AddComponent<EnemyManager>();
			// Encounter entries become enemies in list order: CreateIndex 0 gets the 1304 act and
			// CreateIndex 1 gets the 0101 act, matching EnemyIDOrigin 1304 and 101.
			manager.CreateEnemies(encount);
			// One loop step runs before the search, after which both enemies exist.
			EngineLoop.Step();

			EntityEnemy[] enemies = Object.FindObjectsOfType<EntityEnemy>();
			Assert.Equal(2, enemies.Length);
			Assert.Contains(enemies, e => e.Act is EnemyAct_1304 && e.Act.enemyParam.CreateIndex == 0);
			Assert.Contains(enemies, e => e.Act is EnemyAct_0101 && e.Act.enemyParam.CreateIndex == 1);
			Assert.Equal(new[] { 0, 1 }, AliveOrder(manager));
			manager.DeadEnemy(0);
			Assert.Equal(new[] { 1 }, AliveOrder(manager));
		}

		[Fact]
		public void FinalRoundInactivatesOnlyTheEncounterEnemyAndStopReachesAll()
		{
			EngineLoop.Reset();
			EnemyAct first = MakeEnemy(0);
			EnemyAct second = MakeEnemy(1);
			EnemyAct counter = MakeEnemy(2);
			counter.enemyParam.DataTable.info.forceCounterAttack = true;
			EnemyManager manager = new GameObject("EnemyManager").AddComponent<EnemyManager>();
			manager.Reset();
			// Replaces the static enemies table for the whole process, not only for this test.
			EnemiesTable.EnemiesTable.gEnemiesTable = new List<EnemiesTable.EnemiesTable>
			{
				new EnemiesTable.EnemiesTable(101, 2),
				new EnemiesTable.EnemiesTable(102, 1),
			};
			StageManager.GetInstance().SetEncounterEnemyId(1);

			// With encounter enemy id 1 set, only second (CreateIndex 1) becomes inactive. first
			// stays active, and so does counter, which forces counter attacks.
			manager.SetInactiveAll();
			Assert.False(first.IsInactive);
			Assert.True(second.IsInactive);
			Assert.False(counter.IsInactive);

			// Stopping reaches every enemy, including those left active.
			manager.SetStopAll(true);
			Assert.True(first.isStop && second.isStop && counter.isStop);
		}

		[Fact]
		public void RequestedAnimationPlaysAtItsSpeedAndFiresItsEvents()
		{
			EngineLoop.Reset();
			GameObject go = new GameObject("Enemy");
			Animation animation = go.AddComponent<Animation>();
			animation["idle"].clip.length = 2f;
			GameObject diff = new GameObject("Differential");
			diff.transform.parent = go.transform;
			diff.AddComponent<DifferentialAnimHandler>();
			// A static debug multiplier. It is put back to 1 at the end of the test.
			GlobalSettingsGame.DebugParam.enemyChangeAnimSpeedValue = 2f;

			EnemyAnime anime = new EnemyAnime();
			anime.Init(go);
			anime.RegistAnimation("idle", 1.5f, WrapMode.Loop);
			anime.RegistAnimation("walk", 1f, WrapMode.Once);
			anime.SetIndividualAnimSpeedRate(0, 0.5f);
			int events = 0, oneShots = 0;
			// The table event fires at ratio 0.5 and is not a one-shot. The one-shot event for
			// animation 0 fires at ratio 0.25.
			anime.AnimationEventTable.Add(new EnemyAnime.AnimationEvent(0.5f, () => ++events, false));
			anime.RegistOneShotEvent(0, 0.25f, false, () => ++oneShots);

			anime.ReqAnim(0);
			AnimationState idle = animation["idle"];
			Assert.True(idle.enabled);
			Assert.False(animation["walk"].enabled);
			Assert.Equal(WrapMode.Loop, idle.wrapMode);
			// ReqAnim sets the speed to the registered 1.5 times the individual rate 0.5, which
			// gives 0.75, before the debug multiplier applies.
			Assert.Equal(0.75f, idle.speed, 3);

			// With the 2 s clip, the one-shot falls at 0.5 s and the table event at 1 s, so time
			// 0.6 s has passed only the one-shot.
			idle.time = 0.6f;
			anime.Update();
			// After Update the debug value 2 has been applied: 0.75 × 2 = 1.5.
			Assert.Equal(1.5f, idle.speed, 3);
			Assert.Equal(1, oneShots);
			Assert.Equal(0, events);
			idle.time = 1.2f;
			anime.Update();
			Assert.Equal(1, events);
			// At 1.2 s both points are behind, and the one-shot has not fired a second time.
			Assert.Equal(1, oneShots);
			GlobalSettingsGame.DebugParam.enemyChangeAnimSpeedValue = 1f;
		}

		[Fact]
		public void FlowRunsEachStateBeginActiveEndAndEndsWithoutANextState()
		{
			List<string> log = new List<string>();
			int activeFrames = 0;
			// Flow 0 is never selected, so its "unused" callbacks must not run. Flow 1 has two
			// states, ids 7 and 8, and the first carries an attack with index 3.
			FlowSetting[][] settings = new FlowSetting[][]
			{
				new FlowSetting[] { new FlowSetting(9, () => log.Add("unused"), () => true, () => log.Add("unused"), null) },
				new FlowSetting[]
				{
					new FlowSetting(7, () => log.Add("begin0"), () => ++activeFrames >= 2, () => log.Add("end0"), new AttackSetting(3, EnemyAct.DamageReaction.None)),
					new FlowSetting(8, () => log.Add("begin1"), () => true, () => log.Add("end1"), null),
				},
			};
			Flow flow = new Flow(settings);
			List<int> asked = new List<int>();
			flow.RegistProcess_Common(null, null, id => log.Add("action" + id), idx => log.Add("attack" + idx), () => log.Add("cancel"), () => log.Add("finish"));
			flow.RegistProcess_Individual(id => { asked.Add(id); return 1; }, id => 0, () => { });

			// No flow has been set yet, and ChangeState logs nothing.
			flow.ChangeState(0);
			Assert.Empty(log);
			flow.SetFlow(1);
			// Entering state 0 runs the action for id 7, then the attack for index 3, then begin0,
			// and leaves the sequence Active.
			flow.ChangeState(0);
			Assert.Equal(new[] { "action7", "attack3", "begin0" }, log);
			Assert.Equal(StateProgress.Sequence.Active, flow.State.CurrentSequence);
			// The active callback returns true only from its second call on, so end0 is missing
			// after the first UpdateState and logged exactly once after the third.
			flow.UpdateState();
			Assert.DoesNotContain("end0", log);
			flow.UpdateState();
			flow.UpdateState();
			Assert.Single(log.FindAll(s => s == "end0"));

			// The next state comes from the flow's begin state, asked by the flow's number.
			flow.NextState();
			// The individual callback's return value, 1, becomes CurrentState.
			Assert.Equal(new[] { 1 }, asked);
			Assert.Equal(1, flow.State.CurrentState);
			flow.UpdateState();
			Assert.Equal("end1", log[log.Count - 1]);
			Assert.DoesNotContain("unused", log);

			// Setting the sequence back to Begin on the last state makes the next UpdateState
			// finish the flow and stop it.
			flow.State.CurrentSequence = StateProgress.Sequence.Begin;
			flow.UpdateState();
			Assert.Contains("finish", log);
			Assert.False(flow.IsFlowExec);
		}

		/// <summary>
		/// Registers two sounds under group 3 and one under group 5. InitHandles is called after
		/// all of the registrations.
		/// </summary>
		class TestSE : EnemySE
		{
			protected override void Init()
			{
				RegistSound("se_roar_a", 3);
				RegistSound("se_roar_b", 3);
				RegistSound("se_step", 5);
				InitHandles();
			}
		}

		/// <summary>
		/// Each sound is a GameObject with a clip and an SndPlayer, named the same as the sounds
		/// TestSE registers.
		/// </summary>
		static AudioSource MakeSound(string name)
		{
			GameObject go = new GameObject(name);
			AudioSource source = go.AddComponent<AudioSource>();
			source.clip = new AudioClip();
			go.AddComponent<SndPlayer>();
			return source;
		}

		[Fact]
		public void PlayingAnSEGroupPlaysEachRegisteredSoundOfIt()
		{
			EngineLoop.Reset();
			AudioSource roarA = MakeSound("se_roar_a"), roarB = MakeSound("se_roar_b"), step = MakeSound("se_step");
			EnemySE se = new TestSE();
			se.Init(new GameObject("Enemy"));

			// Playing group 3 starts both roar sources and leaves step silent, as seen after one
			// loop step.
			se.PlaySE(3);
			EngineLoop.Step();
			Assert.True(roarA.isPlaying && roarB.isPlaying);
			Assert.False(step.isPlaying);
			se.StopSE(3);
			EngineLoop.Step();
			Assert.False(roarA.isPlaying || roarB.isPlaying);
		}

		class TestShell : Shell
		{
			public int hits;
			/// <summary>
			/// Auto hit is off, and collisions are allowed between the time ratios 0.05 and 0.15.
			/// </summary>
			public TestShell() : base(0f, 0, null, null)
			{
				AutoHit = AutoHitMode.None;
				beginCollisionTimeRatio = 0.05f;
				endCollisionTimeRatio = 0.15f;
			}
			public override void Hit() { ++hits; }
		}

		[Fact]
		public void FiredShellsHitInsideTheirCollisionWindow()
		{
			EngineLoop.Reset();
			MagazineManager manager = new MagazineManager();
			manager.Init("shells");
			manager.RegistMagazine("sonic");
			Magazine magazine = manager.magazine[0];
			TestShell first = new TestShell(), second = new TestShell();
			magazine.RegistShell(first);
			magazine.RegistShell(second);
			Transform target = new GameObject("Player").transform;

			// An update before any Fire produces no hit.
			manager.Update(0.1f);
			Assert.Equal(0, first.hits);
			// Fire with index 0 launches first. Two 0.1 s updates later it has hit once, and
			// second has not hit.
			magazine.Fire(target, 0);
			manager.Update(0.1f);
			manager.Update(0.1f);
			Assert.Equal(1, first.hits);
			Assert.Equal(0, second.hits);

			// Fire without an index launches second, which hits within one update.
			magazine.Fire(target);
			manager.Update(0.1f);
			Assert.Equal(1, second.hits);
			// Exit leaves the magazine's shell list empty.
			manager.Exit();
			Assert.Empty(magazine.shell);
		}
	}
}
