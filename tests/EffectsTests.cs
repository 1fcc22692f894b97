using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class EffectsTests
	{
		class MessageScene : Scene
		{
			public string last;
			protected override void CallMessage(string message, object parameter) { last = message; }
		}

		static Transform Oneshot(ParticleEffectManager m, int category) { return m.transform.Find("Oneshot." + category); }

		[Fact]
		public void ParticleEffectManagerPlaysLoadedOneShotsAndForgetsUnloadedOrDuplicateNames()
		{
			EngineLoop.Reset();
			string dir = Path.Combine(Path.GetTempPath(), "fx" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "Plugin"));
			File.WriteAllText(Path.Combine(dir, "Plugin", "foie.prefab"), "");
			Environment.SetEnvironmentVariable("UNITY_RESOURCES_PATH", dir);
			try
			{
				var m = new GameObject("PEM").AddComponent<ParticleEffectManager>();
				m.Init();
				m.LoadResource("foie", "Plugin/foie", ParticleEffectManager.Category.Technique);
				m.LoadResource("foie", "Plugin/foie", ParticleEffectManager.Category.Technique);
				m.LoadResource("none", "Plugin/none", ParticleEffectManager.Category.Technique);
				m.CreateOneShot_Direct_Simple("foie", ParticleEffectManager.Category.Technique, Vector3.up, Vector3.zero, new Vector3(5, 0, 0), Quaternion.identity);
				Transform holder = Oneshot(m, (int)ParticleEffectManager.Category.Technique);
				Assert.Equal(1, holder.childCount);
				Assert.Equal(new Vector3(5, 1, 0), holder.GetChild(0).GetChild(0).position);

				m.CreateOneShot_Direct_Simple("none", ParticleEffectManager.Category.Technique, Vector3.zero, Vector3.zero, Vector3.zero, Quaternion.identity);
				m.UnloadResource("foie", ParticleEffectManager.Category.Technique);
				m.CreateOneShot_Direct_Simple("foie", ParticleEffectManager.Category.Technique, Vector3.zero, Vector3.zero, Vector3.zero, Quaternion.identity);
				Assert.Equal(1, holder.childCount);

				m.Kill_OneShot(ParticleEffectManager.Category.Technique);
				EngineLoop.Step();
				Assert.Equal(0, holder.childCount);
			}
			finally { Environment.SetEnvironmentVariable("UNITY_RESOURCES_PATH", null); Directory.Delete(dir, true); }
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
			fade.Fadeout(Color.black, 0.3, 0.2, null, () => ended = true);
			EngineLoop.RunFor(0.15f);
			Assert.Equal(0f, fade.Alpha);
			EngineLoop.RunFor(0.45f);
			Assert.Equal(1f, fade.Alpha);
			Assert.True(ended);
		}
	}
}
