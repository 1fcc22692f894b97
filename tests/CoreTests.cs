/*
 * Runs the engine loop from a reset through the boot scene and checks that the title scene is
 * requested only after about three seconds have passed.
 */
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
			// The handler is removed in the finally block because the event is static and outlives
			// this test.
			EngineLoop.SceneRequested += onRequest;
			try
			{
				EngineLoop.LoadSceneNow("BootScene");
				EngineLoop.RunFor(2.5f);
				Assert.Null(requested);
				EngineLoop.RunFor(1f);
				Assert.Equal("TitleScene", requested);
				// requestedAt holds Time.time from inside the handler, so it records when the
				// request was raised, not when the loop stopped.
				Assert.InRange(requestedAt, 3f, 3.3f);
			}
			finally { EngineLoop.SceneRequested -= onRequest; }
		}
	}
}
