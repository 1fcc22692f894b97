namespace Parameter.Item.Pass
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic : Parameter.Item.Stack.Dynamic
    {
    }
}
