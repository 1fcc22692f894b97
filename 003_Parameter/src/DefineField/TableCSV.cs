using UnityEngine;

namespace DefineField
{
	/// <summary>
	/// フィールドの変換テーブル
	/// </summary>
	public static class TableCSV
	{
		private const float LocalPosXMin = -189.0f;
		private const float LocalPosXMax = 189.0f;
		private const float VolumeMax = 100.0f;

		/// <summary>
		/// The volume slider's knob position (-189 at the left end, 0 at the centre, 189 at the right
		/// end) as a volume from 0 to 100, the centre at 50.
		/// </summary>
		public static int convertVolumeValue(int localPosX)
		{
			float rate = (localPosX - LocalPosXMin) / (LocalPosXMax - LocalPosXMin);
			return Mathf.RoundToInt(Mathf.Clamp01(rate) * VolumeMax);
		}
	}
}
