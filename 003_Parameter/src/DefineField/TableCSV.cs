using UnityEngine;

namespace DefineField
{
	/// <summary>
	/// フィールドの変換テーブル
	/// </summary>
	public static class TableCSV
	{
		private const int VolumeMin = 0;
		private const int VolumeMax = 100;

		/// <summary>
		/// A slider value as a volume from 0 to 100. A volume stands as it is, so a stored level
		/// converted again (OptionSlider.SetDefault) stays the same, 75 at the slider's centre;
		/// below 0 gives 0 and above 100 gives 100.
		/// </summary>
		public static int convertVolumeValue(int value)
		{
			return Mathf.Clamp(value, VolumeMin, VolumeMax);
		}
	}
}
