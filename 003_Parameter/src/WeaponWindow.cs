/*
 * An equipment selection window covering weapons, costumes, body parts and units. It keeps one
 * EquipPaletteParameter list per equipment kind and paramList for the list meant for display.
 * RegisterList builds a parameter from an inventory ID with the current paletteIdx and appends it
 * to a given list. Update recolours the scroll table while it moves and advances two cooldown
 * timers. ChangePaletteIdx and UpdateEquipState only record the palette index, and StopLoading
 * sets a one-way flag.
 */
using System;
using System.Collections.Generic;
using Definition;
using UnityEngine;
using Parameter;
using Generics;
using SerializeParamHelper;
using Serialize.ProtoBuf;

#region -------------------------------------------------------
/// <summary>
/// 登録可能なユニットの武装セットを親として扱い、武装セットの子要素として装備可能リストを生成する
/// 親(●) → 子(×)
/// ●三六式マーク弐-①-[ アタック,強靭,・・・ , 回避 ]
/// ●三六式マーク弐-②-[ アタック,強靭,・・・ , 回避 ]
/// ●八式丸弐式-①-[ アタック,強靭,・・・ , 罠 ]
/// ●八式丸弐式-②-[ アタック,強靭,・・・ , 罠 ]
///
/// 親に設定されるユニットは攻撃タイプを比較してタイプによる仕分けを行う
/// EX)アタック無し,アタックのみ,アタックEX･･･全て,それぞれ親に登録
/// </summary>
#endregion -----------------------------------------------------


public class WeaponWindow : MonoBehaviour
{
    #region -------------------------------------------------------
    /// <summary>
    /// Windowの種類
    /// </summary>
    #endregion -----------------------------------------------------
    public enum WindowType
    {
        /// <summary>
        /// EquipPaletteParameter.Setup stores one of these with each entry; MAX comes after the
        /// eight kinds.
        /// </summary>
        Weapon, // ウエポン
        Costume,
        PartsBody,
        PartsArm,
        PartsLeg,
        UnitRear,
        UnitArm,
        UnitLeg,
        MAX,
    }

    #region -------------------------------------------------------
    /// <summary>
    /// Constプロパティ
    /// </summary>
    #endregion -----------------------------------------------------
    public const int ONE_LINE_WEAPON_NUM = 6;   // 横に並ぶ数
    public const int LINE_NUM_MAX = 5;   // 縦のスクロール分
    /// <summary>
    /// The 145 spacing matches EquipWindowListItem.BETWEEN_ICON_SPACE_H; ChipWindow uses 175 and
    /// 160 for its own icons.
    /// </summary>
    public const float BETWEEN_ICON_SPACE_H = 145; // アイコン間の横幅
    public const float BETWEEN_ICON_SPACE_V = 180; // アイコン間の縦幅

    /// <summary>
    /// These limits are in seconds and work the same way as in ChipWindow: Update adds
    /// Time.deltaTime only while a timer is below its limit.
    /// </summary>
    private const float constPlayAnimTime = 3f; // 次に再生できるまで
    private const float constPlayBeltTime = 2f; // 次に再生できるまで

    #region -------------------------------------------------------
    /// <summary>
    /// プロパティ
    /// </summary>
    #endregion -----------------------------------------------------
    [SerializeField]
    private TextMesh numText;           // 数	

    [SerializeField]
    private TextMesh sortTypeText;      // ソートタイプ

    [SerializeField]
    private TextMesh windowTitleText;      // ソートタイプ

    [SerializeField]
    private GameObject weaponIconPrefab;		// ウエポンアイコンプレハブの指定

    [SerializeField]
    private EquipWindowListItem equipWindowListItemPrefab;	// EquipWindowListItemプレハブの指定

    [SerializeField]
    private ScrollTable iconTable;		// スクロールするテーブル

    [SerializeField]
    private UIScroll scroll;			// スクロール用オブジェクト

    [SerializeField]
    private ScrollBar scrollBar;		// スクロールバー

    [SerializeField]
    private UIButton sortButton;

    List<GameObject> equipIconList;	            // アイコンリスト

    List<EquipWindowListItem> equipListItemList;  // 行のリスト

    /// <summary>
    /// Each list receives entries through RegisterList with the matching WindowType; paramList is
    /// the one meant for display.
    /// </summary>
    List<EquipPaletteParameter> weaponParamList;	    // ウエポンの武装統合リスト
    List<EquipPaletteParameter> costumeParamList;	    // ウエポンの武装統合リスト

    //パーツ
    List<EquipPaletteParameter> pBodyParamList;     //身体
    List<EquipPaletteParameter> pArmParamList;      //腕
    List<EquipPaletteParameter> pLegParamList;      //脚

    //ユニット
    List<EquipPaletteParameter> uRearParamList;      //後方支援ユニット
    List<EquipPaletteParameter> uArmParamList;       //腕
    List<EquipPaletteParameter> uLegParamList;       //脚

    List<EquipPaletteParameter> paramList;         // 表示に使用するリスト
    
    protected Dictionary<ulong, Texture2D> textureCacheList;     // テクスチャキャッシュリスト
    protected List<long> timeoutList;   // タイムアウトリスト

    Action<long> selectWeaponCallback;
    Action<long> detailWeaponCallback;

