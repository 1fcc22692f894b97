/*
 * Bundles one chip's master number with its BaseData, a state byte and two int bit fields, with no
 * logic.
 */
using Definition;
using Parameter.Item.Chip;


namespace Parameter.ChipDictionary
{
	public class ChipDataForDictionary
	{
		// 重複を許可しない引き当て済みのチップのマスターNOを保持
		public long				masterNO;

		public BaseData			baseData;
		
		// 装備状態
		public byte				chipState;
		
		// おまけ強化のカテゴリビット
		public int				categoryBit;
		
		// おまけ強化チップのレアリティに応じたパラメータ上限値のビット
		public int				limitBit;
	}
}
