namespace Parameter.Item.Boost
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// 強撃ステータスUP（固定）
		public int StrikeBoost;

		// 強撃ステータスUP（割合）
		public float StrikeBoostRatio;

		// 射撃ステータスUP（固定）
		public int FireArmBoost;

		// 射撃ステータスUP（割合）
		public float FireArmBoostRatio;

		// 法撃ステータスUP（固定）
		public int TechnicBoost;

		// 法撃ステータスUP（割合）
		public float TechnicBoostRatio;

		// 防御ステータスUP（固定）
		public int DefenseBoost;

		// 防御ステータスUP（割合）
		public float DefenseBoostRatio;

		// 反応ステータスUP（固定）
		public int ReflexesBoost;

		// 反応ステータスUP（割合）
		public float ReflexesBoostRatio;

		// 精神ステータスUP（固定）
		public int MentalBoost;

		// 精神ステータスUP（割合）
		public float MentalBoostRatio;

		// HPステータスUP（固定）
		public int HPBoost;

		// HPステータスUP（割合）
		public float HPBoostRatio;

		// CPステータスUP（固定）
		public int CPBoost;

		// CPステータスUP（割合）
		public float CPBoostRatio;

		// クリティカル確率上昇（割合）
		public float CriticalUpRatio;

		// EXP取得量アップ（割合）
		public float ExperienceUpRatio;

		// 希少品ドロップアップ（割合）
		public float RareDropUpRatio;

		// メセタ獲得量アップ（割合）
		public float MesetaUpRatio;

		// 効果時間
		public int EffectTimeMinute;
    }
}
