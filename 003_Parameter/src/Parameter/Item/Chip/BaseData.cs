namespace Parameter.Item.Chip
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Chip.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Chip.Dynamic Dynamic;
		
		// 装着可能情報
		public Parameter.Item.EquipInformation EquipInformation;

		// 効果情報
		public Parameter.Item.Chip.Spec Spec;

		// 限定効果情報
		public Parameter.Item.Chip.LimitedEffects LimitedEffects;

		/// <summary>
		/// Builds five sub-objects, including LimitedEffects, so none of them is null.
		/// LimitedEffects.functionParams still starts as null and must be checked before it is
		/// read.
		/// </summary>
		public BaseData()
		{
            Static = new Parameter.Item.Chip.Static();
            Dynamic = new Parameter.Item.Chip.Dynamic();
            EquipInformation = new Parameter.Item.EquipInformation();
            Spec = new Parameter.Item.Chip.Spec();
            LimitedEffects = new Parameter.Item.Chip.LimitedEffects();
		}
	}
}
