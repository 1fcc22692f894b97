using System.Collections;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class CoreTests
	{
		[Fact]
		public void BootStepsThroughItsStatesAndRequestsTheTitleAfterThreeSeconds()
		{
			EngineLoop.Reset();
			string requested = null;
			float requestedAt = 0f;
			System.Action<string> onRequest = name => { requested = name; requestedAt = Time.time; };
			EngineLoop.SceneRequested += onRequest;
			try
			{
				EngineLoop.LoadSceneNow("BootScene");
				EngineLoop.RunFor(2.5f);
				Assert.Null(requested);
				EngineLoop.RunFor(1f);
				Assert.Equal("TitleScene", requested);
				Assert.InRange(requestedAt, 3f, 3.3f);
			}
			finally { EngineLoop.SceneRequested -= onRequest; }
		}

		class Waiter : MonoBehaviour
		{
			public float resumedAt = -1f;
			public IEnumerator Wait(float seconds)
			{
				yield return new WaitForSeconds(seconds);
				yield return Nested();
			}
			IEnumerator Nested()
			{
				yield return null;
				resumedAt = Time.time;
			}
		}

		[Fact]
		public void CoroutineResumesAfterItsWaitAndRunsANestedRoutine()
		{
			EngineLoop.Reset();
			Waiter w = new GameObject("waiter").AddComponent<Waiter>();
			w.StartCoroutine(w.Wait(1f));
			EngineLoop.RunFor(0.9f);
			Assert.Equal(-1f, w.resumedAt);
			EngineLoop.RunFor(0.3f);
			Assert.InRange(w.resumedAt, 1f, 1.1f);
		}
	}
}
