using UnityEngine;

namespace CMotion
{
	/// <summary>
	/// The player's BGM and SE levels (0 to 100), kept in PlayerPrefs; 75 until set.
	/// </summary>
	public static class ExpressionUtility
	{
		private const string KeyBgmLevel = "BgmLevel";
		private const string KeySeLevel = "SeLevel";
		private const int DefaultLevel = 75;

		public static int GetBgmLevel()
		{
			return PlayerPrefs.GetInt(KeyBgmLevel, DefaultLevel);
		}

		public static void SetBgmLevel(int level)
		{
			PlayerPrefs.SetInt(KeyBgmLevel, level);
		}

		public static int GetSeLevel()
		{
			return PlayerPrefs.GetInt(KeySeLevel, DefaultLevel);
		}

		public static void SetSeLevel(int level)
		{
			PlayerPrefs.SetInt(KeySeLevel, level);
		}
	}
}
