namespace Parameter.Item.Ticket
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
