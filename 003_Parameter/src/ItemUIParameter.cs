/*
 * Data behind one ItemUI tile. It holds either a long item number or a CommonData item, with
 * useItemID recording which form is in use; the two Setup overloads take exactly those two forms.
 * It also carries the sale, trade and grind counts, shop product info and selection state. Add and
 * Sub methods change the counts, and the trade versions receive the request and current numbers.
 */
using Parameter.Item;
using Definition;
public class ItemUIParameter {
	private long 						itemID;		// アイテムNO
	private Parameter.Item.CommonData 	item;		// アイテムデータ
	private bool						useItemID;	// アイテムNOを使用しているかどうか

	public int							saleNum;			// アイテム売却数
	public int							maxSaleNum;			// アイテム最大売却数
	public int							carryableNum;		// 残り持てる数
	public long							grindMesetaCost;	// 必要メセタ

	/// <summary>
	/// ItemUI has a SetGrindItemFadeMask overload with an argument of the same name.
	/// </summary>
	public bool							prohibitTap;		// タップ禁止

	// 特殊パラメータ
	public Definition.StatusType		statusType;			// 表示指定ステータスタイプ

	public int							productID;			// 交換所商品ID
	public bool							isPickup;			// ビックアップ
	public bool							isPaidItem;			// 有償品

	public int							sortID;				// 売却ソート用ID

	public bool							isSelected;			// 選択中

	public void Setup (long _id) {
	}
	
	public void Setup (Parameter.Item.CommonData _item) {
	}

	public void AddSaleNum(){
	}

	public void AddTradeNum( int reqNum, int curNum ){
		
	}

	public void SubSaleNum(){
	}

	public void SubTradeNum( int reqNum, int curNum ){
		
	}

	public void UpdateAfterSale(){
	}
}
