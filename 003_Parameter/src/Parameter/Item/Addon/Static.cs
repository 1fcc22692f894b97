namespace Parameter.Item.Addon
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
