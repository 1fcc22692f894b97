/*
 * Exercises effect and UI components by building bare GameObjects, driving them with
 * EngineLoop.Step or RunFor, and checking positions, visibility, child counts and callbacks. Most
 * tests begin with EngineLoop.Reset so that objects from earlier tests take no part. WithFoie
 * gives each test a manager that has loaded foie as a Technique effect, together with that
 * category's one-shot holder. MessageScene records what reaches a scene root. SetField writes
 * component fields by reflection where they are not public.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class EffectsTests
	{
		/// <summary>
		/// Keeps only the name of the last message passed to CallMessage, so the button test can
		/// see what reached the scene root.
		/// </summary>
		class MessageScene : Scene
		{
			public string last;
			protected override void CallMessage(string message, object parameter) { last = message; }
		}

		/// <summary>
		/// One-shot instances live under a child of the manager named after the category's number:
		/// "Oneshot." followed by the int value of the category.
		/// </summary>
		static Transform Oneshot(ParticleEffectManager m, int category) { return m.transform.Find("Oneshot." + category); }

		/// <summary>Runs the test on a manager that has loaded the effect "foie" (a placeholder prefab) as a technique.</summary>
		static void WithFoie(Action<ParticleEffectManager, Transform> test)
		{
			EngineLoop.Reset();
			// The empty foie.prefab under Plugin, with UNITY_RESOURCES_PATH pointing here, is what
			// "Plugin/foie" is looked up against; the finally restores the variable and deletes
			// the directory even if the test throws.
			string dir = Path.Combine(Path.GetTempPath(), "fx" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "Plugin"));
			File.WriteAllText(Path.Combine(dir, "Plugin", "foie.prefab"), "");
			Environment.SetEnvironmentVariable("UNITY_RESOURCES_PATH", dir);
			try
			{
				var m = new GameObject("PEM").AddComponent<ParticleEffectManager>();
				m.Init();
				m.LoadResource("foie", "Plugin/foie", ParticleEffectManager.Category.Technique);
				test(m, Oneshot(m, (int)ParticleEffectManager.Category.Technique));
			}
			finally { Environment.SetEnvironmentVariable("UNITY_RESOURCES_PATH", null); Directory.Delete(dir, true); }
		}

		static void Foie(ParticleEffectManager m)
		{
			m.CreateOneShot_Direct_Simple("foie", ParticleEffectManager.Category.Technique, Vector3.zero, Vector3.zero, Vector3.zero, Quaternion.identity);
		}

		[Fact]
		public void ParticleEffectManagerPlaysLoadedOneShotsAndForgetsUnloadedOrDuplicateNames()
		{
			WithFoie((m, holder) =>
			{
				// A second load of foie and a load of "none", which has no prefab file, both come
				// before any play.
				m.LoadResource("foie", "Plugin/foie", ParticleEffectManager.Category.Technique);
				m.LoadResource("none", "Plugin/none", ParticleEffectManager.Category.Technique);
				m.CreateOneShot_Direct_Simple("foie", ParticleEffectManager.Category.Technique, Vector3.up, Vector3.zero, new Vector3(5, 0, 0), Quaternion.identity);
				Assert.Equal(1, holder.childCount);
				// The instance sits under one holder child; that child's own child is at (5, 1,
				// 0), which is the third argument (5, 0, 0) plus the first, Vector3.up.
				Assert.Equal(new Vector3(5, 1, 0), holder.GetChild(0).GetChild(0).position);

				m.CreateOneShot_Direct_Simple("none", ParticleEffectManager.Category.Technique, Vector3.zero, Vector3.zero, Vector3.zero, Quaternion.identity);
				m.UnloadResource("foie", ParticleEffectManager.Category.Technique);
				Foie(m);
				// Neither the unknown name nor foie after its unload adds anything, so the count
				// stays at the first instance.
				Assert.Equal(1, holder.childCount);

				m.Kill_OneShot(ParticleEffectManager.Category.Technique);
				// Kill_OneShot's removals show only after a step.
				EngineLoop.Step();
				Assert.Equal(0, holder.childCount);
			});
		}

		[Fact]
		public void OneShotsEraseThemselvesAndKeepTheirEffectLoadedUntilThen()
		{
			WithFoie((m, holder) =>
			{
				Foie(m);
				Foie(m);
				// In use: unloading the category keeps it, so a third still plays.
				m.UnloadResource(ParticleEffectManager.Category.Technique);
				Foie(m);
				Assert.Equal(3, holder.childCount);

				// Three steps are enough for all three one-shots to erase themselves; once none is
				// in use, the category unload takes effect and foie no longer plays.
				for (int i = 0; i < 3; i++) EngineLoop.Step();
				Assert.Equal(0, holder.childCount);
				m.UnloadResource(ParticleEffectManager.Category.Technique);
				Foie(m);
				Assert.Equal(0, holder.childCount);
			});
		}

		[Fact]
		public void RegisteredEffectsFaceTheManagersBillboardCameraOnlyWhileOneIsSet()
		{
			EngineLoop.Reset();
			var m = new GameObject("PEM").AddComponent<ParticleEffectManager>();
			m.Init();
			var camera = new GameObject("Camera");
			// With the camera at (10, 0, 0) and the effect at the origin, a billboard that faces
			// the camera points along +x, so forward.x is 1.
			camera.transform.position = new Vector3(10, 0, 0);
			m.ChangeBillboardCamera(camera);
			var effect = new GameObject("effect");
			var quad = new GameObject("quad");
			quad.transform.parent = effect.transform;
			quad.AddComponent<EffectBillboard>();
			m.Regist(effect, ParticleEffectManager.Category.Technique, true);
			EngineLoop.Step();
			Assert.Equal(1f, quad.transform.forward.x, 3);
			// After the camera is cleared, a newly registered effect is left unturned and keeps
			// the default forward (0, 0, 1).
			m.ClearBillboardCamera();
			var other = new GameObject("other");
			var quad2 = new GameObject("quad2");
			quad2.transform.parent = other.transform;
			quad2.AddComponent<EffectBillboard>();
			m.Regist(other, ParticleEffectManager.Category.Technique, true);
			EngineLoop.Step();
			Assert.Equal(1f, quad2.transform.forward.z, 3);
		}

		[Fact]
		public void EntityEffectFollowsItsTargetUntilDetached()
		{
			EngineLoop.Reset();
			var entity = new GameObject("E").AddComponent<EntityEffect>();
			entity.Init();
			var effect = new GameObject("effect");
			entity.Regist(effect, new EntityEffect.RegistParameter());
			entity.SetEffectPosition(new Vector3(0, 1, 0));
			var hand = new GameObject("hand").transform;
			// Attached to the hand at (2, 3, 4), the effect lands at the hand plus its (0, 1, 0)
			// offset, which is (2, 4, 4); after Dettach, moving the hand back to zero leaves the
			// entity at (2, 3, 4).
			entity.Attach(hand);
			hand.position = new Vector3(2, 3, 4);
			EngineLoop.Step();
			Assert.Equal(new Vector3(2, 4, 4), effect.transform.position);
			entity.Dettach();
			hand.position = Vector3.zero;
			EngineLoop.Step();
			Assert.Equal(new Vector3(2, 3, 4), entity.transform.position);
		}

		[Fact]
		public void ButtonClickSendsItsNameToTheSceneOnlyWhenEnabledAndReleasedOnIt()
		{
			EngineLoop.Reset();
			var scene = new GameObject("Root").AddComponent<MessageScene>();
			var button = new GameObject("Decide").AddComponent<UICommonButton>();
			// A press released off the button sends nothing, and neither does a full click while
			// the button is inactive; only after SetEnable does a press and release on it send its
			// object's name, "Decide".
			button.OnTrg(true);
			button.OnRelease(false);
			Assert.Null(scene.last);
			button.SetButtonActive(false);
			button.OnTrg(true);
			button.OnRelease(true);
			Assert.Null(scene.last);
			button.SetEnable();
			button.OnTrg(true);
			button.OnRelease(true);
			Assert.Equal("Decide", scene.last);
		}

		[Fact]
		public void LayoutPlayOutHidesTheObjectAndCallsBackWhenTheMotionEnds()
		{
			EngineLoop.Reset();
			var go = new GameObject("Header");
			var layout = go.AddComponent<UILayout>();
			// PlayOut plays the 0.5 s motion named "Header@Out" bound to the object: at 0.3 s it
			// is still running and the object is visible, and by 0.7 s it has called back and
			// hidden the object.
			CMotion.Possession.Builder("Header@Out").Add(0.5f).bind(go);
			bool done = false;
			layout.PlayOut(() => done = true);
			EngineLoop.RunFor(0.3f);
			Assert.False(done);
			Assert.True(go.activeSelf);
			EngineLoop.RunFor(0.4f);
			Assert.True(done);
			Assert.False(go.activeSelf);
		}

		[Fact]
		public void FadeoutWaitsThenCoversTheScreenAndCallsEnded()
		{
			EngineLoop.Reset();
			var fade = new GameObject("Fade").AddComponent<FadeObject>();
			bool ended = false;
			// The two durations add up to 0.5 s: at 0.15 s the alpha is still 0, and at 0.6 s the
			// screen is fully covered and the ended callback has run.
			fade.Fadeout(Color.black, 0.3, 0.2, null, () => ended = true);
			EngineLoop.RunFor(0.15f);
			Assert.Equal(0f, fade.Alpha);
			EngineLoop.RunFor(0.45f);
			Assert.Equal(1f, fade.Alpha);
			Assert.True(ended);
		}

		static void SetField(object target, string name, object value)
		{
			// Reaches public or non-public instance fields by name; an unknown name makes GetField
			// return null, and SetValue on that null then throws.
			target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(target, value);
		}

		[Fact]
		public void ChipLevelUpFlashShowsTheNextThreeSequencesAndHidesThemAfterTheirFrames()
		{
			EngineLoop.Reset();
			var assets = new GameObject("assets");
			// The prefabs sit under an inactive parent so they stay hidden themselves, and each
			// has a ten-frame image sequence and its own material.
			assets.SetActive(false);
			var prefabs = new GameObject[4];
			for (int i = 0; i < 4; i++)
			{
				prefabs[i] = new GameObject("p" + i);
				prefabs[i].transform.parent = assets.transform;
				prefabs[i].AddComponent<MeshRenderer>().material = new Material(Shader.Find("x"));
				prefabs[i].AddComponent<ImageSequenceSingleTexture>().numberOfFrames = 10;
			}
			var chip = new GameObject("Chip").AddComponent<ChipPowerUpParticle>();
			chip.particle = prefabs;
			chip.SendMessage("InstantiateParticle");
			chip.SendMessage("LevelUpFlash");
			EngineLoop.Step();
			// A level-up flash clones the sequences after the first one: p1 to p3 appear and p0
			// does not, and after 1.55 s the clones are gone.
			Assert.Null(GameObject.Find("p0(Clone)"));
			Assert.NotNull(GameObject.Find("p1(Clone)"));
			Assert.NotNull(GameObject.Find("p3(Clone)"));
			EngineLoop.RunFor(1.55f);
			Assert.Null(GameObject.Find("p1(Clone)"));
			Assert.Null(GameObject.Find("p3(Clone)"));
		}

		[Fact]
		public void ScratchParticleLightsEachRarityContainerAndSpawnsItsParticleAtAnimationEnd()
		{
			EngineLoop.Reset();
			var scratch = new GameObject("Scratch").AddComponent<ScratchParticle>();
			scratch.particle = new[] { new GameObject("normal"), new GameObject("rare") };
			scratch.effect = new GameObject[3];
			for (int i = 0; i < 3; i++) { scratch.effect[i] = new GameObject("container" + i); scratch.effect[i].SetActive(false); }
			// Rarities 1 and 0 light container 1 and leave container 2 off; at the animation end
			// each chip's particle is spawned in list order, so rarity 1 gives "rare" as the first
			// child and rarity 0 gives "normal" as the second.
			scratch.SetChipRarity(new System.Collections.Generic.List<int> { 1, 0 });
			EngineLoop.Step();
			Assert.True(scratch.effect[1].activeSelf);
			Assert.False(scratch.effect[2].activeSelf);
			scratch.SendMessage("AnimationEnd");
			Assert.Equal("rare(Clone)", scratch.transform.GetChild(0).name);
			Assert.Equal("normal(Clone)", scratch.transform.GetChild(1).name);
		}

		[Fact]
		public void MeterDrawsTheCurrentValueAsAShareOfItsMaximum()
		{
			EngineLoop.Reset();
			var go = new GameObject("HP");
			var sprite = go.AddComponent<IrregularAtlasSprite>();
			// The sprite spans 0 to 200; a meter with a maximum of 100 at 80, minus 30, stands at
			// 50, which is half, so verts[1] is 100. Adding 80 takes it to 130, above the maximum,
			// and verts[3] stays at the full 200.
			sprite.SetVertsBetween(0, 200, 0, 200);
			var meter = go.AddComponent<UIMeter>();
			meter.StartMeter(100, 80);
			meter.RemoveCurrentMeter(30);
			EngineLoop.Step();
			Assert.Equal(100f, sprite.verts[1]);
			meter.AddCurrentMeter(80);
			EngineLoop.Step();
			Assert.Equal(200f, sprite.verts[3]);
		}

		[Fact]
		public void LineTextOpensRightAlignedLinesAndCallsBackAfterShowing()
		{
			EngineLoop.Reset();
			var line = new GameObject("Line").AddComponent<LineText>();
			var text = new GameObject("Text").AddComponent<TextMesh>();
			text.font = new Font();
			text.fontSize = 10;
			text.transform.localScale = new Vector3(0.01f, 0.01f, 1);
			SetField(line, "textMesh", text);
			bool done = false;
			// Each line is followed by a newline, and right alignment for these sizes puts the
			// text at x 2.5. By 0.4 s the window is already at full height but has not called
			// back, and by 0.8 s it has.
			line.Open(new[] { "abc", "abcdefghij" }, () => done = true, 0.5f, 0.1f);
			Assert.Equal("abc\nabcdefghij\n", text.text);
			Assert.Equal(2.5f, text.transform.position.x, 3);
			EngineLoop.RunFor(0.4f);
			Assert.False(done);
			Assert.Equal(1f, line.transform.localScale.y);
			EngineLoop.RunFor(0.4f);
			Assert.True(done);
		}

		[Fact]
		public void TouchEffectPlaysTheLightWhileOneFingerIsDown()
		{
			EngineLoop.Reset();
			var go = new GameObject("Touch");
			go.AddComponent<TouchEffect>();
			EngineLoop.Step();
			CMotion.Possession light = go.GetComponents<CMotion.Possession>()[1];
			Assert.True(light.Finished);
			// The second CMotion.Possession on the object is the light. A moving touch does not
			// start it, a beginning touch does, and another finger ending leaves it playing; only
			// finger 3 ending stops it. SetTouches with no arguments clears the input afterwards.
			Input.SetTouches(new Touch { fingerId = 3, phase = TouchPhase.Moved });
			EngineLoop.Step();
			Assert.True(light.Finished);
			Input.SetTouches(new Touch { fingerId = 3, phase = TouchPhase.Began });
			EngineLoop.Step();
			Assert.False(light.Finished);
			Input.SetTouches(new Touch { fingerId = 4, phase = TouchPhase.Ended });
			EngineLoop.Step();
			Assert.False(light.Finished);
			Input.SetTouches(new Touch { fingerId = 3, phase = TouchPhase.Ended });
			EngineLoop.Step();
			Input.SetTouches();
			Assert.True(light.Finished);
		}
	

		[Fact]
		public void BulletBowShowsTheBowInAnAttacksWindowAndTheWeaponsWhileNoneIsPlaying()
		{
			EngineLoop.Reset();
			var player = new GameObject("player").AddComponent<EntityPlayer>();
			player.characterModelObject = new GameObject("model");
			var anim = player.characterModelObject.AddComponent<Animation>();
			foreach (string clip in new[] { "attack010", "attack011", "attack012", "atkex01", "atkex02", "run" }) anim[clip].clip.length = 1;
			player.weaponL = new GameObject("wL").AddComponent<MeshRenderer>();
			player.weaponR = new GameObject("wR").AddComponent<MeshRenderer>();
			player.weaponL.material = new Material(Shader.Find("x"));
			player.weaponR.material = new Material(Shader.Find("x"));
			var node = new GameObject("bow");
			node.transform.parent = player.transform;
			var bow = node.AddComponent<EffectBulletBow>();
			var parts = new System.Collections.Generic.Dictionary<string, GameObject>();
			foreach (string name in new[] { "m_BulletBowL", "m_BulletBowR", "m_BulletBowPut", "m_HandR", "m_WeaponL", "m_WeaponR" })
			{
				parts[name] = new GameObject(name);
				SetField(bow, name, parts[name]);
			}
			// One tenth into attack010 the bow is shown and the left weapon hidden; once run plays
			// instead, the bow and its put node are hidden and the weapon is shown again.
			anim.Play("attack010");
			anim["attack010"].normalizedTime = 0.1f;
			EngineLoop.Step();
			Assert.True(parts["m_BulletBowL"].activeSelf);
			Assert.False(parts["m_WeaponL"].activeSelf);
			anim.Play("run");
			EngineLoop.Step();
			Assert.False(parts["m_BulletBowL"].activeSelf);
			Assert.False(parts["m_BulletBowPut"].activeSelf);
			Assert.True(parts["m_WeaponL"].activeSelf);
		}

		/// <summary>
		/// These subclasses only expose the vertex count of the builder's first mesh buffer, which
		/// is held in m_meshBuffer.
		/// </summary>
		class Billboards : PrimBillboardBuilder { public int Vertices { get { return m_meshBuffer[0].vertexCount; } } }
		class Billboards2D : Prim2DBillboardBuilder { public int Vertices { get { return m_meshBuffer[0].vertexCount; } } }

		[Fact]
		public void BillboardCountSetAfterMinimizeAllocatesTheMeshAgain()
		{
			var billboards = new Billboards { m_billboardCount = 3 };
			billboards.Minimize();
			billboards.m_billboardCount = 2;
			// After Minimize, setting a count of 2 rebuilds the mesh with 8 vertices, four per
			// billboard; the 2D builder does the same even when the count set is the same 3,
			// giving 12.
			Assert.Equal(8, billboards.Vertices);
			var billboards2D = new Billboards2D { m_billboardCount = 3 };
			billboards2D.Minimize();
			billboards2D.m_billboardCount = 3;
			Assert.Equal(12, billboards2D.Vertices);
		}

		[Fact]
		public void En1306TriggersPlayItsParticlesAtTheClipsNormalizedTimes()
		{
			EngineLoop.Reset();
			var enemy = new GameObject("en1306").AddComponent<EntityEnemy>();
			enemy.characterModelObject = new GameObject("model");
			var anim = enemy.characterModelObject.AddComponent<Animation>();
			foreach (string clip in new[] { "long_atk00", "blade_display", "end00" }) anim[clip].clip.length = 1;
			var node = new GameObject("fx");
			node.transform.parent = enemy.transform;
			node.transform.position = new Vector3(1, 0, 2);
			var fx = node.AddComponent<EffectEn1306>();
			fx.m_HandNodeR = new GameObject("R").transform;
			fx.m_HandNodeL = new GameObject("L").transform;
			anim.Play("long_atk00");
			// At 0.19 into long_atk00 a particle is attached to the right hand only and no slash
			// exists yet; at 0.3 the slash sits 3.5 above the node's (1, 0, 2), turned 105 degrees
			// about z; by 0.8 the hand's particle is gone.
			anim["long_atk00"].normalizedTime = 0.19f;
			EngineLoop.Step();
			Assert.Equal(1, fx.m_HandNodeR.childCount);
			Assert.Equal(0, fx.m_HandNodeL.childCount);
			Assert.Null(GameObject.Find("CommonParticleEn1306_Slash"));
			anim["long_atk00"].normalizedTime = 0.3f;
			EngineLoop.Step();
			Transform slash = GameObject.Find("CommonParticleEn1306_Slash").transform;
			Assert.Equal(new Vector3(1, 3.5f, 2), slash.position);
			Assert.Equal(105f, slash.eulerAngles.z, 3);
			anim["long_atk00"].normalizedTime = 0.8f;
			EngineLoop.Step();
			Assert.Equal(0, fx.m_HandNodeR.childCount);
			anim.Play("end00");
			anim["end00"].normalizedTime = 0.75f;
			EngineLoop.Step();
			Assert.NotNull(GameObject.Find("Bomb"));
		}
	}
}
