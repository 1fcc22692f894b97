namespace Parameter.Item.Disc
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
