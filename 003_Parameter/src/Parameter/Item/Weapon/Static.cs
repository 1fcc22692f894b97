namespace Parameter.Item.Weapon
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
	{
		// 装備種別
		public Definition.WeaponType WeaponType = 0;

	}
}
