namespace Parameter.Item.MagTA
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
