// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.IO;

namespace UnityEngine
{
	/// <summary>The host application: its folders, platform and scene loading.</summary>
	public static class Application
	{
		/// <summary>Folder for saved data: the setting UNITY_PERSISTENT_DATA_PATH, else run/persistent under the working folder.</summary>
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path)) path = Path.Combine(Directory.GetCurrentDirectory(), "run", "persistent");
				Directory.CreateDirectory(path);
				return path;
			}
		}
		public static string temporaryCachePath { get { string p = Path.Combine(persistentDataPath, "cache"); Directory.CreateDirectory(p); return p; } }
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.Japanese;
		public static bool isPlaying { get { return true; } }
		public static string version { get; set; } = "1.0.0";

		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
		public static void Quit() { Debug.Log("Application.Quit"); EngineLoop.QuitRequested = true; }
		public static void CaptureScreenshot(string filename) { }
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
	public enum SystemLanguage { Chinese = 6, English = 10, French = 14, German = 15, Japanese = 22, Korean = 23, Unknown = 42 }

	/// <summary>A background load; here it is done at the end of the frame that asked for it.</summary>
	public class AsyncOperation : YieldInstruction
	{
		internal Func<bool> doneWhen;
		public bool isDone { get { return doneWhen == null || doneWhen(); } }
		public float progress { get { return isDone ? 1f : 0f; } }
		public int priority { get; set; }
	}
}
