namespace Parameter.Item.Recovery
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// スキルインデックス
		public int SkillIndex;

		// 回復量
		public int HealValue;

		// 回復量割合
		public float HealValueRatio;

		// HP回復フラグ
		public bool IsHealHP;

		// CP回復フラグ
		public bool IsHealCP;

		// 状態異常回復フラグ
		public bool IsHealCondition;

		// DP回復フラグ
		public bool IsHealDP;

    }
}
