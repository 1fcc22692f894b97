namespace Parameter.Item.Ticket
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic : Parameter.Item.Stack.Dynamic
    {
    }
}
