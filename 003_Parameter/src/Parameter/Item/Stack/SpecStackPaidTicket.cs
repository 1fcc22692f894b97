/*
 * Holds the same three int fields as SpecStackPaidPass, each 0 by default.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackPaidTicket : Spec
    {
		// 有料サービス機能判別フラグ 0:初期値 1:クエストリミッター解除
		public int paidfunction = 0;

		// 有効日数
		public int effectdays = 0;

		// 効果回復数値（1・2個目は日数で管理、3個目は効果回数で管理）
		public int effectvalue = 0;
    }
}
