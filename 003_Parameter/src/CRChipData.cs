/*
 * Holds the data for releasing a chip: the main chip's index and icon, the released chip's index
 * and icon, and the material chips as parallel id and icon lists. It also holds their chip base
 * data, both as separate fields and grouped in a nested ChipBaseData. Fixed limits (CHIP_NONE,
 * MATERIAL_CHIP_MAX, WARNING_RARITY), flags and counters sit beside this data.
 */
using System.Collections.Generic;

public class CRChipData
{
    public const long CHIP_NONE = -1L;

    public const long MATERIAL_CHIP_MAX = 5L;

    public const int WARNING_RARITY = 6;

    public long mainIdx;

    public long mainIconID;

    public long releaseIconID;

    public long releaseIdx;

    public List<long> materialIdList;

    public List<long> materialIconList;

    public CRChipData.ChipBaseData chipBD;

    public List<Parameter.Item.Chip.BaseData> materialBase;

    public Parameter.Item.Chip.BaseData releaseBase;

    public Parameter.Item.Chip.BaseData detailChip;

    public long[] selectIdx;

    public int paletteIdx;

    public long materialCounter;

    public bool abilityLevelUpFlg;

    public bool csSuccessAPI;

    public List<Parameter.Item.Chip.BaseData> materialBaseList;

    public List<ushort> materialIDList;

    public CRChipData()
    {
    }

    public void ResetAllIdx()
    {
    }

    public void ResetMainChipIdx()
    {
    }

    public void ResetMaterialIdx()
    {
    }

    public void SetReleaseChipIcon()
    {
    }

    public void SetReleaseMaterialChip(List<long> _materialList)
    {
    }

    public void CreateMaterialChipList()
    {
    }

    /// <summary>
    /// Carries the same three base-data members as the outer class (materials, released chip,
    /// detail chip) under the same names, so chipBD can pass them as one object.
    /// </summary>
    public class ChipBaseData
    {
        public List<Parameter.Item.Chip.BaseData> materialBase;

        public Parameter.Item.Chip.BaseData releaseBase;

        public Parameter.Item.Chip.BaseData detailChip;

        public ChipBaseData()
        {
        }
    }
}