    int paletteIdx;   // セットされている装備パレットの種類
    Definition.Item.SortType sortType;   // ソートの情報
    Definition.Item.SortType[] cacheSortType;   // ソートの情報パーツ用

    WindowType windowType;   // ウェポンの種類

    bool stopLoading;           //  プレハブ生成を止める

    //-----------------------
    // アニメ再生時試行抑制
    private float playAnimTime = constPlayAnimTime;

    /// <summary>
    /// Both timers start at their limits, so Update does not advance them until something lowers
    /// one below its constant.
    /// </summary>
    private float playBeltTime = constPlayBeltTime;

    #region -------------------------------------------------------
    public void Initialize(Action<long> _selectcallback, Action<long> _detailcallback, int _paletteIdx, WindowType _windowType)
    {
    }

    //-------------------------------
    // パラメータに期待するリストをセットアップ
    private void SetupParameterList()
    {
    }

    //----------------------------
    // 文要素をリンクさせたリストに追加
    private void RegisterList(long id, ref List<EquipPaletteParameter> list, WindowType windowType)
    {
        // A new parameter is built on every call, even when list is null. Setup resolves the ID
        // through PlayerInventory and records this.paletteIdx, so the palette index must be set
        // before registering: entries keep the value they were built with.
        EquipPaletteParameter param = new EquipPaletteParameter();
        param.Setup(id, this.paletteIdx, windowType);
        // New entries start neither faded nor banned.
        param.isFade = false;
        param.isBan = false;
        // A null list drops the parameter; Add changes the caller's list in place.
        if (list != null)
        {
            list.Add(param);
        }
    }

    //-----------------------------
    // アイコンのプレハブを作成
    private void GenerateListItem()
    {

    }
    #endregion ---------

    #region -------------------------------------------------------    
    /// <summary>
    /// 更新処理
    /// </summary>
    private void Update()
    {
        //スクロールが動く毎に、色を計算して渡す
        if (scroll._posable)
        {
            // While _posable is set, every frame passes the scroll position from GetPosPercent to
            // the table's colouring.
            this.iconTable.ScrollAllSetColor(this.scroll.GetPosPercent());
        }

        if (playAnimTime < constPlayAnimTime)
        { // アニメ用インターバル更新

            // At 60 frames per second, a timer lowered to 0 reaches 3 after about 180 frames; it
            // can overshoot slightly, since the check comes before the add.
            playAnimTime += Time.deltaTime;
        }

        if (playBeltTime < constPlayBeltTime)
        { // ベルトアニメ用インターバル更新

            playBeltTime += Time.deltaTime;
        }

    }
    #endregion ----------------[ Update End ]-----------------

    #region -------------------------------------------------------
    /// <summary>
    /// 表示する装備欄の切り替え
    /// </summary>
    /// <param name="_paletteIdx">装備欄の切り替えのためのインデックス</param>
    public void ChangePaletteIdx(int _paletteIdx)
    {
        // Only the stored index changes; entries already registered keep the index they were built
        // with, and EquipPaletteParameter.ChangePaletteIdx changes it for one entry.
        paletteIdx = _paletteIdx;

    }
    #endregion --------------[ ChangePaletteIdx End ]---------------
    #region -------------------------------------------------------
    /// <summary>
    /// 装備状態の更新
    /// </summary>
    public void UpdateEquipState(int _paletteIdx)
    {
        // This has the same effect as ChangePaletteIdx.
        paletteIdx = _paletteIdx;
    }
    #endregion --------------[ UpdateEquipState End ]---------------
    #region 装備ウィンドウ更新
    /// <summary>
    ///  装備ウィンドウを更新
    /// </summary>
    /// <param name="loadReset">プレハブ生成向けreset確認</param> 
    public void UpdateEquipView(bool loadReset)
    {
    }
    #endregion

    #region -------------------------------------------------------
    /// <summary>
    /// ソートタイプに応じて、使用する配列の昇順ソート
    /// </summary>
    private void Sort()
    {

    }
    #endregion ---------[ Sort End ]----------------

    #region -------------------------------------------------------
    /// <summary>
    /// 装備ウィンドウ全体の表示
    /// </summary>
    public void Show(WindowType _windowType)
    {
    }

    /// <summary>
    /// ロード開始
    /// </summary>
    public void Show()
    {
    }
    #endregion ------------[ Show End ]--------------
    #region -------------------------------------------------------
    /// <summary>
    /// アイコン生成を止める
    /// </summary>
    public void StopLoading()
    {
        // This is a one-way switch: no method in this class sets stopLoading back to false.
        this.stopLoading = true;
    }

    #endregion --------------[ StopLoading End ]-----------------
    #region -------------------------------------------------------
    /// <summary>
    /// スクロールの位置のキャッシュ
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
    /// アイコンのみ削除ためリストに影響しない
    /// </summary>
    public void ResetIconTable()
    {
    }
    #endregion ------------[ ResetIconTable End ]--------------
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
    /// 装備ウィンドウ(上半分)を更新
    /// </summary>
    public void SwitchEquippaletteView()
    {

    }
    #endregion ------------[ SwitchEquippaletteView End ]--------------
    public void CostumePartsNameView()
    {
        
    }
    #region -------------------------------------------------------
    /// <summary>
    /// スクロールのコールバック
    /// </summary>
    private void ScrollCallback(GameObject item, int idx)
    {
    }
    #endregion ------------[ ScrollCallback End ]------------
}
