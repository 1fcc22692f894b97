/*
 * Holds the chip-enhancement selection: a main chip index, material and selection arrays, result
 * flags, a cost and the chips before and after enhancing. CHIP_NONE (-1) marks an empty slot, and
 * the reset methods restore it.
 */
using System.Collections.Generic;
using Talreria.Common.O.Response;

/// <summary>
/// チップ情報の保持クラス
/// </summary>
public class CSPaletteChipData
{
	public long mainIdx;
	public long[] materialIdx;
	public long[] selectIdx;

	public long paletteIdx;
	public long counter;
	public bool addTogetherFlg;

	public long detailChip;

	public const long CHIP_NONE = -1;

	public bool levelUpFlg;
	public bool levelMaxFlg;
	public bool abilityLevelUpFlg;

	public bool csSuccessAPI;

	public const long MATERIAL_CHIP_MAX = 5;

	public PrizeType expUpType;

	public const int WARNING_RARITY = 6;

	public long mesetaCost;

    public Parameter.Item.Chip.BaseData beforeChip;
    public Parameter.Item.Chip.BaseData afterChip;
    public List<long> chipItemIDList;

	/// <summary>
	/// 初期化
	/// </summary>
	public void ResetAllIdx()
	{
		this.mainIdx = CHIP_NONE;
		// Both arrays must already be allocated; their lengths set how many slots are cleared.
		for(int i=0;i<this.materialIdx.Length;i++)
		{
			this.materialIdx[i] = CHIP_NONE;
		}
		
		for(int i=0;i<this.selectIdx.Length;i++){
			this.selectIdx[i] = 0;
		}
	}

	/// <summary>
	/// メインチップの初期化
	/// </summary>
	public void ResetMainChipIdx()
	{
		this.mainIdx = CHIP_NONE;

		// Dropping the main chip also drops the computed result; materials stay as they are.
		this.afterChip = null;
	}

	/// <summary>
	/// マテリアルチップの初期化
	/// </summary>
	public void ResetMaterialIdx()
	{
		for(int i=0;i<this.materialIdx.Length;i++)
		{
			this.materialIdx[i] = CHIP_NONE;
		}
	}

	public void Sort()
	{
	}
}
