namespace Parameter.Item.Element
{
	// 強化
	[global::System.Serializable]
	public class Booster
	{
		// ID
		public int ID = 0;

		// name
		public string Name = "";

		// level
		public int Level = 0;

		// rarity
		public int Rarity = 0;

		// strike
		public int Strike = 0;

		// fire arm
		public int FireArm = 0;

		// technic
		public int Technic = 0;

		// skill
		public int Skill = 0;

		// defence
		public int Defense = 0;

		// reflexes
		public int Reflexes = 0;

		// mental
		public int Mental = 0;

		// hp
		public int HP = 0;

		// cp
		public int CP = 0;
		
	}
}
