namespace Parameter.Item.MagHT
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic : Parameter.Item.Stack.Dynamic
    {
    }
}
