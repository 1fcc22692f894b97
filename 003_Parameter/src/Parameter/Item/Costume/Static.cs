namespace Parameter.Item.Costume
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
