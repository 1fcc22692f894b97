namespace Parameter.Item.Element
{
	// 付加予備
	[global::System.Serializable]
	public class UserSkill
	{
		// ID
		public int ID = 0;
		
		// 名前
		public string Name = "";
		
		// レベル
		public int Level = 0;
		
		// レアリティ
		public int Rarity = 0;
	}
}
