namespace Parameter.Item.WeaponCamouflage
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic
    {
		// 鍵がかかっているか（フレームだけか）
		public bool IsLock = false;

		// PSO2IDが指定されている（1）か
		public byte IsPSO2Equip = 0;
	}
}
