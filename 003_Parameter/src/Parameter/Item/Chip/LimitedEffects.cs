/*
 * Describes a chip's limited effect: start and end quest numbers that bound it, and an array of
 * effect entries that stays null until assigned.
 */
namespace Parameter.Item.Chip
{
	// 効果
	[global::System.Serializable]
	public class LimitedEffects
    {
		// 限定条件開始クエストNO
		public int startQuestNO = 0;

		// 限定条件終了クエストNO
		public int endQuestNO = 0;

		//限定効果配列
		public Parameter.Item.Chip.LimitedEffectFunctionParam[] functionParams = null;
	}

	/// <summary>
	/// One entry of functionParams; friendStatus defaults to
	/// LimitedEffectIDConvertFriendStatus.NONE rather than 0.
	/// </summary>
	[global::System.Serializable]
	public class LimitedEffectFunctionParam
	{
		//限定効果ID
		public Definition.LimitedEffectID effectID = 0;
		//限定効果値
		public int effectValue = 0;
		//簡易図鑑での関係値
		public int friendStatus = Definition.LimitedEffectIDConvertFriendStatus.NONE;
		//時限性警告文字列
		public string attention = "";
		//限定効果コメント文字列
		public string effectComment = "";
		//限定効果コメントカテゴリー
		public string effectCategory = "";
		//限定効果コメント説明文
		public string effectExplain = "";
	}
}
