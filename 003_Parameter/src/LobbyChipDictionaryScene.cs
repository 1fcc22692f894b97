using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Talreria.Common.C.Request;
using Talreria.Common.O.Request;
using Talreria.Common.O.Response;
using Sollanex;

public class LobbyChipDictionaryScene : MenuBaseScene
{
    /// <summary>
    /// None is -1 so that it stays outside the 0 to Max-1 range of real states, and Max counts the
    /// real states.
    /// </summary>
    private enum StateID
    {
        Top,
        Seraphy,
        ChipView,
        ChipDetail,
        Present,
        Max,
        None = -1,
    }

    private Typedefine.State state;

    [SerializeField]
    LobbyGuide guide;

    [SerializeField]
    GameObject headerButton;

    [SerializeField]
    GameObject footerReturnButton;

    [SerializeField]
    GameObject footerMoveButton;

    List<long> ViewedChips = new List<long>();

    /// <summary>
    /// Reset to zero in both the dictionary and the new-chip callbacks.
    /// </summary>
    int areaClearNum = 0;    // 戦地クリア数

    int newCount = 0;      // 新着数

    // 発見数
    int discover = 0;

    /// <summary>
    /// Number of presents still left, taken from the server reply.
    /// </summary>
    int presentRest = 0;

    bool isGetPresent = false;

    // 新しく出現したチップのMasterNOリスト
    List<long> newChipMasterNOs = new List<long>();

    [SerializeField]
    ChipDetail chipDetail = new ChipDetail();

    bool isTouchable = true;

    [SerializeField]
    ChipView chipView = new ChipView();

    [SerializeField]
    Present present;

    [SerializeField]
    Seraphy seraphy;

    [Serializable]
    class ChipDetail
    {
        [HideInInspector]
        public Parameter.ChipDictionary.ChipDataForDictionary chipData;

        /// <summary>
        /// Starts as the unique source until a chip is selected.
        /// </summary>
        [HideInInspector]
        public byte from = ChipCategoryList.FROM_UNIQUE;

        public DictChipDetailWindow detailWindow;
    }

    [Serializable]
    class ChipView
    {

        [HideInInspector]
        public bool newOpen;
        [HideInInspector]
        public List<Parameter.ChipDictionary.ChipDataForDictionary> chipList;
        [HideInInspector]
        public string windowTitle;
        public DictChipWindow chipWindow;
    }

    [Serializable]
    class Present
    {
        public DictPresentWindow window;
    }

    [Serializable]
    class Seraphy
    {
        public GameObject seraphyTalk;
        public GameObject seraphyTouch;
        public UIBalloon balloon;
        public AtlasSprite seraphyImage;
        public GameObject researchEffect;

        public DictSelectChip selectChip;

        /// <summary>
        /// Seraphy talk steps. check and checkend decide whether the new-chip reply only shows text
        /// or builds new text.
        /// </summary>
        public enum StateSeraphy
        {
            first,
            check,
            checkend,
            present,
            talkend,
            touch,
            note,
            exit,
            idle,
        }

        [HideInInspector]
        public StateSeraphy sState;
    }
    string speaker;

    [Serializable]
    class Top
    {
        public ChipDictionaryCategoryWindow categoryListWindow;
        public DictPickupChip pickupChipWindow;
        public GameObject restInfoObj;

        /// <summary>
        /// Keyed by category attr. It is filled from the dictionary reply, and each attr is stored
        /// once.
        /// </summary>
        [HideInInspector]
        public Hashtable chipCategoryHash;
    }

    [SerializeField]
    Top top = new Top();

    /// <summary>
    /// Counts touches on Seraphy.
    /// </summary>
    int seraphyTouchCount = 0;

    /// <summary>
    /// オーバーライド. Awake処理.
    /// </summary>
    protected override void CallAwake()
    {
    }

    /// <summary>
    /// オーバーライド. Start処理.
    /// </summary>
    protected override void CallStart()
    {
    }

    /// <summary>
    /// オーバーライド. Update処理.
    /// </summary>
    protected override void CallUpdate()
    {
    }

    void LateUpdate()
    {
    }

    /// <summary>
    /// オーバーライド. メッセージ制御.
    /// </summary>
    /// <param name="message">メッセージ.</param>
    /// <param name="parameter">パラメータ.</param>
    protected override void CallMessage(string message, object parameter)
    {
    }

    /// <summary>
    /// アイテムアイコンマネージャの開始処理.
    /// </summary>
    private void StartItemIconManager()
    {
    }

    /// <summary>
    /// タイトルシーンへ遷移
    /// </summary>
    private void GotoTitleScene()
    {
    }

    /// <summary>
    /// ロビーシーンへ遷移
    /// </summary>
    private void GotoLobbyScene()
    {
    }

