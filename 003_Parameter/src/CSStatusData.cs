/*
 * Keeps a chip's stats before and after enhancing for the status screen. BeforeChipData fills the
 * public fields and the first slot of each stat, and AfterChipData fills the second and third.
 * ResetIdx zeroes only the private slots and leaves the public fields untouched.
 */
using UnityEngine;

/// <summary>
/// チップ強化画面で使うチップ情報
/// ステータス情報を装着する領域
/// </summary>
public class CSStatusData : MonoBehaviour
{
	private int lv1;
	private int lv2;
	private int hp1;
	private int hp2;
	private int hp3;
	private int ep1;
	private int ep2;
	private int ep3;
	private int cp1;
	private int cp2;
	private int cp3;
	private int ap1;
	private int ap2;

	private bool lvUpFlg;
	private bool epUpFlg;
	private bool hpUpFlg;
	private bool cpUpFlg;
	private bool apUpFlg;

	private bool stutasUp;

	[HideInInspector]
	public int lv;
	[HideInInspector]
	public int hp;
	[HideInInspector]
	public int ep;
	[HideInInspector]
	public int cp;

	[HideInInspector]
	public int ap;

	/// <summary>
	/// 初期化
	/// </summary>
	public void ResetIdx()
	{
		this.lv1 = 0;
		this.lv2 = 0;

		this.ep1 = 0;
		this.ep2 = 0;
		this.ep3 = 0;

		this.hp1 = 0;
		this.hp2 = 0;
		this.hp3 = 0;

		this.cp1 = 0;
		this.cp2 = 0;
		this.cp3 = 0;

		this.ap1 = 0;
		this.ap2 = 0;
	}

	/// <summary>
	///  強化前のステータスを作成
	/// </summary>
	public void BeforeChipData(Parameter.Item.Chip.BaseData data)
	{
		this.lv = (int)data.Level;
		this.lv1 = (int)data.Level;
		this.hp = (int)data.Hp;
		this.hp1 = (int)data.Hp;

		this.ap = data.RemainEffectSlot;
		this.ap1 = data.RemainEffectSlot;

		this.cp = data.Cp;
		this.cp1 = data.Cp;

		// ep takes the element of the first entry while ep1 takes its guard level; Elements needs
		// at least one entry.
		this.ep = data.Elements[0].Element;
		this.ep1 = data.Elements[0].GuardLevel;
	}

	/// <summary>
	///  強化後のステータスを作成
	/// </summary>
	public void AfterChipData(Parameter.Item.Chip.BaseData data)
	{
		this.lv2 = (int)data.Level;
		this.hp2 = (int)data.Hp;
		// hp2 and hp3, like cp2 and cp3, receive the same value from the enhanced chip.
		this.hp3 = (int)data.Hp;
		this.ap2 = data.RemainEffectSlot;
		this.ep2 = data.Elements[0].Element;
		this.ep3 = data.Elements[0].GuardLevel;
		this.cp2 = data.Cp;
		this.cp3 = data.Cp;
	}
}
