namespace Parameter.Item.MagPB
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {
    }
}
