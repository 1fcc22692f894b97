namespace Parameter.Item.Recovery
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
