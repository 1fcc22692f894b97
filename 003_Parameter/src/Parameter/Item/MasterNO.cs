namespace Parameter.Item
{
	// マスターナンバー
	[global::System.Serializable]
	public class MasterNO
    {
		// kind
		public Definition.Item.KindID Kind = 0;

		// type
		public Definition.Item.TypeID Type = 0;

		// sub
		public Definition.Item.SubID Sub = 0;

		// 120種類×82種別「個数.xlsx」の「IDVALUE」相当
		public ushort Index = 0;
    }
}
