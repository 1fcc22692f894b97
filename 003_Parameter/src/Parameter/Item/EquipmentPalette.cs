/*
 * One palette: a weapon entry and 32 chip entries. The constructor fills every chip slot, so none
 * is null.
 */
namespace Parameter.Item
{
	// 装備パレット枠
	public class EquipmentPalette
    {
		// 武器
		public Parameter.Item.Equipment Weapon = new Parameter.Item.Equipment();

		// チップ
		public Parameter.Item.Equipment[] Chip = new Parameter.Item.Equipment[32];

        public EquipmentPalette()
        {
            for (int i = 0; i < 32; ++i)
                Chip[i] = new Parameter.Item.Equipment();
        }
    }
}
