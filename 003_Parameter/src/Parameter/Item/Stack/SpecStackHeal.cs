/*
 * Heal spec with a skill index, fixed and ratio heal amounts, and four target values, all ints
 * where Recovery.Spec uses bools.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackHeal : Spec
    {
		// スキルインデックス
		public int skillindex = 0;

		// 回復量（固定値）
		public int healvaluefix = 0;

		// 回復量（割合）
		public int healvalueratio = 0;

		// HP回復対象
		public int ishpheal = 0;

		// PP回復対象
		public int isppheal = 0;

		// 状態異常回復対象
		public int isabnormalheal = 0;

		// ドライブ回復対象
		public int isdriveheal = 0;
    }
}
