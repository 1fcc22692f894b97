namespace Parameter.Item.MagCL
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
