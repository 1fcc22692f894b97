namespace Parameter.Item
{
	// 装着可能情報
	[global::System.Serializable]
	public class EquipInformation
    {
		// ステータスタイプ
		public Definition.StatusType StatusType = 0;

		// ステータス値
		public int StatusValue = 0;

		// 男装着禁止
		public bool IsMale = false;

		// 女装着禁止
		public bool IsFemale = false;

		// 種族装着可能フラグ
		public bool[] EquipableRace;

		// クラス装着可能フラグ
		public bool[] EquipableClass;
    }
}
