namespace Parameter.Item.Pass
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
