/*
 * One row of equipment icons. Setup fills each EquipPalette from the parameter at the same
 * position. For a release row it first creates a release button under the row and fills one slot
 * fewer. EnableReleaseButton and DisableReleaseButton reach the button's EquipReleaseButton
 * component and do nothing when no button exists.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EquipWindowListItem : MonoBehaviour
{
    private const float BETWEEN_ICON_SPACE_H = 145; // アイコン間の横幅

    [SerializeField]
    private GameObject equipReleaseButtonPrefab;

    private GameObject equipReleaseButton;

    List<EquipPalette> equipPalettes;

    /// <summary>
    /// プレハブ初期化設定　
    /// </summary>
    /// <param name="palettes">Equipのアイコンの配列</param>
    /// <param name="isRelease">解除ボタンが表示されるか</param>
    public void Initialize(EquipPalette[] palettes, bool isRelease = false)
    {

    }

    /// <summary>
    /// プレハブ初期化設定　
    /// </summary>
    /// <param name="paletteParam">パレットパラメータの配列</param>
    /// <param name="isRelease">解除ボタンが表示されるか</param>
    public void Setup(EquipPaletteParameter[] paletteParam, bool isRelease, bool isDisable, bool loadReset)
    {

        // With isRelease the last parameter is skipped, so 6 parameters fill palettes 0 to 4; an
        // empty array fills nothing in either branch.
        if (isRelease)
        {
            //全解除ボタンを生成 

            equipReleaseButton = equipReleaseButtonPrefab;
            // SetParent with false keeps the prefab's own local transform under the row; no
            // position is set here.
            equipReleaseButton = (GameObject)Instantiate(equipReleaseButton);
			equipReleaseButton.transform.SetParent(gameObject.transform, false);

            //パレット本体は生成しないので数をずらす
            for(int i = 0; i < paletteParam.Length - 1; ++i)
            {
                if (equipPalettes[i] != null)
                {
                    // not empty
                    equipPalettes[i].Setup(paletteParam[i], loadReset);

                }
            }
        }
        else
        {
            // equipPalettes must hold at least paletteParam.Length entries, or the index throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < paletteParam.Length; ++i)
            {
                if (equipPalettes[i] != null)
                {
                    // not empty
                    equipPalettes[i].Setup(paletteParam[i], loadReset);
                }
            }
        }
    }

    /// <summary>
    /// 解除ボタンの有効化
    /// </summary>
    public void EnableReleaseButton()
    {
        if(equipReleaseButton != null)
            equipReleaseButton.GetComponent<EquipReleaseButton>().Enable();
    }

    /// <summary>
    /// 解除ボタンの無効化
    /// </summary>
    public void DisableReleaseButton()
    {
        if (equipReleaseButton != null)
            equipReleaseButton.GetComponent<EquipReleaseButton>().Disable();
    }
    /// <summary>
    /// ResorceManagerで持つ内包しているMonoBehaviourのリセットを走らせる処理
    /// </summary>
    public void SMResetMonoBehaviourObject()
    {
    }
}
