namespace Parameter.Item.Stack
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic
    {
		// 鍵がかかっているか（フレームだけか）
		public bool IsLock = false;

		// 個数
		public short Count = 0;
    }
}
