/*
 * Checks that saves land in a per-test folder and come back, that labels convert text through
 * localization, and how the sound classes set their audio sources' play state and volume.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class SoundTextTests
	{
		/// <summary>
		/// Gives each call a new, unique temp folder through UNITY_PERSISTENT_DATA_PATH, so tests
		/// never read each other's save files.
		/// </summary>
		static string UsePersistentFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "talreria-sound-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dir);
			return dir;
		}

		[Fact]
		public void SaveDataIsWrittenToThePersistentFolderAndReadBack()
		{
			string dir = UsePersistentFolder();
			SaveData.AccountData account = new SaveData.AccountData();
			account.storage.EsID = "es-7";
			account.storage.characterName = "Afin";
			account.Save();
			Assert.True(File.Exists(Path.Combine(dir, "FileAc.dat")));

			SaveData.AccountData loaded = new SaveData.AccountData();
			loaded.Load();
			Assert.Equal("es-7", loaded.storage.EsID);
			Assert.Equal("Afin", loaded.storage.characterName);

			// After Delete, a fresh load finds no file and EsID stays null.
			loaded.Delete();
			SaveData.AccountData afterDelete = new SaveData.AccountData();
			afterDelete.Load();
			Assert.Null(afterDelete.storage.EsID);
		}

		[Fact]
		public void EachUserAndCharacterKeepsItsOwnSaveFile()
		{
			UsePersistentFolder();
			SaveData.UserData first = new SaveData.UserData();
			first.Setup(10, 1);
			first.storage.charaLoginDays = 3;
			first.Save();
			SaveData.UserData second = new SaveData.UserData();
			// The two ids map to separate files. Loading with 10 and 1 returns 3 rather than the 9
			// saved by the second object.
			second.Setup(10, 2);
			second.storage.charaLoginDays = 9;
			second.Save();

			SaveData.UserData loaded = new SaveData.UserData();
			loaded.Setup(10, 1);
			loaded.Load();
			Assert.Equal(3, loaded.storage.charaLoginDays);
		}

		[Fact]
		public void AssignedTextIsConvertedThroughLocalizationOnEnable()
		{
			EngineLoop.Reset();
			GameObject go = new GameObject("Label");
			TextMesh mesh = go.AddComponent<TextMesh>();
			// The converter is added while the object is inactive, so the conversion happens on
			// activation.
			go.SetActive(false);
			TextConverter converter = go.AddComponent<TextConverter>();
			converter.assign = "CommHandlerCommunicationErrorComeback";
			go.SetActive(true);
			Assert.Equal("通信エラーが発生しました。\n戻りますか？", mesh.text);

			// A key with no entry is shown as the key itself.
			converter.text = "NoSuchKey";
			Assert.Equal("NoSuchKey", mesh.text);
		}

		[Fact]
		public void FieldSoundRequestsReachTheSpeakersAudioSources()
		{
			EngineLoop.Reset();
			FieldAudioSpeaker speaker = new GameObject("FieldAudio").AddComponent<FieldAudioSpeaker>();
			speaker.Field_MapHealingdeviceAppeal();
			speaker.Field_Warning();
			AudioSource[] sources = speaker.GetComponents<AudioSource>();
			Assert.Equal(2, sources.Length);
			// Each request adds its own source. The first plays at 0.2, the second loops.
			Assert.Equal(0.2f, sources[0].volume, 3);
			Assert.True(sources[1].loop);

			speaker.SetVolumeSE(0.5f);
			// SE volume scales each source's base: 0.2 × 0.5 = 0.1 and 1 × 0.5 = 0.5.
			Assert.Equal(0.1f, sources[0].volume, 3);
			Assert.Equal(0.5f, sources[1].volume, 3);
		}

		[Fact]
		public void SystemSoundRequestReachesMainAudiosSource()
		{
			EngineLoop.Reset();
			new GameObject("Chip").AddComponent<SePlayer>().PlaySE(MainAudio.SystemID.InterfaceDecision);
			MainAudio.Instance().SetVolumeSE(0.4f);
			AudioSource source = MainAudio.Instance().GetComponent<AudioSource>();
			Assert.NotNull(source);
			Assert.Equal(0.4f, source.volume, 3);
		}
	

		[Fact]
		public void SndPlayerAppliesRequestsInLateUpdateAndFadesBgmOut()
		{
			EngineLoop.Reset();
			GameObject go = new GameObject("Bgm");
			AudioSource source = go.AddComponent<AudioSource>();
			source.clip = new AudioClip();
			source.loop = true;
			source.volume = 0.8f;
			SndPlayer player = go.AddComponent<SndPlayer>();
			// Requests are applied only in the next frame's LateUpdate. After that step, the 0.8
			// volume reads 0.4.
			player.ReqPlay();
			Assert.False(source.isPlaying);
			EngineLoop.Step();
			Assert.True(source.isPlaying);
			Assert.Equal(0.4f, source.volume, 3);

			// Over the fade, 0.4 falls to 0.2 after one step, and playback has stopped two steps
			// later.
			player.ReqStop(2);
			EngineLoop.Step();
			Assert.True(source.isPlaying);
			Assert.Equal(0.2f, source.volume, 3);
			EngineLoop.Step();
			EngineLoop.Step();
			Assert.False(source.isPlaying);
		}
	}
}
