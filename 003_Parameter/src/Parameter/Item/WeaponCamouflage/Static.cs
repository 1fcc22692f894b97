namespace Parameter.Item.WeaponCamouflage
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
