/// <summary>
/// ギャザリング関連で利用する定数値定義
/// </summary>
public static class ConstGuard
{
	/// <summary>
	/// 無効値
	/// </summary>
	public const int Invalid = 0;

	/// <summary>
	/// 部位毎の一覧リストの状態
	/// </summary>
	public enum CandidateListState
	{
		/// <summary>
		/// Values 0 to 6 are list indexes, so Max (7) is the count and None (8) comes after it, not
		/// -1.
		/// </summary>
		Costume     = 0,	//コスチューム
		Parts1_Body = 1,	//部品(下)
		Parts2_Arm  = 2,	//部品(上)
		Parts3_Leg  = 3,	//部品(足)
		Unit1_Rear  = 4,	//ユニット
		Unit2_Arm   = 5,	//ユニット
		Unit3_Leg   = 6,	//ユニット

		//最大値
		Max,
		//無し？
		None,

		// The guard screen's lists (LobbyGuardEquipmentScene): all parts, each part, the OK row, and each
		// part's long-press pickup.
		GUARD,
		HEAD,
		BODY,
		ARMS,
		WAIST,
		LEG,
		MAX,
		HEAD_MAX,
		BODY_MAX,
		ARMS_MAX,
		WAIST_MAX,
		LEG_MAX,
	}
}
