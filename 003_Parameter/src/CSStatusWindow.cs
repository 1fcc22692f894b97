/*
 * Fills the enhancement screen's before and after status panels from chip data. SetViewChipStatus
 * writes the before panel from the base chip and hands that chip to CSStatusData for its before
 * values. SetAfterChip writes the after panel from the enhanced chip. Both panels place their
 * element icon through ChangeElementIcon.
 */
using UnityEngine;
using Talreria.Common.O.Table;
using Talreria.Common.O.Table.Extensions;

/// <summary>
/// チップ強化画面のステータス情報を表示する
/// </summary>
public class CSStatusWindow : MonoBehaviour
{
	[SerializeField]
	private CSStatusData csStatusData = null;

	[SerializeField]
	private TextMesh BeforeLevel = null;
	[SerializeField]
	private TextMesh BeforeNextPoint = null;
	[SerializeField]
	private TextMesh BeforeHP = null;
	[SerializeField]
	private TextMesh BeforeCP = null;
	[SerializeField]
	private TextMesh BeforeEP = null;
	[SerializeField]
	private AtlasSprite BeforeElementIcon = null;

	[SerializeField]
	private TextMesh BeforeAbility = null;

	[SerializeField]
	private GameObject AfterWindow = null;
	[SerializeField]
	private TextMesh AfterLevel = null;
	[SerializeField]
	private TextMesh AfterNextPoint = null;
	[SerializeField]
	private TextMesh AfterHP = null;
	[SerializeField]
	private TextMesh AfterCP = null;
	[SerializeField]
	private TextMesh AfterEP = null;
	[SerializeField]
	private AtlasSprite AfterElementIcon = null;

	[SerializeField]
	private TextMesh AbilityUpProbability = null;

	private bool isLevelUp = false;

	/// <summary>
	/// チップ強化ステータスの情報セット
	/// </summary>
	/// <param name="baseChip">Base chip.</param>
	/// <param name="material">Material.</param>
	/// <param name="count">Count.</param>
	public void SetViewChipStatus(Parameter.Item.Chip.BaseData baseChip 
                                , long[] material, long count)
    {
		ShowBeforeStatus (baseChip);
	}

	/// <summary>
	/// チップ強化前のチップステータス情報をセットする
	/// </summary>
	/// <param name="baseData">Base data.</param>
	private void ShowBeforeStatus(Parameter.Item.Chip.BaseData baseData)
	{
        BeforeLevel.text        = baseData.Level.ToString();
        BeforeHP.text           = baseData.Hp.ToString();
        BeforeCP.text           = baseData.Cp.ToString();
		// Reads the first element entry, so Elements must not be empty.
		ChangeElementIcon(baseData.Elements[0].Element, BeforeElementIcon);
        // Ability shows the remaining effect slots over the rarity's maximum from Master.effectLv,
        // e.g. "2/4".
        BeforeAbility.text = baseData.RemainEffectSlot.ToString() + "/" + Master.effectLv.GetMaxNumElements(baseData.Rarity);
        // Shows linkage experience as current/max, e.g. 30 and 100 give "30/100".
        BeforeNextPoint.text    = baseData.LinkageEmpirical + "/" + baseData.LinkageEmpiricalMax;

		// Done after the texts, so CSStatusData holds the same chip just shown.
		csStatusData.BeforeChipData(baseData);
	}

	/// <summary>
	/// チップ強化後のチップステータス情報をセットする
	/// </summary>
	/// <param name="afterChip">After chip.</param>
	private void ShowAfterStatus(Parameter.Item.Chip.BaseData baseChip, Parameter.Item.Chip.BaseData graindChip)
	{
        // Only level, HP, element icon and linkage experience are written here; the after CP and
        // EP texts are left as they are.
        AfterLevel.text = graindChip.Level.ToString();
        AfterHP.text = graindChip.Hp.ToString();
		ChangeElementIcon(graindChip.Elements[0].Element, AfterElementIcon);
		AfterNextPoint.text = graindChip.LinkageEmpirical + "/" + graindChip.LinkageEmpiricalMax; // 経験値UP
    }

	/// <summary>
	/// アビリティのUP確率の表示
	/// </summary>
	/// <returns>The abilities up.</returns>
	/// <param name="grindChip">Grind chip.</param>
	private void ShowAbilitiesUp(Parameter.Item.Chip.BaseData grindChip)
	{
	}

	/// <summary>
	/// 耐性の表示位置を強化前・強化後で転換
	/// </summary>
	/// <param name="element">Element.</param>
	/// <param name="elementIcon">Element icon.</param>
	private void ChangeElementIcon(int element, AtlasSprite elementIcon)
	{
		// Resets the icon to one fixed local offset before picking its sprite, so each panel's
		// icon sits at the same spot relative to its own parent.
		elementIcon.transform.localPosition = new Vector3(16.7f, -12.8f, 0);
		
		elementIcon.SetElementSprite(element);
	}

	/// <summary>
	/// 強化後のステータス情報をセットする
	/// </summary>
	/// <param name="afterChip">After chip.</param>
	public void SetAfterChip(Parameter.Item.Chip.BaseData afterChip) {
		// ShowAfterStatus reads only its second argument, so no base chip is passed.
		ShowAfterStatus(null, afterChip);
	}
}
