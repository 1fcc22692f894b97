using UnityEngine;
using Talreria.Common.O.Table;
using Talreria.Common.O.Table.Extensions;

/// <summary>
/// チップ強化のウインドウの管理
/// </summary>
public class CSWindow : MonoBehaviour
{
	/// <summary>
	/// 各スプライトの参照オブジェクト
	/// </summary>
	public GameObject ChipStrength;
	/// <summary>
	/// Each setter below toggles exactly one of these objects, which are assigned in the inspector.
	/// </summary>
	public GameObject SelectMain;
	public GameObject StutasManu;
	public GameObject SelectMaterial;
	public GameObject Staging;
	public GameObject Detail;

	/// <summary>
	/// チップ強化オブジェクトを有効にする
	/// </summary>
	/// <param name="flg">If set to <c>true</c> flg.</param>
	public void SetChipStrength(bool flg)
	{
		this.ChipStrength.SetActive (flg);
	}

	/// <summary>
	/// メインチップ選択オブジェクトを有効にする
	/// </summary>
	/// <param name="flg">If set to <c>true</c> flg.</param>
	public void SetSelectMain(bool flg)
	{
		this.SelectMain.SetActive (flg);
	}

	/// <summary>
	/// ステータス表示オブジェクトを有効にする
	/// </summary>
	/// <param name="flg">If set to <c>true</c> flg.</param>
	public void SetStutasManu(bool flg)
	{
		this.StutasManu.SetActive (flg);
	}

	/// <summary>
	/// マテリアル選択オブジェクトを有効にする
	/// </summary>
	/// <param name="flg">If set to <c>true</c> flg.</param>
	public void SetSelectMaterial(bool flg)
	{
		this.SelectMaterial.SetActive (flg);
	}

	/// <summary>
	/// ステージングオブジェクトを有効にする
	/// </summary>
	/// <param name="flg">If set to <c>true</c> flg.</param>
	public void SetStaging(bool flg)
	{
		this.Staging.SetActive (flg);
	}

	/// <summary>
	/// 選択したチップの詳細オブジェクトを有効にする
	/// </summary>
	/// <param name="flg">If set to <c>true</c> flg.</param>
	public void SetDetail(bool flg)
	{
		this.Detail.SetActive (flg);
	}
}
