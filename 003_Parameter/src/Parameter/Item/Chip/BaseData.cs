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

		// The values the chip screens show, read from Spec and Dynamic.
		public int Level { get { return Dynamic.Level; } }
		public int Hp { get { return Spec.HpBaseParam + Dynamic.HpAdd; } }
		public int Cp { get { return Spec.CpBaseParam + Dynamic.CpAdd; } }
		public int LinkageEmpirical { get { return Dynamic.LevelExp; } }
		public int LinkageEmpiricalMax { get { return Dynamic.LevelNext; } }

		// Free ability slots.
		public int RemainEffectSlot = 0;

		// The chip's element: its type and guard level.
		public ElementValue[] Elements { get { return new[] { new ElementValue { Element = Spec.Element, GuardLevel = Spec.ElementBaseParam + Dynamic.ElementAdd } }; } }

		public class ElementValue
		{
			public int Element;
			public int GuardLevel;
		}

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
