/*
 * Bonus reward entry with no initialisers, so Icon starts null and the numbers start at zero.
 */
namespace Parameter.Quest
{
	// ボーナス報酬品
	[global::System.Serializable]
	public class BonusItems
	{
		public int resultBonusNo;
		public ulong BonusItemMasterNo;
		public bool IsAcquired;
		public uint BonusItemMedalNum;
		public string Icon;
		public byte Rarity;
	}
}
