/*
 * Boost spec variant with lower-case names. It holds fixed and ratio int pairs for strike, fire
 * arm, technic, skill, defence, reflexes, mental, HP and PP. It also holds critical, EXP,
 * rare-drop and meseta rates, a duplicate-control type and level, and effect minutes.
 */
namespace Parameter.Item.Stack
{
	/// <summary>
	/// Every value here is an int, while Boost.Spec keeps its ratios as floats. Copying 5 across
	/// gives 5.0, but copying back needs a cast that turns 5.7 into 5.
	/// </summary>
	[global::System.Serializable]
	public class SpecStackBoost : Spec
    {
		// 強撃ステータスUP（固定）
		public int strikeboostfix = 0;

		// 強撃ステータスUP（割合）
		public int strikeboostratio = 0;

		// 射撃ステータスUP（固定）
		public int firearmboostfix = 0;

		// 射撃ステータスUP（割合）
		public int firearmboostratio = 0;

		// 法撃ステータスUP（固定）
		public int technicboostfix = 0;

		// 法撃ステータスUP（割合）
		public int technicboostratio = 0;

		// 特殊技能ステータスUP（固定）
		public int skillboostfix = 0;

		// 特殊技能ステータスUP（割合）
		public int skillboostratio = 0;

		// 防御ステータスUP（固定）
		public int defenceboostfix = 0;

		// 防御ステータスUP（割合）
		public int defenceboostratio = 0;

		// 反応ステータスUP（固定）
		public int reflexesboostfix = 0;

		// 反応ステータスUP（割合）
		public int reflexesboostratio = 0;

		// 精神ステータスUP（固定）
		public int mentalboostfix = 0;

		// 精神ステータスUP（割合）
		public int mentalboostratio = 0;

		// HPステータスUP（固定）
		public int hpboostfix = 0;

		// HPステータスUP（割合）
		public int hpboostratio = 0;

		// PPステータスUP（固定）
		public int ppboostfix = 0;

		// PPステータスUP（割合）
		public int ppboostratio = 0;

		// 分子
		public int criticaluprate = 0;

		// EXP取得量アップ（%）
		public int expuprate = 0;

		// 希少品ドロップアップ（%）
		public int raredropuprate = 0;

		// メセタ獲得量アップ（%）
		public int mesetauprate = 0;

		// 効果重複制御種別
		public int duplicatecontroltype = 0;

		// 効果重複制御レベル
		public int duplicatecontrollevel = 0;

		// 効果時間
		public int effecttimeminute = 0;
    }
}
