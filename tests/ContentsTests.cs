/*
 * Checks that serialized contents are built into ContentsDatabase by category and come back intact
 * after a round trip through the on-disk cache, and that ResourceDownloader calls back the
 * expected number of times for batch and single orders. Proto and Info wrap each table as a
 * protobuf buffer inside an information record keyed by category and format number. ServeBundles
 * starts an HTTP listener on a free loopback port, points ResourceFormula.RootUri at it and
 * records every requested path. Its optional gate holds the replies back, so a test can look at
 * the state before bundles arrive. The download tests reset EngineLoop and then step it by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	// Contents into ContentsDatabase and its cache, resource downloads.
	public class ContentsTests
	{
		/// <summary>
		/// Serializes any protobuf contract object with the default runtime model, so each table
		/// enters the contents format as an opaque byte buffer.
		/// </summary>
		static byte[] Proto(object value)
		{
			var ms = new MemoryStream();
			ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(ms, value);
			return ms.ToArray();
		}

		static ContentsSerializer.Contents.Information Info(ContentsDatabase.Category category, ContentsDatabase.FormatID format, object table)
		{
			return new ContentsSerializer.Contents.Information { AssignID = (int)category, FormatID = (int)format, Buffers = Proto(table) };
		}

		[Fact]
		public void ContentsAreConstructedByCategoryAndFoundAfterACacheReload()
		{
			// A fresh temp directory for the persistent data path keeps the cache written below
			// apart from every other run.
			Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "contents-tests-" + Guid.NewGuid().ToString("N")));
			var format = new ContentsSerializer.Contents.Format
			{
				Version = "v7",
				Information = new[]
				{
					Info(ContentsDatabase.Category.Enemy, ContentsDatabase.FormatID.Enemy, new ContentsSerializer.Enemy.Format { Information = new[] { new ContentsSerializer.Enemy.Information { Number = 3, Filename = "enemy003" } } }),
					Info(ContentsDatabase.Category.MasteryClassLevel, ContentsDatabase.FormatID.MasteryClassLevel, new ContentsSerializer.MasteryClassLevel.Format { DefaultAttenuationRate = 0.5f, AppropriateClassBonus = 1.2f }),
				},
			};

			ContentsDatabase.ConstructCommContents(format);
			ContentsDatabase.CacheContents(format);
			// Both categories are destroyed after caching, so the values checked further down can
			// only come from reloading the cache and not from the first construction.
			ContentsDatabase.DestructContents(ContentsDatabase.Category.Enemy);
			ContentsDatabase.DestructContents(ContentsDatabase.Category.MasteryClassLevel);
			Assert.False(ContentsDatabase.ContentsArray.ContainsKey((int)ContentsDatabase.Category.Enemy));

			// Clearing the version shows that LoadCache reads "v7" back from disk rather than an
			// old value being left in place.
			ContentsDatabase.ContentsVersion = null;
			ContentsDatabase.LoadCache();
			Assert.Equal("v7", ContentsDatabase.ContentsVersion);
			ContentsDatabase.ConstructCacheContents();
			var enemy = Assert.IsType<ContentsSerializer.Enemy.Format>(ContentsDatabase.ContentsArray[(int)ContentsDatabase.Category.Enemy]);
			Assert.Equal("enemy003", enemy.Information[0].Filename);
			float rate, bonus;
			// Both floats come back as stored: a rate of 0.5 and a bonus of 1.2.
			ContentsDatabase.GetMasteryClassLevel(out rate, out bonus);
			Assert.Equal(0.5f, rate);
			Assert.Equal(1.2f, bonus);
		}

		// A loopback server answering every bundle path with its own name, once the gate (if any) is open; it counts the requests.
		static HttpListener ServeBundles(List<string> served, System.Threading.ManualResetEventSlim gate = null)
		{
			// Binding to port 0 lets the OS choose a free port; the probe is stopped right away so
			// that the HttpListener can take that port.
			var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			ResourceFormula.RootUri = "http://127.0.0.1:" + port + "/";
			System.Threading.Tasks.Task.Run(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext context;
					// Disposing the listener at the end of a test makes GetContext throw, which
					// ends this loop and its task.
					try { context = listener.GetContext(); } catch (Exception) { return; }
					// The path is recorded before the gate is waited on, so held requests are
					// already counted; the lock guards the list shared with the test thread.
					lock (served) served.Add(context.Request.Url.AbsolutePath);
					if (gate != null) gate.Wait();
					byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath);
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			});
			return listener;
		}

		[Fact]
		public void ABatchDownloadEndsOnceAndEveryItemArrives()
		{
			EngineLoop.Reset();
			var served = new List<string>();
			using (var listener = ServeBundles(served))
			{
				var downloader = new GameObject("ResourceDownloader").AddComponent<ResourceDownloader>();
				var batch = new List<ResourceDownloader.DLInfoList>
				{
					new ResourceDownloader.DLInfoList { type = ResourceDownloader.DLType.Enemy, list = new List<ResourceDownloader.DLInfo>
					{
						new ResourceDownloader.DLInfo_Enemy { _enemyAssignID = 3 },
						new ResourceDownloader.DLInfo_Enemy { _enemyAssignID = 4 },
					} },
					new ResourceDownloader.DLInfoList { type = ResourceDownloader.DLType.BGM, list = new List<ResourceDownloader.DLInfo>
					{
						new ResourceDownloader.DLInfo_BGM { _filename = "lobby" },
					} },
				};
				int ends = 0, steps = 0;
				downloader.Download_Batch(batch, () => ends++, info => steps++);
				var clock = System.Diagnostics.Stopwatch.StartNew();
				// Steps until six callbacks have come and at least half a second has passed,
				// capped at ten seconds; the extra time gives a second end call or a surplus
				// callback the chance to show up.
				while (clock.Elapsed.TotalSeconds < 10 && (steps < 6 || clock.Elapsed.TotalSeconds < 0.5))
				{
					EngineLoop.Step();
					System.Threading.Thread.Sleep(5);
				}
				// The end comes once, after every callback (catalog and bundle each call back).
				Assert.Equal(1, ends);
				Assert.Equal(6, steps);
				// Three items, two enemies and one BGM, give six steps but only three requests at
				// the server.
				Assert.Equal(3, served.Count);
			}
		}

		[Fact]
		public void ASingleOrderLoadsEachOfItsItemsOnce()
		{
			EngineLoop.Reset();
			var served = new List<string>();
			using (var listener = ServeBundles(served))
			{
				var downloader = new GameObject("ResourceDownloader").AddComponent<ResourceDownloader>();
				int steps = 0;
				downloader.Download_Enemy(new ResourceDownloader.DLInfoList { type = ResourceDownloader.DLType.Enemy, list = new List<ResourceDownloader.DLInfo>
				{
					new ResourceDownloader.DLInfo_Enemy { _enemyAssignID = 5 },
					new ResourceDownloader.DLInfo_Enemy { _enemyAssignID = 6 },
				} }, null, info => steps++);
				// Both orders are started without waiting, with no end callback, and they share
				// one step counter.
				downloader.Download_PlayerTextureCostume(new ResourceDownloader.DLInfoList { type = ResourceDownloader.DLType.PlayerTextureCostume, list = new List<ResourceDownloader.DLInfo>
				{
					new ResourceDownloader.DLInfo_PlayerTextureCostume { _rootPath = "a" },
					new ResourceDownloader.DLInfo_PlayerTextureCostume { _rootPath = "b" },
				} }, null, info => steps++);
				Assert.True(TestHost.RunUntil(() => steps >= 8, 10));
				// Four items, each calling back for its catalog and its bundle, and no more after half a second.
				TestHost.RunUntil(() => false, 0.5);
				Assert.Equal(8, steps);
			}
		}

		[Fact]
		public void ABatchEndsOnlyAfterItsOwnBundlesArriveWhileASingleOrderRunsBesideIt()
		{
			EngineLoop.Reset();
			var gate = new System.Threading.ManualResetEventSlim(false);
			using (var listener = ServeBundles(new List<string>(), gate))
			{
				var downloader = new GameObject("ResourceDownloader").AddComponent<ResourceDownloader>();
				downloader.RefreshResources();
				Func<uint, uint, ResourceDownloader.DLInfoList> enemies = (a, b) => new ResourceDownloader.DLInfoList { type = ResourceDownloader.DLType.Enemy, list = new List<ResourceDownloader.DLInfo>
				{
					new ResourceDownloader.DLInfo_Enemy { _enemyAssignID = a },
					new ResourceDownloader.DLInfo_Enemy { _enemyAssignID = b },
				} };
				int ends = 0, steps = 0;
				downloader.Download_Batch(new List<ResourceDownloader.DLInfoList> { enemies(7, 8) }, () => ends++, info => steps++);
				// The single order for 9 and 10 runs beside the batch with no callbacks, using the
				// same server and gate.
				downloader.Download_Enemy(enemies(9, 10), null);
				// The finally opens the gate even when the assertion fails, so the server thread
				// is not left blocked and the listener can be disposed.
				try
				{
					// The bundles are held back: only the catalogs have called back.
					for (int i = 0; i < 20; i++) { EngineLoop.Step(); System.Threading.Thread.Sleep(5); }
					Assert.Equal(0, ends);
				}
				finally { gate.Set(); }
				Assert.True(TestHost.RunUntil(() => ends > 0, 10));
				Assert.Equal(1, ends);
				// Only the batch's two items count here, with two callbacks each; the single order
				// adds nothing to the batch's end or step counts.
				Assert.Equal(4, steps);
			}
		}
	}
}
