namespace Parameter.Item.WeaponCamouflage
{
	// 効果
	[global::System.Serializable]
	public class Spec
    {
		// モデルID
		public int ModelID = 0;
    }
}
