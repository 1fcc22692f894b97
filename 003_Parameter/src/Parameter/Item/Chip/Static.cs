namespace Parameter.Item.Chip
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
	{
		// 重複不可フラグ
		public bool RepeatForbid = false;

		// 消費CP
		public int CostCP = 0;

		// 消費対象率
		public float CostProbability = 0.0f;

		// 位置
		public Definition.PutTimingID PutTiming = 0;

		// 位置HPダメージ値
		public int PutTimingDamageHp;

		// 位置HPダメージ変動値
		public int PutTimingDamageVariation;

		// 位置HP死亡値
		public int PutTimingDeadHp;

		// クールタイム
		public int CoolTime;

		// 終端
		public Definition.EndTimingID EndTiming;

		// クールダウン時間生成タイプ補助値
		public int CoolTimeSupportType;

		// 対象
		public Definition.TergetID Terget;

		// 機能
		public Definition.FunctionID Function;

		// 機能パラメータタイプ1
		public Definition.FunctionParamTypeID FunctionParamType1;

		// 機能パラメータタイプ2
		public Definition.FunctionParamTypeID FunctionParamType2;

		// 機能パラメータ1
		public float FunctionParam1;

		// 機能パラメータ2
		public float FunctionParam2;

		// 機能パラメータ3
		public float FunctionParam3;

		// 効果増幅機能パラメータタイプ1
		public Definition.FunctionParamTypeID FunctionBoostParamType1;

		// 効果増幅機能パラメータタイプ2
		public Definition.FunctionParamTypeID FunctionBoostParamType2;

		// 効果増幅機能パラメータ1
		public float FunctionBoostParam1;

		// 効果増幅機能パラメータ2
		public float FunctionBoostParam2;

		// 効果増幅機能パラメータ3
		public float FunctionBoostParam3;

		// 異常状態効果ID
		public Definition.AbilityEffectID AbilityEffectId;
	}
}
