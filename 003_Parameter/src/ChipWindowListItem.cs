/*
 * One row of chip icons. Setup can create a release button for the row from one of three prefabs
 * chosen by unlockType, then hands each parameter to the ChipPalette at the same position in
 * chipPalettes. The created button is kept in releaseButton, so EnableReleaseButton and
 * DisableReleaseButton can reach its ChipReleaseButton component; both do nothing when no button
 * was created.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChipWindowListItem : MonoBehaviour
{
    /// <summary>
    /// This matches ChipWindow.BETWEEN_ICON_SPACE_H.
    /// </summary>
    private const float BETWEEN_ICON_SPACE_H = 175; // アイコン間の横幅

    [SerializeField]
    private GameObject equipmentReleaseButtonPrefab;
    [SerializeField]
    private GameObject chipReleaseButtonPrefab;
    [SerializeField]
    private GameObject allReleaseButtonPrefab;

    /// <summary>
    /// Setup first stores the prefab here and then the created instance; the field stays null until
    /// a release row is set up.
    /// </summary>
    private GameObject releaseButton;

    /// <summary>
    /// Setup indexes this by parameter position, so it must hold at least as many entries as the
    /// parameter array.
    /// </summary>
    private List<ChipPalette> chipPalettes;

	/// <summary>
	/// This selects the prefab and offset in Setup; as an enum field its default is 0, which is
	/// Equipment, not None.
	/// </summary>
	private ChipWindow.UnlockType unlockType;

    /// <summary>
    /// チップパレットの初期化
    /// </summary>
    /// <param name="palettes">パレット配列</param>
    /// <param name="isRelease">チップの解除ログが行表示されるか判定</param>
    /// <param name="_unlockType">解除ログが行、表示される場合</param>
    public void Initialize(ChipPalette[] palettes, bool isRelease, ChipWindow.UnlockType _unlockType = ChipWindow.UnlockType.None)
    {
    }

    /// <summary>
    /// チップパレットにデータをセットする場合
    /// </summary>
    /// <param name="paletteParam">パレットパラメータ</param>
    /// <param name="isRelease">チップの解除ログがあるか</param>
    /// <param name="loadReset">プレハブ生成向けの行reset確認</param>
    public void Setup(ChipPaletteParameter[] paletteParam, bool isRelease, bool loadReset)
    {

        //解除ログがある行なら
        if (isRelease)
        {
            // Equipment and All place the button at x -680, while Chip and ChipDummy place it at x
            // -683, all at z -4 and scale 1.12; ChipDummy reuses the all-release prefab. Any other
            // value creates nothing and leaves releaseButton unchanged.
            switch (unlockType)
            {
                case ChipWindow.UnlockType.Equipment:
                    //アイコン生成装備チップ解除ボタンだけ
                    releaseButton = equipmentReleaseButtonPrefab;
                    releaseButton = (GameObject)Instantiate(releaseButton);
					// SetParent with worldPositionStays false keeps the prefab's local transform
					// under the row, and the next two lines then override its position and scale.
					releaseButton.transform.SetParent(gameObject.transform, false);
					releaseButton.transform.localPosition = new Vector3(-680, 0, -4);
					releaseButton.transform.localScale = new Vector3(1.12f, 1.12f, 1f);
                    break;
                case ChipWindow.UnlockType.Chip:
                    //アイコン生成チップ８個のみ
                    releaseButton = chipReleaseButtonPrefab;
                    releaseButton = (GameObject)Instantiate(releaseButton);
					releaseButton.transform.SetParent(gameObject.transform, false);
					releaseButton.transform.localPosition = new Vector3(-683, 0, -4);
					releaseButton.transform.localScale = new Vector3(1.12f, 1.12f, 1f);
                    break;
                case ChipWindow.UnlockType.All:
                    //アイコン生成全設定チップ解除ボタン
                    releaseButton = allReleaseButtonPrefab;
                    releaseButton = (GameObject)Instantiate(releaseButton);
					releaseButton.transform.SetParent(gameObject.transform, false);
					releaseButton.transform.localPosition = new Vector3(-680, 0, -4);
					releaseButton.transform.localScale = new Vector3(1.12f, 1.12f, 1f);
                    break;

                case ChipWindow.UnlockType.ChipDummy:
                    //アイコン生成チップ解除ボタン
                    releaseButton = allReleaseButtonPrefab;
                    releaseButton = (GameObject)Instantiate(releaseButton);
					releaseButton.transform.SetParent(gameObject.transform, false);
					releaseButton.transform.localPosition = new Vector3(-683, 0, -4);
					releaseButton.transform.localScale = new Vector3(1.12f, 1.12f, 1f);
                    break;
            }

        }

        // chipPalettes[i] is read first, so a chipPalettes shorter than paletteParam throws
        // ArgumentOutOfRangeException; null palettes are skipped.
        for (int i = 0; i < paletteParam.Length; ++i)
        {
            if (chipPalettes[i] != null && paletteParam.Length > i)
            {
                // データセット
                chipPalettes[i].Setup(paletteParam[i], loadReset);
            }
        }
    }

    /// <summary>
    /// チップ解除状態に応じて有効化を決める
    /// </summary>
    /// <param name="_unlockType">解除形態</param>
    public void ChangeReleaseButton(ChipWindow.UnlockType _unlockType)
    {
        


    }

    /// <summary>
    /// 内包のボタンを有効化
    /// </summary>
    public void EnableReleaseButton()
    {
        // Only release rows have a button, hence the null check; the button must carry a
        // ChipReleaseButton component.
        if (releaseButton != null)
            releaseButton.GetComponent<ChipReleaseButton>().Enable();
    }

    /// <summary>
    /// 内包のボタンを無効化
    /// </summary>
    public void DisableReleaseButton()
    {
        if (releaseButton != null)
            releaseButton.GetComponent<ChipReleaseButton>().Disable();
    }

    /// <summary>
    /// ResorceManagerで持つ内包しているMonoBehaviourのリセットを走らせる処理
    /// </summary>
    public void SMResetMonoBehaviourObject()
    {
    }
}
