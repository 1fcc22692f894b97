/*
 * Holds one equipment entry's data: the item record, its catalogue number, the palette index and
 * window type it was registered for, plus fade and ban flags. The long overload resolves the ID
 * through PlayerInventory.GetItem and delegates to the item overload, which derives type from the
 * item.
 */
using UnityEngine;
using Definition;
using Parameter;

public class EquipPaletteParameter
{
	private long	 			itemNO;		// アイテムデータのカタログＩＤのデータ
	private Parameter.Item.CommonData item;
	
	public bool isFade;
	public bool isBan;
	private WeaponWindow.WindowType windowType;			// ウェポン系の種類に応じて空の情報を持たせる

	private int paletteIdx; // パレット情報もメモしておくようにする
	
	public 		StatusType		type;   //行タイプ

	private Texture2D tex;
	
	
	/// <summary>
	/// パラメータの設定
	/// </summary>
	public void Setup(long _id, int _paletteIdx, WeaponWindow.WindowType _windowType)
	{
			// If GetItem yields null, the other overload throws NullReferenceException at
			// _item.ItemNO.
			Setup (PlayerInventory.GetItem (_id), _paletteIdx, _windowType);
	}

	/// <summary>
	/// パラメータの設定
	/// </summary>
	public void Setup(Parameter.Item.CommonData _item, int _paletteIdx, WeaponWindow.WindowType _windowType)
	{
		// アイテム
		itemNO 		= _item.ItemNO;
		item		= _item;
		
		paletteIdx 	= _paletteIdx;
		
		windowType 	= _windowType;

		type = item.StatusType();
	}
	
	/// <summary>
	/// パレットを変更する
	/// </summary>
	public void ChangePaletteIdx(int _paletteIdx)
	{
		paletteIdx = _paletteIdx;
	}
}
