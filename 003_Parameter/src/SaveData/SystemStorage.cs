/*
 * Serializable device-wide settings: three server addresses as strings, three download-done flags,
 * the asset bundle version, a sound switch, BGM and SE volumes, a push setting flag and an Android
 * device id.
 */
using UnityEngine;

namespace SaveData
{
	[System.Serializable]
	public struct SystemStorage
	{
		public string APIIP;

		public string AssetBundleIP;

		public string ServiceServerIP;

		public bool AlreadyFullDL;

		public bool AlreadyCharaDL;

		public bool AlreadyIconDL;

		public int AssetBundleVersion;

		public bool SoundOn;

		public float BGMVolume;

		public float SEVolume;

		public int PushSettingFlag;

		public string AndroidDeviceId;
	}
}
