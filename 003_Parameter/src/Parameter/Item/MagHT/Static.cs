namespace Parameter.Item.MagHT
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
