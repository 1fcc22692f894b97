namespace Parameter.Item.Disc
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic 
    {
		// 鍵がかかっているか（フレームだけか）
		public bool IsLock = false;

		// レベル
		public byte Level = 0;
	}
}
