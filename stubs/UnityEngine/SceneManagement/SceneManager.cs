// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	/// <summary>A loaded scene's name and build index.</summary>
	public struct Scene
	{
		public string name { get; internal set; }
		public int buildIndex { get { return EngineLoop.SceneNames.IndexOf(name); } }
		public bool isLoaded { get { return name != null; } }
	}

	/// <summary>Loads scenes by name or build index, at the end of the frame.</summary>
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { EngineLoop.RequestScene(sceneName); }
		public static void LoadScene(int sceneBuildIndex) { EngineLoop.RequestScene(EngineLoop.SceneName(sceneBuildIndex)); }
		public static void LoadScene(string sceneName, LoadSceneMode mode) { LoadScene(sceneName); }
		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			EngineLoop.RequestScene(sceneName);
			return new AsyncOperation { doneWhen = () => EngineLoop.CurrentSceneName == sceneName };
		}
	}
}
