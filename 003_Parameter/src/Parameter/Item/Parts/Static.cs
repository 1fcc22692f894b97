namespace Parameter.Item.Parts
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