    /// <summary>
    /// データリセット
    /// </summary>
    void ResetData()
    {
    }

    /// <summary>
    /// カテゴリーを各要素に分ける
    /// </summary>
    void SetupCategorySeparate(List<ChipDictionaryCategoryStruct> categories_)
    {
        // An empty list adds nothing and leaves the hash as it was.
        for (int i = 0; i < categories_.Count; i++)
        {
            // Hashtable.Add throws if two categories share the same attr, and also if attr is
            // null, so each attr may appear only once per reply. chipCategoryHash must already
            // exist before this runs.
            top.chipCategoryHash.Add(categories_[i].attr, categories_[i]);
        }
    }

    /// <summary>
    /// チップ詳細開始
    /// </summary>
    void StartChipDetail()
    {
    }

    /// <summary>
    /// チップ詳細更新
    /// </summary>
    void UpdateChipDetail()
    {
    }

    /// <summary>
    /// チップ詳細終了
    /// </summary>
    void EndChipDetail()
    {
    }

    /// <summary>
    /// チップ詳細メッセージ制御
    /// </summary>
    void MessageControlChipDetail(string message, object parameter)
    {
    }

    /// <summary>
    /// チップビュー状態を切り替える
    /// </summary>
    void ChangeChipViewState()
    {
    }

    /// <summary>
    /// チップ表示開始
    /// </summary>
    void StartChipView()
    {
    }
    void UpdateChipView()
    {
    }
    void EndChipView()
    {
    }

    /// <summary>
    /// チップ詳細選択のメッセージコントロール
    /// </summary>
    void MessageControlChipView(string message, object parameter)
    {
    }

    /// <summary>
    /// チップボタン押下のコールバック
    /// </summary>
    void SelectChipCallback(Parameter.ChipDictionary.ChipDataForDictionary chipData)
    {
    }

    /// <summary>
    /// プレゼント画面開始
    /// </summary>
    void StartPresent()
    {
    }

    /// <summary>
    /// プレゼント更新
    /// </summary>
    void UpdatePresent()
    {
    }

    /// <summary>
    /// プレゼント終了
    /// </summary>
    void EndPresent()
    {
    }

    /// <summary>
    /// プレゼントのメッセージ制御
    /// </summary>
    void MessageControlPresent(string message, object parameter)
    {
    }

    /// <summary>
    /// プレゼントチップ選択コールバック
    /// </summary>
    void SelectPresentChipCallback(Parameter.ChipDictionary.ChipDataForDictionary chipData)
    {
    }

    /// <summary>
    /// セラフィ開始処理.
    /// </summary>
    void StartSeraphy()
    {
    }

    /// <summary>
    /// セラフィ更新処理.
    /// </summary>
    void UpdateSeraphy()
    {
    }

    /// <summary>
    /// セラフィ終了処理.
    /// </summary>
    void EndSeraphy()
    {
    }

    /// <summary>
    /// セラフィのメッセージ制御
    /// </summary>
    void MessageControlSeraphy(string message, object parameter)
    {
    }

    /// <summary>
    /// 所持チップカテゴリ取得
    /// </summary>
    void GetChipDictionary()
    {
    }

    /// <summary>
    /// 初期のセラフィの会話内容取得
    /// </summary>
    void SetFirstSeraphyText()
    {
    }

    /// <summary>
    /// 新規獲得チップの情報取得
    /// </summary>
    void CommCheckNewChipInfo()
    {
    }

    /// <summary>
    /// セラフィ用テキストに変更
    /// </summary>
    void SetSeraphyText(ContentsDatabase.Category _category)
    {
    }

    void SetSeraphyText(ContentsDatabase.Category _category, Parameter.ChipDictionary.ChipDataForDictionary _chipData)
    {
    }

    void SetSeraphyText(ContentsDatabase.Category _category,
        List<Parameter.ChipDictionary.ChipDataForDictionary> _chipDataList)
    {
    }

    /// <summary>
    /// セラフィの表示処理
    /// </summary>
    void SeraphyTextView()
    {
    }

    /// <summary>
    /// ロビートップ開始
    /// </summary>
    void StartTop()
    {
    }

    /// <summary>
    /// ロビートップ更新
    /// </summary>
    void UpdateTop()
    {
    }

    /// <summary>
    /// ロビートップ終了
    /// </summary>
    void EndTop()
    {
    }

    /// <summary>
    /// ロビートップメッセージ制御
    /// </summary>
    void MessageControlTop(string message, object parameter)
    {
    }

    /// <summary>
    /// カテゴリー選択コールバック
    /// </summary>
    /// <param name="name"></param>
    void SelectCategoryCallback(string name, List<Parameter.ChipDictionary.ChipDataForDictionary> _chipList)
    {
    }

