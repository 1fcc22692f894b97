namespace Parameter.Item.Boost
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
