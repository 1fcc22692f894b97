namespace Parameter.Item.Element
{
	// 付加予備
	[global::System.Serializable]
	public class Special
	{
		// ID
		public int ID = 0;
		
		// 名前
		public string Name = "";
		
		// レベル
		public int Level = 0;
		
		// レアリティ
		public int Rarity = 0;
		
		// 効果タイプ
		public int EffectType = 0;
		
		// 効果系統タイプ
		public int LineageType = 0;
		
		// Value1
		public int Value1 = 0;
		
		// Value2
		public int Value2 = 0;
	}
}
