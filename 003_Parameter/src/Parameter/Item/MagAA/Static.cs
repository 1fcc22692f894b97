namespace Parameter.Item.MagAA
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
