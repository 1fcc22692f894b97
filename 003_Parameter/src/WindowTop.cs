/*
 * Lobby-top palette window built from inspector-assigned sprites, an equip palette and a chip
 * prefab for one weapon slot and several chip slots, plus ability and page texts; public methods
 * show it, equip a weapon or a custom palette by long id, change page and release all chips.
 */
using MaskChipLabText = ParallelGraphicsText.LineSpaceText;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ロビートップクラス.
/// </summary>
public class WindowTop : MonoBehaviour
{
    /// <summary>
    /// チップインデックス.
    /// </summary>
    public enum ChipIndex
    {
        BoostChip1,
        Chip2,
        Chip3,
        Chip4,
        Chip5,
        /// <summary>
        /// MAX has the value 5, one past Chip5, which equals the number of slot entries declared
        /// before it.
        /// </summary>
        MAX
    }

    [SerializeField]
    AtlasSprite WeaponSettingParent;

    [SerializeField]
    AtlasSprite WeaponBG;

    [SerializeField]
    AtlasSprite[] ChipSettingParent;

    [SerializeField]
    EquipPalette WeaponInstance;

    [SerializeField]
    OnPaletteChip OnPaletteChipPrefab;

    [SerializeField]
    TextMesh AbilityExplainText;

    [SerializeField]
    TextMesh pageText;

    /// <summary>
    /// Public so other scripts can read or set it, while HideInInspector keeps it out of the
    /// inspector.
    /// </summary>
    [HideInInspector]
    public int paletteIdx;

    List<Parameter.Item.EquipmentPalette> currentPaletteData = new List<Parameter.Item.EquipmentPalette>();

    List<OnPaletteChip> ChipList = new List<OnPaletteChip>();

    /// <summary>
    /// Both callbacks take a long, the same id type that EquipmentWeapon and EquipmentCustomPalette
    /// receive.
    /// </summary>
    Action<long> weaponDetailCallback;
    Action<long> chipDetailCallback;

    public void Initialize(System.Action<long> _weaponDetailCallback, System.Action<long> _chipDetailCallback)
    {
    }

    /// <summary>
    /// 表示.
    /// </summary>
    public void Show()
    {
    }

    /// <summary>
    /// カスタムパレットを装備.
    /// </summary>
    /// <param name="id">identifier.</param>
    public void EquipmentCustomPalette(long id, int targetIdx)
    {
    }

    /// <summary>
    /// 武器を装備.
    /// </summary>
    /// <param name="id">identifier.</param>
    public void EquipmentWeapon(long id)
    {
    }

    /// <summary>
    /// メッセージ切り替え.
    /// </summary>
    /// <param name="message">Message.</param>
    public void ChangePage(string message)
    {
    }

    /// <summary>
    /// 外し.
    /// </summary>
    public void AllReleaseChip()
    {
    }

    #region Event
    /// <summary>
    /// メッセージ制御.
    /// </summary>
    public void MessageContorol(ConstPalette.SettingTargetID id, ConstPalette.CandidateListState state)
    {
    }
    #endregion
}
