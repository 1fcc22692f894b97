using System;
using System.IO;
using Xunit;

namespace Talreria.Tests
{
	// Jobs 6 and 7: contents into ContentsDatabase and its cache, resource downloads.
	public class ContentsTests
	{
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
			ContentsDatabase.DestructContents(ContentsDatabase.Category.Enemy);
			ContentsDatabase.DestructContents(ContentsDatabase.Category.MasteryClassLevel);
			Assert.False(ContentsDatabase.ContentsArray.ContainsKey((int)ContentsDatabase.Category.Enemy));

			ContentsDatabase.ContentsVersion = null;
			ContentsDatabase.LoadCache();
			Assert.Equal("v7", ContentsDatabase.ContentsVersion);
			ContentsDatabase.ConstructCacheContents();
			var enemy = Assert.IsType<ContentsSerializer.Enemy.Format>(ContentsDatabase.ContentsArray[(int)ContentsDatabase.Category.Enemy]);
			Assert.Equal("enemy003", enemy.Information[0].Filename);
			float rate, bonus;
			ContentsDatabase.GetMasteryClassLevel(out rate, out bonus);
			Assert.Equal(0.5f, rate);
			Assert.Equal(1.2f, bonus);
		}
	}
}
