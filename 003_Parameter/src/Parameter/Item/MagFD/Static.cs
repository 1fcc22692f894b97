namespace Parameter.Item.MagFD
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
