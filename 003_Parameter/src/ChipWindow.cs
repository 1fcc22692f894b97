/*
 * Builds the chip selection window's data from the player's inventory and keeps its scrolling icon
 * table in step with it. Initialize stores the select and detail callbacks, applies the palette
 * index and picks a sort mode from the ExclusiveUse value. It then calls GetInventory, which turns
 * each owned chip ID into a ChipPaletteParameter tagged with a sort type and closes the list with
 * a Term entry. Icons in scroll.items are matched back to chips by their GameObject name, which
 * ScrollCallback sets to the chip ID, so RemoveIconTable, SetIconEffect and ShowSelectNumber all
 * rely on that naming. Update recolours the table while the scroll moves and advances two
 * animation cooldown timers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Debug = UnityEngine.Debug;


#region -------------------------------------------------------
///<summary>
///Window制御用クラス
///</summary>
#endregion -----------------------------------------------------
public class ChipWindow : MonoBehaviour
{

    #region ----------------[ EnumData ]-----------------

    #region -------------------------------------------------------
    ///<summary>
    /// チップ装備で使用している状態
    ///</summary>
    #endregion -----------------------------------------------------
    public enum ExclusiveUse
    {
        /// <summary>
        /// Initialize tests the range CSMainChip to CRMaterialChip with &gt;= and &lt;=
        /// comparisons, so these four must stay consecutive and in this order (values 0 to 3);
        /// Equipment, at 4, falls outside the range.
        /// </summary>
        CSMainChip, 	// 会話特殊のデータ変更
        CSMaterialChip, // 会話特殊の経験値獲得
        CRMainChip,		// リンク特殊のデータ変更
        CRMaterialChip,	// リンク特殊の経験値獲得
        Equipment,		// 装備

        /// <summary>
        /// The value -1 keeps None below CSMainChip, so the range test in Initialize sends it down
        /// the else branch; None is also Initialize's default for _useType.
        /// </summary>
        None = -1,

    }

    /// <summary>
    /// ChipWindowListItem.Setup creates a release button only for Equipment, Chip, All and
    /// ChipDummy; None, AllDummy and Max create no button.
    /// </summary>
    public enum UnlockType
    {
        None = -1,
        Equipment,
        Chip,
        ChipDummy,
        All,
        AllDummy,

        Max,
    }
    #endregion -----------------[ EnumData End ]---------------



    #region ----------------[ Const Property ]-----------------

    /// <summary>
    /// This is the row width: Initialize walks chipParamList in steps of this value, so 13 entries
    /// give rows starting at 0, 5 and 10, with the last row holding 3.
    /// </summary>
    public const int ONE_LINE_ICON_NUM      = 5;   // 横に並ぶ数
    public const int LINE_NUM_MAX           = 5;   // 縦のスクロール分
    /// <summary>
    /// These are the spacings between icons in a row and between rows; WeaponWindow uses 145 and
    /// 180 for its own icons.
    /// </summary>
    public const float BETWEEN_ICON_SPACE_H = 175; // アイコン間の横幅
    public const float BETWEEN_ICON_SPACE_V = 160; // アイコン間の縦幅

    /// <summary>
    /// These cooldowns are in seconds: Update adds Time.deltaTime to playAnimTime and playBeltTime
    /// only while each is below its limit, so a counter stops growing once it reaches its limit.
    /// </summary>
    private const float constPlayAnimTime = 3f; // 次に再生できるまで
    private const float constPlayBeltTime = 2f; // 次に再生できるまで

    #endregion -----------[ Const Property End ]---------------



    #region ------------------[ Property ]---------------------

    [SerializeField]
    private TextMesh windowTitle;

    [SerializeField]
    protected GameObject Counter;		// 非所持
    [SerializeField]
    protected TextMesh numText;			// 数	

    [SerializeField]
    protected TextMesh sortTypeText;	// ソートタイプ

    [SerializeField]
    protected ChipWindowListItem chipWindowListItemPrefab;
    [SerializeField]
    protected GameObject chipPaletteIconPrefab;				// ChipPaletteIconプレハブの指定

    [SerializeField]
    protected ScrollTable iconTable;		// スクロールするテーブル

    [SerializeField]
    public UIScroll scroll;			// スクロール用オブジェクト

    [SerializeField]
    public ScrollBar scrollBar;			// スクロールバー

    //------------------------------
    // 合計をみたい時
    //------------------------------
    [SerializeField]
    private GameObject viewTotalChipCost;
    [SerializeField]
    private TextMesh totalCostText;


    protected List<GameObject> paletteIconList;	// アイコンリスト
    
    /// <summary>
    /// Each Initialize call recreates this as an empty list.
    /// </summary>
    private List<ChipWindowListItem> chipListItemList;	// 行のリスト

    /// <summary>
    /// GetInventory fills this with one entry per owned chip (fewer in the CSMainChip and
    /// CSMaterialChip modes), followed by a single Term entry, so after GetInventory the list is
    /// never empty and index 0 always exists.
    /// </summary>
    protected List<ChipPaletteParameter> chipParamList;	    // 装備チップリスト

    protected Dictionary<ulong, Texture2D> textureCacheList;     // テクスチャキャッシュリスト
    protected List<long> timeoutList;   // タイムアウトリスト

    protected Action<long> selectChipCallback;
    protected Action<long> detailChipCallback;

    /// <summary>
    /// Initialize, ChangePaletteIdx and UpdateEquipState overwrite this; the CSMainChip to
    /// CRMaterialChip modes force it to 0.
    /// </summary>
    protected int paletteIdx;   // セットされている装備パレットの種類
    protected Definition.Item.SortType sortType;   // ソートの情報

    /// <summary>
    /// This is 0 in the CSMainChip to CRMaterialChip modes; otherwise it is the copy of paletteIdx
    /// taken in Initialize.
    /// </summary>
    protected int selectedChipPaletteIdx; //選択しているチップパレットのインデックス
    protected UnlockType unlockType;

    protected GameObject releaseButton;
    /// <summary>
    /// GetInventory reads this to filter chips, so it must be set before GetInventory runs, as
    /// Initialize does.
    /// </summary>
    protected ExclusiveUse useType;

    /// <summary>
    /// StopLoading only ever sets this to true; no method here sets it back.
    /// </summary>
    private bool stopLoading;           // プレハブ生成を止める

    /// <summary>
    /// This field is public and still serialized, but the Inspector does not draw it.
    /// </summary>
    [HideInInspector]
    public ConstPalette.SettingTargetID targetID;

    /// <summary>
    /// Both timers are 0 when the component is created, so Update counts them up after enabling
    /// until each reaches its cooldown limit.
    /// </summary>
    private float playAnimTime;
    private float playBeltTime;

    private List<ChipPaletteParameter> recomList;
    private List<long> releaseMaterialList;
    #endregion ---------------[ Property End ]------------------


    #region -------------------------------------------------------

    /// <summary>
    /// コールバック等初期化
    /// </summary>
    /// <param name="_selectcallback">プレハブ生成時のイベント関数</param>
    /// <param name="_detailcallback">プレハブのタッチイベント</param>
    /// <param name="_paletteIdx">どの装備欄を装備するため開いたか</param>
    /// <param name="_unlockType">解除の判定に使用されるタイプ</param>
    /// <param name="_useType">どの状態に使用されたか</param>
    public virtual void Initialize(Action<long> _selectcallback, Action<long> _detailcallback, int _paletteIdx
                                    ,ChipWindow.UnlockType _unlockType = ChipWindow.UnlockType.Equipment
                                    ,ChipWindow.ExclusiveUse _useType = ExclusiveUse.None)
    {
        selectChipCallback = _selectcallback;
        detailChipCallback = _detailcallback;

        //装備欄を設定
        paletteIdx = _paletteIdx;

        // This runs before GetInventory. On the first Initialize, chipParamList is still null, so
        // the call only records the index; on later calls it acts on the list from the previous
        // call.
        ChangePaletteIdx(_paletteIdx);

        // useType must be assigned here, ahead of GetInventory further down, because GetInventory
        // filters the conversation-special chips by it.
        unlockType = _unlockType;
        useType = _useType;
        // 経験値付き会話特殊チップ装備画面なら
        if (_useType >= ExclusiveUse.CSMainChip
            && _useType <= ExclusiveUse.CRMaterialChip)
        {
            // The special modes pin both palette indices to 0, mark palette 0 through
            // UpdateEquipState and switch the sort to Level.
            selectedChipPaletteIdx = 0;
            paletteIdx = 0;
            UpdateEquipState(0);
            ResetIconTable();
            // ソート情報をセット
            sortType = Definition.Item.SortType.Level;
            // The null check skips sorting on the first Initialize, when no list has been built
            // yet.
            if (chipParamList != null)
            {
                chipParamList.Sort(ChipPaletteParameter.GetComparison(sortType, true));
            }
        }
        //Chipパレットの時はソート情報を保存し、ソート情報の初期化
        else

        {
            // Every other mode keeps the requested palette and uses SortType.None.
            selectedChipPaletteIdx = paletteIdx;
            // ソート情報をセット！
            sortType = Definition.Item.SortType.None;
        }

        // This rebuilds chipParamList from scratch, replacing any list from an earlier call
        // together with its ordering.
        GetInventory();

        // 更新前処理
        chipListItemList = new List<ChipWindowListItem>();
        // The loop groups entries into rows of ONE_LINE_ICON_NUM: with 7 entries the rows start at
        // i = 0 and i = 5, and the second row fills slots 0 and 1.
        for (int i = 0; i < chipParamList.Count; i += ONE_LINE_ICON_NUM)
        {
            ChipPaletteParameter[] plist = new ChipPaletteParameter[ONE_LINE_ICON_NUM];
            for (int j = 0; j < ONE_LINE_ICON_NUM; ++j)
            {
                // The last row may be short; the break leaves its remaining slots null.
                if ((i + j) < chipParamList.Count)
                {
                    // 二個目以降
                    plist[j] = chipParamList[i + j];
                }
                else
                {
                    break;
                }

                //ソートタイプをみて、ソートを有効にするか決める
                sortTypeText.text = ((Definition.Item.SortType)chipParamList[0].materialType).ToText();
            }
        }

        // The scroll returns to its first index and its maximum is cleared before icons are laid
        // out again.
        scroll.resetIdx = 0;
        scroll.scrollMax = 0;

        #region チュートリアル対応

        //選択されているときだけ
        if (useType == ExclusiveUse.CSMainChip || useType == ExclusiveUse.CSMaterialChip)
        {
            // FindObjectOfType returns null when no TutorialLabScene exists, which leaves
            // isComlete false.
            TutorialLabScene ts = GameObject.FindObjectOfType<TutorialLabScene>();

            bool isComlete = false;
            if (ts != null)
            {
                isComlete = ts.IsSelectCompleteChip();
            }

            // PlayerPrefs.GetInt returns 0 for a missing key, so a player with no stored value
            // passes the below-8 test. The fade is skipped once the stored value reaches 8 or the
            // scene reports the chip selection complete.
            if (PlayerPrefs.GetInt(General.PlayerPrefsKeys.CONVERSATION_SP_TUTORIAL) < 8 && !isComlete)
            {
                // Main-chip selection uses fade index 1, and material selection uses index 0.
                if (_useType == ExclusiveUse.CSMainChip)
                {
                    SetCSTutorialFade(1);
                }
                else if (_useType == ExclusiveUse.CSMaterialChip)
                {
                    SetCSTutorialFade(0);
                }
            }
        }
        #endregion
        // Index 0 always exists because GetInventory appends the Term entry; UpdateChipView then
        // sets isFade on every live icon through SetCSFade.
        UpdateChipView(chipParamList[0]);
    }
    #endregion ----------------[ Initialize End ]-----------------


    #region -------------------------------------------------------

    /// <summary>
    /// カスタムパレットアイコンテーブル登録
    /// </summary>
    public void RegistCustomPaletteIconTable()
    {
    }

    #endregion ------------[ RegistCustomPaletteIconTable End ]----------

    #region -------------------------------------------------------

    /// <summary>
    /// 現在のインベントリを取得
    /// </summary>
    public void GetInventory()
    {
        PlayerInventoryTools tools = new PlayerInventoryTools();
        // SortChip's result decides which inventory IDs become entries and in what order they
        // appear in chipParamList.
        long[] inventory = PlayerInventory.GetInventory();
        
        // チップ
        long[] chips = tools.SortChip(inventory);

        // チップリストの作成
        chipParamList = new List<ChipPaletteParameter>();

        // リストに全登録
        for (int i = 0; i < chips.Length; ++i)
        {
            ChipPaletteParameter param = new ChipPaletteParameter();
            param.id = chips[i];

            // stateFrame is set on every chip entry, so UpdateEquipState's Find returns the first
            // chip in the list.
            param.stateFrame = true;    // ステートで装備しているチップの枠を付ける

            // The item category chooses the materialType sort key; a category not listed here
            // keeps the parameter's default materialType.
            switch ((Definition.Item.Category)ItemInfo.GetItemCategory(chips[i]))
			{
				case Definition.Item.Category.NormalChip:
					// 通常チップ
					param.materialType = (int)Definition.Item.SortType.Normal;
					break;

				case Definition.Item.Category.SpecialInterruptChip:
					// 特殊割込みチップ
					param.materialType = (int)Definition.Item.SortType.Special;
					break;

				case Definition.Item.Category.SpecialDialogChip:
					// 会話特殊チップ
					param.materialType = (int)Definition.Item.SortType.Conversation;
					break;

                                                                                     case Definition.Item.Category.SpecialLinkChip:
					// リンク特殊チップ
					param.materialType = (int)Definition.Item.SortType.Link;
					break;

                // MayaChip
                case Definition.Item.Category.MayaChip:
                    param.materialType = (int)Definition.Item.SortType.Maya;
                    break;
            }

			// In the CSMainChip and CSMaterialChip modes, only chips with hasSpecAbility stay in
			// the list; all other modes keep every chip.
			if(useType == ExclusiveUse.CSMainChip || useType == ExclusiveUse.CSMaterialChip)
			{
				if(param.hasSpecAbility == false)
				{
					continue;
				}
			}

            // リストに登録
            chipParamList.Add(param);
        }

        // リストに終端を登録
        ChipPaletteParameter termParam = new ChipPaletteParameter();
        // The Term entry is added in every mode, after filtering, so even an empty inventory
        // yields a one-entry list.
        termParam.itemType = ChipPaletteParameter.ItemType.Term;
        chipParamList.Add(termParam);
    }

    #endregion ------------[ GetInventory End ]------------


    #region -------------------------------------------------------

    /// <summary>
    /// スクロールのコールバック
    /// </summary>
    /// <param name="item">アイテム</param>
    /// <param name="idx">インデックス</param>
    private void ScrollCallback(GameObject item, int idx)
    {
        // The icon's name becomes the chip ID in decimal. RemoveIconTable parses it back with
        // long.Parse, and the icon lookups compare it with chipIdx.ToString(), so names must stay
        // in this form; an idx outside chipParamList throws ArgumentOutOfRangeException.
        item.name = chipParamList[idx].id.ToString();
    }

    #endregion ------------[ ScrollCallback End ]------------
    
    #region -------------------------------------------------------

    /// <summary>
    /// 更新処理
    /// </summary>
    private void Update()
    {
        //スクロールが動く毎に色を計算して渡す
        if (scroll._posable)
        {

            // While _posable is set, every frame passes the scroll position from GetPosPercent to
            // the table's colouring.
            this.iconTable.ScrollAllSetColor(this.scroll.GetPosPercent());

        }

        if (playAnimTime < constPlayAnimTime)
        { // アニメ用インターバル更新

            // At 60 frames per second this adds about 0.0167 each frame, so a counter at 0 reaches
            // 3 after about 180 frames; it can overshoot slightly, since the check comes before
            // the add.
            playAnimTime += Time.deltaTime;
        }

        if (playBeltTime < constPlayBeltTime)
        { // ベルトアニメ用インターバル更新

            // The same scheme with a 2 second limit takes about 120 frames at 60 frames per
            // second.
            playBeltTime += Time.deltaTime;
        }
    }

    #endregion -------------[ Update End ]-----------------

    #region -------------------------------------------------------

    /// <summary>
    /// 装備しているチップのソートタイプを変更する
    /// 空の状態だった場合 (ソートしている時のみ)　装備しているチップをリストに挿入する
    /// </summary>
    /// <param name="_paletteIdx">対象チップの装備欄の番号</param>
    public void ChangePaletteIdx(int _paletteIdx)
    {
        // The index is stored before the null check, so it is kept even when no list exists yet.
        paletteIdx = _paletteIdx;
        if (chipParamList == null) return;
        // Only the first entry with a matching paletteIdx changes: its materialTypeName goes to
        // the label, and its id is overwritten with Empty.Invalid before the view refresh.
        var equip = chipParamList.Find(p => p.paletteIdx == _paletteIdx);
        if (equip == null) return;
        sortTypeText.text = equip.materialTypeName;
        equip.id = (long)ChipPaletteParameter.Empty.Invalid;
        UpdateChipView(equip);
    }

    #endregion --------------[ ChangePaletteIdx End ]---------------

    #region -------------------------------------------------------

    /// <summary>
    /// PlayerStatusデータ更新に応じてパレットインデックスを変更した時に使用
    /// 装備リストから新規にカスタムパレットで装備している物を検索し、対象リストに挿入する
    /// </summary>
    /// <param name="_paletteIdx">リストに挿入するパレットインデックス指定</param>
    public void UpdateEquipState(int _paletteIdx)
    {
        paletteIdx = _paletteIdx;

        if (chipParamList == null) return;

        // Find stops at the first entry with stateFrame set, and only that entry receives the new
        // palette index.
        var param = chipParamList.Find((p)=> { return p.stateFrame == true; });

        if (param == null) return;

        // 変更対象のパレットにチェック
        param.paletteIdx = _paletteIdx;
    }

    #endregion --------------[ UpdateEquipState End ]---------------

    #region -------------------------------------------------------

    /// <summary>
    ///  装備ウィンドウを更新
    /// </summary>
    /// <param name="loadReset">プレハブ生成向けreset確認</param> 
    public void UpdateWindowView(bool loadReset)
    {

    }

    #endregion ------------[ UpdateWindowView End ]--------------

    #region -------------------------------------------------------

    /// <summary>
    /// 装備ウィンドウ(上半分)を更新
    /// </summary>
    public void UpdateChipView(ChipPaletteParameter param)
    {
        SetCSFade();

    }

    #endregion ------------[ UpdateChipView End ]------------

    #region -------------------------------------------------------

    /// <summary>
    /// 会話特殊向け装備ウィンドウ(上半分)を更新
    /// </summary>
    /// <param name="param">パレットパラメータ</param>
    /// <param name="_selectChipIdx">選択中のChipインデックス</param>
    public void CSUpdateChipView(ChipPaletteParameter param, int _selectChipIdx)
    {
        UpdateChipView(param);
    }

    #endregion ------------[ CSUpdateChipView End ]------------

    #region -------------------------------------------------------

    /// <summary>
    /// ソートタイプに応じてparamデータを昇順ソートする
    /// </summary>
    protected void Sort()
    {

    }

    #endregion ---------[ Sort End ]----------------

    #region -------------------------------------------------------

    /// <summary>
    /// 呼び出し元はそのタイミングにより包含していて不純物もOKなので、ここでは削除のみに
    /// </summary>
    /// <param name="removeIconList">削除するアイコンのIDリスト</param>
    public void RemoveIconTable(List<long> removeIconList, bool showFlg = true)
    {
        // Destroyed objects compare equal to null in Unity, so slots destroyed in earlier frames
        // are skipped.
        for (int i = 0; i < scroll.items.Length; ++i)
        {
            if (scroll.items[i] == null) continue;

            bool isContain = false;

            // The search is linear for each item, so the cost is items × IDs; an empty
            // removeIconList destroys nothing.
            for (int j = 0; j < removeIconList.Count; j++)
            {

                // Every live item's name must parse as a long, as ScrollCallback arranges;
                // otherwise long.Parse throws FormatException.
                if (removeIconList[j] == long.Parse(scroll.items[i].name))
                {
                    isContain = true;
                    break;
                }
            }

            // Destroy takes effect after the current frame's update and the array slot keeps its
            // reference, so the item still counts as non-null until then.
            if(isContain) GameObject.Destroy(scroll.items[i]);
        }
    }

    #endregion ---------[ RemoveIconTable End ]----------------

    #region -------------------------------------------------------

    /// <summary>
    /// 装備ウィンドウ全体の表示
    /// </summary>
    public void Show()
    {
    }

    public void ShowOnly()
    {
    }

    #endregion ------------[ Show End ]--------------

    #region -------------------------------------------------------

    /// <summary>
    /// 装備ウィンドウ全体の表示
    /// </summary>
    public void ShowUpdateWindow()
    {
    }

    #endregion ------------[ Show End ]--------------

    #region -------------------------------------------------------

    /// <summary>
    /// 装備ウィンドウ全体の表示
    /// </summary>
    public void ReViweWindow()
    {
    }

    #endregion ------------[ Show End ]--------------

    #region -------------------------------------------------------

    /// <summary>
    /// プレハブ生成を止める
    /// </summary>
    public void StopLoading()
    {
        this.stopLoading = true;
    }
    
    #endregion --------------[ StopLoading End ]-----------------

    #region -------------------------------------------------------

    /// <summary>
    /// スクロールの位置をキャッシュ
    /// </summary>
    public void CachePosition()
    {
    }
    #endregion ------------[ CachePosition End ]--------------


    #region -------------------------------------------------------

    /// <summary>
    /// 装備ウィンドウ全体の非表示
    /// </summary>
    public void Hide()
    {
    }

    #endregion ------------[ Hide End ]--------------

    #region -------------------------------------------------------

    /// <summary>
    /// アイコンのみ削除のためリストに影響しない
    /// </summary>
    public void ResetIconTable()
    {
    }

    #endregion ---------[ ResetIconTable End ]----------------

    #region -------------------------------------------------------

    /// <summary>
    /// メッセージコントロール
    /// </summary>
    /// <param name="message">コンポーネント中のファンクション名</param>
    /// <param name="parameter">パラメータ</param>
    public void MessageControl(string message, object parameter)
    {
    }

    #endregion -----[ MessageControl End ]-----

    
    #region -------------------------------------------------------

    /// <summary>
    /// チップ解除状態に応じて有効化を決めリリースボタンの色差分を決める
    /// </summary>
    /// <param name="_unlockType">解除形態</param>
    /// <param name="isActive">有効化フラグ</param>
    public void ChangeReleaseButton(ChipWindow.UnlockType _unlockType, bool isActive)
    {
    }
    #endregion -------------[ ChangeReleaseButton End ]-----------------

    #region ------------------------------------------------------
    /// <summary>
    /// 各フレームの発光のON/OFF
    /// </summary>
    public void SetIconEffect(long chipIdx, bool selectFrame, bool selectNum, bool fade, int abilitiesID)
    {
        //検索
        ChipPaletteParameter equip = null;
        // equip is null here on every call, so the name search always runs.
        if (equip == null)
        {
            // The search stops at the first icon named after chipIdx; an icon without a
            // ChipPalette would throw, since GetComponent returns null.
            foreach (GameObject go in scroll.items)
            {
                if (go == null) continue;
                string str = chipIdx.ToString();
                if (go.name == str)
                {
                    equip = go.GetComponent<ChipPalette>().GetEquipment();
                    break;
                }

            }
        }

        // If no icon has that name, nothing changes.
        if (equip == null) return;

        // セットアップ
        equip.selectFrame = selectFrame;
        // The flags are written onto the parameter object returned by GetEquipment, not onto the
        // icon itself.
        equip.selectNum = selectNum;
        equip.isFade = fade;

    }

    public void SetCSAbilitiesFrame(long mainID, long[] materialID, int abilitiesID)
    {
    }

    /// <summary>
    ///	選んでいる数の表示
    /// </summary>
    /// <param name="chipIdx">指定のChipIdx</param>
    /// <param name="selectNum">チェック</param>
    public void ShowSelectNumber(long chipIdx, long selectNum)
    {
        //検索
        ChipPaletteParameter equip = null;
        // This uses the same name-based lookup as SetIconEffect, stopping at the first match.
        foreach (GameObject go in scroll.items)
        {
            if (go == null) continue;
            string str = chipIdx.ToString();
            if (go.name == str)
            {
                equip = go.GetComponent<ChipPalette>().GetEquipment();
                break;
            }

        }

        if (equip == null) return;

        // A value of 0 clears the number; any other value, negative included, marks the chip as
        // selected.
        if (selectNum == 0)
        {
            equip.selectNum = false;
            equip.isSelectedNum = 0;
        }
        else
        {
            equip.selectNum = true;
            // The cast is unchecked, so values beyond the int range wrap: 4294967297 becomes 1.
            equip.isSelectedNum = (int)selectNum;
        }

    }
    /// <summary>
    /// 背景フェード
    /// </summary>
    public void SetCSFade()
    {
        //検索
        foreach (GameObject go in scroll.items)
        {
            // Skips destroyed scroll items and assumes the rest have a ChipPalette; this sets fade on
            // all remaining icons with no exceptions.
            if (go == null) continue;
            go.GetComponent<ChipPalette>().GetEquipment().isFade = true;
        }
    }


    /// <summary>
    /// 背景フェード(会話特殊チュートリアルのみ)
    /// </summary>
    /// <param name="index">開放可能OR不可能</param>
    public void SetCSTutorialFade(ushort index)
    {
    }

    /// <summary>
    /// 会話特殊チップ用のフェード一斉処理（選択チップ）
    /// </summary>
    /// <param name="chipIDList">チップIDのリスト</param>
    /// <param name="allFadeFlg">非表示処理の是非</param>
    /// <param name="allBanFlg">選択不可の処理</param>
    public void SetCSMaterialFade(List<long> chipIDList, bool allFadeFlg, bool allBanFlg)
    {
    }

    /// <summary>
    /// 会話特殊チップ用のフェード一斉処理（チップセット前）
    /// </summary>
    /// <param name="chipIDList">チップIDのリスト</param>
    /// <param name="allFadeFlg">フェード処理の是非</param>
    public void SetCSSelectChipFade(List<long> chipIDList, bool allFadeFlg)
    {
    }

    /// <summary>
    /// リンク特殊チップ用のフェード一斉処理（選択チップ）
    /// </summary>
    public void SetCRMaterialFade(long _iconID, long _mainChipItemNo, List<long> materialIDList)
    {
    }
    #endregion

    #region ------------------------------------------------------

    ///<summary>会話強化アイコン初期化処理</summary>
    public void InitReleaseChip()
    {
    }

    ///<summary>会話強化ボタンの付け外し</summary>
    public void SetReleaseIcon()
    {
    }

    //チュートリアル
    public void ShowTutorial()
    {
    }
    #endregion
}
