/*
 * Unit tests for battle-side classes, each building the objects it needs by hand instead of
 * loading a scene. Private fields are read and written by reflection through Get and Set, which
 * look up instance fields by name. Tests that create engine objects first call EngineLoop.Reset.
 * NewBalloon stands in for a balloon's prefab by filling the private label fields the balloon
 * reads.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class BattleTests
	{
		/// <summary>
		/// Reaches public and private instance fields alike; static fields are not included, so Get
		/// and Set only work on instance fields.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelt or renamed field ends the test
		/// with a NullReferenceException, not an assertion message.
		/// </summary>
		static object Get(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
		static void Set(object o, string name, object value) { o.GetType().GetField(name, Any).SetValue(o, value); }

		[Fact]
		public void PlayerAnimFillsTheThreeAttackMotionsOfEveryWeapon()
		{
			var anim = new PlayerAnim();
			anim.Initialize(new GameObject("player"));
			// One known motion name pins the naming pattern; the loop below only checks that every
			// other attack list got a first entry.
			Assert.Equal("as_he_awa_w21_s93A_att01-0", ((string[])Get(anim, "KATANA_ATTACK1"))[0]);
			foreach (FieldInfo f in typeof(PlayerAnim).GetFields(Any))
			{
				// Only string array fields with ATTACK in their name are checked, and the ones
				// starting with TALIS are left out of the rule.
				if (f.FieldType == typeof(string[]) && f.Name.Contains("ATTACK") && !f.Name.StartsWith("TALIS"))
					Assert.False(((string[])f.GetValue(anim))[0] == null, f.Name);
			}
		}

		[Fact]
		public void ChangeStateSetsTheFemaleIdlePoseOnlyWhenItIsHigher()
		{
			EngineLoop.Reset();
			var go = new GameObject("player");
			var entity = go.AddComponent<EntityPlayer>();
			var anim = new PlayerAnim();
			entity.Anime = anim;
			var weaponAnim = go.AddComponent<WeaponAnimInfo>();
			// For the fight state: male idle 3, female idle 5, weapon poses 7 and 8;
			// differentialPose is expected to hold idle, W1 and W2 in that order.
			weaponAnim.m_OverrideParams[(int)WeaponAnimInfo.eMainPoseState.eFigth] = new WeaponAnimInfo.OverrideParam { m_aIdlePoseID = 3, m_aIdlePoseIDFemale = 5, m_aIdlePoseID_W1 = 7, m_aIdlePoseID_W2 = 8 };
			entity.WeaponAnimInfo = weaponAnim;
			entity.CurPlayer.Sex = true;
			var act = new PlayerAct();
			act.Initialize(go);

			// Female, and 5 is higher than 3, so the first entry becomes 5.
			act.ChangeState(PlayerAct.State.BattleMain);
			Assert.Equal(new[] { 5, 7, 8 }, (int[])Get(anim, "differentialPose"));

			// As male, in the field state, the plain idle 3 comes back while the weapon poses stay
			// 7 and 8.
			entity.CurPlayer.Sex = false;
			act.ChangeState(PlayerAct.State.FieldMain);
			Assert.Equal(new[] { 3, 7, 8 }, (int[])Get(anim, "differentialPose"));
		}

		[Fact]
		public void BowArrowIsShownWhileItFliesAtTheWeaponScaleAndHiddenAfter()
		{
			EngineLoop.Reset();
			var arrow = new GameObject("arrow");
			var renderer = arrow.AddComponent<MeshRenderer>();
			arrow.AddComponent<WeaponInfo>().topWeaponInitialScale = 2.0f;
			var handler = new BulletBowWeaponHandler(10.0f, 20.0f, 0.5f, Definition.WeaponType.BulletBow);
			// After init the arrow is hidden until it is shot.
			handler.init(arrow);
			Assert.False(renderer.enabled);

			handler.OnFlyingStart(Vector3.zero, Quaternion.identity);
			// The position (1, 2, 3) given to Update lands on the arrow's local position, and the
			// scale becomes the WeaponInfo's 2.0 on every axis.
			handler.Update(10.0f, 10.0f, new Vector3(1, 2, 3), Quaternion.identity);
			Assert.True(renderer.enabled);
			Assert.Equal(new Vector3(1, 2, 3), arrow.transform.localPosition);
			Assert.Equal(new Vector3(2, 2, 2), arrow.transform.localScale);

			handler.OnFlyingEnd();
			Assert.False(renderer.enabled);
		}

		[Fact]
		public void ComboResetsAfterASecondWithoutAHitAndKeepsTheBest()
		{
			var combo = new PlayerBattleComboInfo();
			combo.Init();
			for (int i = 0; i < 5; i++) combo.AddComboCount();
			// Five hits and then 29 updates leave the count at 5; two more updates pass the reset
			// point and drop it to 0, while the best stays 5.
			for (int i = 0; i < 29; i++) combo.Update();
			Assert.Equal(5, (int)Get(combo, "m_ComboCount"));
			combo.Update();
			combo.Update();
			Assert.Equal(0, (int)Get(combo, "m_ComboCount"));
			Assert.Equal(5, (int)Get(combo, "m_MaxComboCount"));
		}

		[Fact]
		public void BattleDamageCountsAtMostThirtyAHit()
		{
			var challenge = new PlayerBattleChallengeInfo();
			challenge.ClearBattleDamage();
			// 50 is cut to 30 and 12 counts in full: 30 + 12 = 42.
			challenge.AddBattleDamage(50);
			challenge.AddBattleDamage(12);
			Assert.Equal(42, (int)Get(challenge, "m_BattleDamage"));
		}

		[Fact]
		public void BalloonTurnsEachMarkerIntoItsFormOnce()
		{
			TextMesh guide, explain;
			UIBalloon ui = NewBalloon(out guide, out explain);

			// The marker [1] comes back with a line break and [2] placed ahead of it, once.
			ui.SetBalloon("guide", "abc[1]def", false);
			Assert.Equal("abc\n[2][1]def", explain.text);
			// Ⅲ gets Ⅱ after it, and the unclosed "[1" is left as it stands.
			ui.SetBalloon("guide", "aⅢb[1", false);
			Assert.Equal("aⅢⅡb[1", explain.text);
		}

		[Fact]
		public void BalloonShiftsItsLabelsForItsWidthOnlyOnce()
		{
			TextMesh guide, explain;
			UIBalloon ui = NewBalloon(out guide, out explain);
			ui.balloonWidth = 2.5f;

			ui.SetBalloon("guide", "first");
			ui.SetBalloon("guide", "second");
			// Two calls at the same width still shift the guide only once, to x = -21 within three
			// decimals.
			Assert.Equal(-21f, guide.transform.localPosition.x, 3);
		}

		// A balloon with its guide and explain labels, as its prefab holds them.
		static UIBalloon NewBalloon(out TextMesh guide, out TextMesh explain)
		{
			EngineLoop.Reset();
			var ui = new GameObject("balloon").AddComponent<UIBalloon>();
			FieldInfo field = typeof(UIBalloon).GetField("balloon", Any);
			// Passing true lets Activator use the field type's non-public constructor; its
			// guideName and explain fields are then set and the object stored into the component.
			object balloon = Activator.CreateInstance(field.FieldType, true);
			guide = new GameObject("guide").AddComponent<TextMesh>();
			explain = new GameObject("explain").AddComponent<TextMesh>();
			Set(balloon, "guideName", guide);
			Set(balloon, "explain", explain);
			field.SetValue(ui, balloon);
			return ui;
		}

		/// <summary>
		/// Counts every message the scene is handed, so the test sees how many triggers the flick
		/// sent.
		/// </summary>
		class MessageScene : Scene
		{
			public int count;
			protected override void CallMessage(string message, object parameter) { count++; }
		}

		[Fact]
		public void HeldFlickSendsItsTriggerOnceAfterTheDelay()
		{
			EngineLoop.Reset();
			var scene = new GameObject("Root").AddComponent<MessageScene>();
			var flick = new GameObject("Flick").AddComponent<UIBattleFlick>();
			flick.button = new GameObject("UIBattleButton").AddComponent<UIButton>();
			flick.button.message = "UIBattleButton_Trg";
			// One frame lets the new components run before any input arrives.
			EngineLoop.Step();

			flick.OnTrg(true);
			for (int i = 0; i < 20; i++) flick.OnHold(true);
			Assert.Equal(0, scene.count);
			// The first 20 held frames after the trigger send nothing; the next 20 send exactly
			// one message.
			for (int i = 0; i < 20; i++) flick.OnHold(true);
			Assert.Equal(1, scene.count);
		}

		[Fact]
		public void PlayerManagerSwitchesToTheFriendAndBack()
		{
			EngineLoop.Reset();
			var manager = new GameObject("PlayerManager").AddComponent<PlayerManager>();
			var player = new GameObject("player").AddComponent<EntityPlayer>();
			var friend = new GameObject("friend").AddComponent<EntityPlayer>();
			Set(manager, "playerCharacter", player);
			Set(manager, "activePlayer", player);
			Set(manager, "nonPlayerCharacter", new[] { friend });

			manager.SwitchToFriend(0);
			Assert.True(manager.IsFriendActive);
			Assert.Same(friend, Get(manager, "activePlayer"));

			manager.SwitchToPC();
			Assert.False(manager.IsFriendActive);
			Assert.Same(player, Get(manager, "activePlayer"));
			// Switching back leaves the friend in its slot of nonPlayerCharacter, so only
			// activePlayer changes.
			Assert.Same(friend, ((EntityPlayer[])Get(manager, "nonPlayerCharacter"))[0]);
		}
	}
}
