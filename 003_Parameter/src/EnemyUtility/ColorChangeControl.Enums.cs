namespace EnemyUtility
{
	/// <summary>
	/// 色変更の型(ColorChangeControl.cs の Setting.PatternID と EventValue.Status が使う)
	/// </summary>
	public partial class ColorChangeControl
	{
		private partial struct Setting
		{
			/// <summary>
			/// 色変更のパターン
			/// </summary>
			public enum PatternID
			{
			}
		}

		/// <summary>
		/// イベントの状態
		/// </summary>
		private enum State
		{
		}
	}
}
