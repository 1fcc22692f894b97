/// <summary>
/// ゲーム中の設定(デバッグ用の値を含む)
/// </summary>
public static class GlobalSettingsGame
{
	/// <summary>
	/// デバッグ用パラメータ
	/// </summary>
	public static class DebugParam
	{
		/// <summary>
		/// 敵アニメーション速度の倍率
		/// </summary>
		public static float enemyChangeAnimSpeedValue = 1.0f;
	}
}
