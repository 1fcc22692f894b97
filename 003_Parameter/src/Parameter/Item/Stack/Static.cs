namespace Parameter.Item.Stack
{
	// 固定パラメータ
	[global::System.Serializable]
	public class Static
    {

    }
}