    /// <summary>
    /// セラフィルームから抜ける処理
    /// </summary>
    void SetExitSeraphy()
    {
    }

    void ExitSeraphyRoom()
    {
    }

    /// <summary>
    /// チップビュー状態取得
    /// </summary>
    void CommChangeChipViewState()
    {
    }

    #region Communication

    /// <summary>
    /// 新着チップのMasterNOs
    /// </summary>
    void CommGetNewChipMasterNOs()
    {
    }
    void CommGetNewChipMasterNosCallback(CommResult _result, GetNewChipMasterNOsResponse _response)
    {
        // If the request fails, the previous newChipMasterNOs list and the chip new flags stay as
        // they were.
        if (!_result.IsSucceed)
        {
            return;
        }

        // The list is cleared before it is refilled, so repeated replies replace it instead of
        // piling up duplicates.
        newChipMasterNOs.Clear();

        ChipDictionaryCategoryStruct allCategory = MonoBehaviourSingleton<EBCommunicationDataResultUtil>.I.GetAllCategory();
        // All new flags are cleared first, so after this loop exactly the MasterNOs in this reply
        // are marked new.
        allCategory.ClearAllChipNew();

        var res = _response as GetNewChipMasterNOsResponse;
        for (var i = 0; i < res.NewChipMasterNOs.Length; i++)
        {
            Structs.NewChipMasterNOStruct noStruct = res.NewChipMasterNOs[i];

            // Entries with a null chips array are skipped and add no MasterNOs.
            if (noStruct.chips != null)
            {
                for (var j = 0; j < noStruct.chips.Length; j++)
                {
                    Structs.ChipDictionaryStruct noCategory = res.NewChipMasterNOs[i].chips[j];
                    // The same MasterNO is added twice if the reply lists it under two entries,
                    // because nothing here removes duplicates.
                    newChipMasterNOs.Add(noCategory.MasterNO);
                    allCategory.SetChipNewMasterNO(noCategory.MasterNO);
                }
            }
        }
    }

    /// <summary>
    /// 所持チップ情報取得
    /// </summary>
    void CommGetChipDictionary()
    {
    }

    void CommGetChipDictionaryCallback(CommResult _result, GetChipDictionaryResponse _response)
    {
        // Failure or a null dictionary returns early, and then no counts or categories are
        // changed.
        if (!_result.IsSucceed)
        {
            return;
        }

        // The category list from the reply; null means the reply had no usable dictionary.
        List<ChipDictionaryCategoryStruct> _dictionary = _response.GetChipDictionary();
        if (_dictionary == null)
        {
            return;
        }

        // The playable count is set before the categories are stored, so it is already in place
        // when the category hash is filled.
        ChipDictionaryCategoryStruct.SetupPlayableCount(_response.PlayableCount);
        SetupCategorySeparate(_dictionary);

        areaClearNum = 0;
        // areaClearNum always starts at zero here, and presentRest is read from the shared result
        // store rather than from this response.
        presentRest = EBCommunicationDataResultUtil.GetPresentRest();
    }

    void CommCheckNewChipInfoCallback(CommResult _result, CheckNewChipInfoResponse _response)
    {
        // This callback never checks _result, so the response is assumed non-null even on failure.
        AppUtility.Assert(_response != null, "_response != null");

        areaClearNum = 0;
        newCount = _response.NewChips.CategoryNum;
        discover = _response.NewChips.DiscoveryNum;
        presentRest = _response.PresentRest;
        // The state switches to Seraphy before any text is chosen, whatever sState is.
        state = Typedefine.State.Seraphy;

        switch (seraphy.sState)
        {
            // While the check is still running, no text is set here.
            case Seraphy.StateSeraphy.check:
                break;
            case Seraphy.StateSeraphy.checkend:
                // After the check has ended, the prepared text is shown instead of new text being
                // built.
                SeraphyTextView();
                break;
            default:
                // Every state except present announces new chips from events.
                if (seraphy.sState != Seraphy.StateSeraphy.present)
                {
                    SetSeraphyText(ContentsDatabase.Category.Event, EBCommunicationDataResultUtil.GetNewChipInEvent());
                }
                else
                {
                    // 期間限定category.
                    SetSeraphyText(ContentsDatabase.Category.Periodified, EBCommunicationDataResultUtil.GetNewChipInPeriodified());

                    // normal category.
                    SetSeraphyText(ContentsDatabase.Category.Normal, EBCommunicationDataResultUtil.GetNewChipInCategory());
                }
            break;
        }

        // New MasterNOs are requested in every branch, so the new flags are refreshed after each
        // check.
        CommGetNewChipMasterNOs();
    }

    void CommChangeChipViewStateCallback(CommResult _result, ChangeChipViewStateResponse _response)
    {
    }
    #endregion
}
