namespace Parameter.Item.CraftItem
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
	}
}
