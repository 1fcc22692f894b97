namespace Parameter.Item.Weapon
{
	// 効果
	[global::System.Serializable]
	public class Spec
	{
		// 打撃最小
		public int StrikeMin = 0;

		// 打撃最大
		public int StrikeMax = 0;

		// 打撃精錬最小関数値
		public float GrindStrikeMin = 0;

		// 打撃精錬最大関数値
		public float GrindStrikeMax = 0;

		// 射撃最小
		public int FireArmMin = 0;

		// 射撃最大
		public int FireArmMax = 0;

		// 射撃精錬最小関数値
		public float GrindFireArmMin = 0;

		// 射撃精錬最大関数値
		public float GrindFireArmMax = 0;

		// 法撃最小
		public int TechnicMin = 0;

		// 法撃最大
		public int TechnicMax = 0;

		// 法撃精錬最小関数値
		public float GrindTechnicMin = 0;

		// 法撃精錬最大関数値
		public float GrindTechnicMax = 0;

		// 攻撃威力補正倍率
		public float PowerMagnification = 0;

		// 攻撃威力補正倍率（固定値）
		public float PowerMagnificationFix = 0;

		// マジック属性
		public Definition.MagicAttribute Attribute = 0;

		// マジック属性値
		public int AttributeFix = 0;

		// マジック属性値比率
		public float AttributeRatio = 0;

		// マジック属性値比率（固定値）
		public float AttributeRatioFix = 0;

		// 目標戦技値
		public int TargetDifference = 0;

		// 射程距離補正倍率
		public float RangeMagnification = 0;

		// 固定属性
		public int FixedElement = 1;

		// エフェクトID
		public int EffectID = 0;

		// モデルID
		public int ModelID = 0;

		// SE ID
		public int SEID = 0;

		// 回路増減値
		public int ExtendLevel = 0;
	}
}
