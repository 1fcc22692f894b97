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
        /// Keyed by category id. It is filled from the dictionary reply, and each id is stored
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
        // シリアライズされるクラスはエンジンが作る
        if (present == null) present = new Present();
        if (seraphy == null) seraphy = new Seraphy();
        ResetData();
        state = new Typedefine.State((int)StateID.Top);
        state.Add(StartTop, UpdateTop, EndTop, MessageControlTop);
        state.Add(StartSeraphy, UpdateSeraphy, EndSeraphy, MessageControlSeraphy);
        state.Add(StartChipView, UpdateChipView, EndChipView, MessageControlChipView);
        state.Add(StartChipDetail, UpdateChipDetail, EndChipDetail, MessageControlChipDetail);
        state.Add(StartPresent, UpdatePresent, EndPresent, MessageControlPresent);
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
        state.Update();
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
        state.MessageControl(message, parameter);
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
        CommHandler.Instance.GotoTitleScene();
    }

    /// <summary>
    /// ロビーシーンへ遷移
    /// </summary>
    private void GotoLobbyScene()
    {
        GotoNextScene("LobbyScene", SceneRequest.Lobby.ReturnToTop, false);
    }

    /// <summary>
    /// データリセット
    /// </summary>
    void ResetData()
    {
        top.chipCategoryHash = new Hashtable();
        newChipMasterNOs.Clear();
    }

    /// <summary>
    /// カテゴリーを各要素に分ける
    /// </summary>
    void SetupCategorySeparate(List<ChipDictionaryCategoryStruct> categories_)
    {
        // An empty list adds nothing and leaves the hash as it was.
        for (int i = 0; i < categories_.Count; i++)
        {
            // Hashtable.Add throws if two categories share the same id, so each id may appear
            // only once per reply. chipCategoryHash must already
            // exist before this runs.
            top.chipCategoryHash.Add(categories_[i].id, categories_[i]);
        }
    }

    /// <summary>
    /// チップを各カテゴリに分ける: bit i of a chip's categoryBit is the i-th dictionary category
    /// (通常、期間限定、イベント), which is also the id of that category in the reply.
    /// </summary>
    void SetupChipSeparate(List<ChipDictionaryParam> chips_)
    {
        EBCommunicationDataResultUtil.NewChips.Clear();
        for (int i = 0; i < chips_.Count; i++)
        {
            Parameter.ChipDictionary.ChipDataForDictionary chip = new Parameter.ChipDictionary.ChipDataForDictionary
            {
                masterNO = chips_[i].masterno,
                baseData = new Parameter.Item.Chip.BaseData { ItemNO = chips_[i].masterno, Name = chips_[i].name, Rarity = chips_[i].rarity },
                chipState = chips_[i].chipState,
                categoryBit = chips_[i].categoryBit,
                limitBit = chips_[i].limitDetailBit,
            };
            for (int bit = 0; bit <= ContentsDatabase.Category.Event - ContentsDatabase.Category.Normal; bit++)
            {
                if ((chip.categoryBit & (1 << bit)) == 0) continue;
                ContentsDatabase.Category category = ContentsDatabase.Category.Normal + bit;
                if (!EBCommunicationDataResultUtil.NewChips.ContainsKey(category))
                {
                    EBCommunicationDataResultUtil.NewChips[category] = new List<Parameter.ChipDictionary.ChipDataForDictionary>();
                }
                EBCommunicationDataResultUtil.NewChips[category].Add(chip);
            }
        }
    }

    /// <summary>
    /// チップ詳細開始: the chip looked at stops being new.
    /// </summary>
    void StartChipDetail()
    {
        Parameter.ChipDictionary.ChipDataForDictionary chip = chipDetail.chipData;
        Debug.Log("[dictionary] chip " + chip.masterNO + ": " + chip.baseData.Name + " rarity " + chip.baseData.Rarity);
        ChangeChipViewState();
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
        if (message == "Return")
        {
            state.Next((int)StateID.ChipView);
        }
    }

    /// <summary>
    /// チップビュー状態を切り替える
    /// </summary>
    void ChangeChipViewState()
    {
        CommChangeChipViewState();
    }

    /// <summary>
    /// チップ表示開始: the category's chips, the new ones marked.
    /// </summary>
    void StartChipView()
    {
        List<long> newMasterNOs = MonoBehaviourSingleton<EBCommunicationDataResultUtil>.I.GetAllCategory().NewMasterNOs;
        chipView.newOpen = chipView.chipList.Exists(chip => newMasterNOs.Contains(chip.masterNO));
        Debug.Log("[dictionary] " + chipView.windowTitle + ": " + string.Join(", ", chipView.chipList.ConvertAll(
            chip => chip.masterNO + " " + chip.baseData.Name + (newMasterNOs.Contains(chip.masterNO) ? " NEW" : "")).ToArray()));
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
        if (message == "Return")
        {
            state.Next((int)StateID.Top);
            return;
        }
        // A chip's master number picks that chip of the list.
        Parameter.ChipDictionary.ChipDataForDictionary chipData = chipView.chipList.Find(chip => chip.masterNO.ToString() == message);
        if (chipData != null)
        {
            SelectChipCallback(chipData);
        }
    }

    /// <summary>
    /// チップボタン押下のコールバック
    /// </summary>
    void SelectChipCallback(Parameter.ChipDictionary.ChipDataForDictionary chipData)
    {
        chipDetail.chipData = chipData;
        state.Next((int)StateID.ChipDetail);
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
        CommCheckNewChipInfo();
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
        if (message == "Return")
        {
            state.Next((int)StateID.Top);
        }
    }

    /// <summary>
    /// 所持チップカテゴリ取得
    /// </summary>
    void GetChipDictionary()
    {
        CommGetChipDictionary();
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
        CommHandler.Instance.CheckNewChipInfo(LobbyScene.CharaNO, CommCheckNewChipInfoCallback);
    }

    /// <summary>
    /// セラフィ用テキストに変更: she names the category's new chips.
    /// </summary>
    void SetSeraphyText(ContentsDatabase.Category _category)
    {
        speaker = _category + "の新しいチップはありません";
        SeraphyTextView();
    }

    void SetSeraphyText(ContentsDatabase.Category _category, Parameter.ChipDictionary.ChipDataForDictionary _chipData)
    {
        speaker = _category + "の新しいチップ: " + _chipData.baseData.Name;
        SeraphyTextView();
    }

    void SetSeraphyText(ContentsDatabase.Category _category,
        List<Parameter.ChipDictionary.ChipDataForDictionary> _chipDataList)
    {
        if (_chipDataList.Count == 0)
        {
            SetSeraphyText(_category);
            return;
        }
        speaker = _category + "の新しいチップ: " + string.Join(", ", _chipDataList.ConvertAll(chip => chip.baseData.Name).ToArray());
        SeraphyTextView();
    }

    /// <summary>
    /// セラフィの表示処理: her text, with the counts of the last reply.
    /// </summary>
    void SeraphyTextView()
    {
        string text = speaker + " (新着 " + newCount + " / 発見 " + discover + " / プレゼント残り " + presentRest + ")";
        Debug.Log("[seraphy] " + text);
        if (seraphy.balloon != null)
        {
            seraphy.balloon.SetBalloon("セラフィ", text);
        }
    }

    /// <summary>
    /// ロビートップ開始
    /// </summary>
    void StartTop()
    {
        // 返答ごとにカテゴリを作り直す
        ResetData();
        GetChipDictionary();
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
        if (message == "GoLobby")
        {
            GotoLobbyScene();
        }
        else if (message == "Seraphy")
        {
            state.Next((int)StateID.Seraphy);
        }
        else
        {
            // A category's name opens its chips.
            foreach (ChipDictionaryCategoryStruct category in top.chipCategoryHash.Values)
            {
                if (category.name != message) continue;
                List<Parameter.ChipDictionary.ChipDataForDictionary> chips;
                EBCommunicationDataResultUtil.NewChips.TryGetValue(ContentsDatabase.Category.Normal + category.id, out chips);
                SelectCategoryCallback(category.name, chips ?? new List<Parameter.ChipDictionary.ChipDataForDictionary>());
            }
        }
    }

    /// <summary>
    /// カテゴリー選択コールバック
    /// </summary>
    /// <param name="name"></param>
    void SelectCategoryCallback(string name, List<Parameter.ChipDictionary.ChipDataForDictionary> _chipList)
    {
        chipView.windowTitle = name;
        chipView.chipList = _chipList;
        state.Next((int)StateID.ChipView);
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
    /// チップビュー状態取得: sends the chip of the detail as looked at.
    /// </summary>
    void CommChangeChipViewState()
    {
        CommHandler.Instance.ChangeChipViewState(LobbyScene.CharaNO, new long[] { chipDetail.chipData.masterNO }, CommChangeChipViewStateCallback);
    }

    #region Communication

    /// <summary>
    /// 新着チップのMasterNOs
    /// </summary>
    void CommGetNewChipMasterNOs()
    {
        CommHandler.Instance.GetNewChipMasterNOs(LobbyScene.CharaNO, CommGetNewChipMasterNosCallback);
    }
    void CommGetNewChipMasterNosCallback(CommResult _result, GetNewChipMasterNOsResponse _response)
    {
        // If the request fails, the previous newChipMasterNOs list and the chip new flags stay as
        // they were.
        if (_result.resultID != CommManager.ResultID.SUCCESS)
        {
            return;
        }

        // The list is cleared before it is refilled, so repeated replies replace it instead of
        // piling up duplicates.
        newChipMasterNOs.Clear();

        var allCategory = MonoBehaviourSingleton<EBCommunicationDataResultUtil>.I.GetAllCategory();
        // All new flags are cleared first, so after this loop exactly the MasterNOs in this reply
        // are marked new.
        allCategory.ClearAllChipNew();

        var res = _response as GetNewChipMasterNOsResponse;
        for (var i = 0; i < res.newChipList.Count; i++)
        {
            // The same MasterNO is added twice if the reply lists it twice, because nothing here
            // removes duplicates.
            newChipMasterNOs.Add(res.newChipList[i]);
            allCategory.SetChipNewMasterNO(res.newChipList[i]);
        }
    }

    /// <summary>
    /// 所持チップ情報取得
    /// </summary>
    void CommGetChipDictionary()
    {
        CommHandler.Instance.GetChipDictionary(LobbyScene.CharaNO, CommGetChipDictionaryCallback);
    }

    void CommGetChipDictionaryCallback(CommResult _result, GetChipDictionaryResponse _response)
    {
        // Failure or a null dictionary returns early, and then no counts or categories are
        // changed.
        if (_result.resultID != CommManager.ResultID.SUCCESS)
        {
            return;
        }

        // The category list from the reply; null means the reply had no usable dictionary.
        List<ChipDictionaryCategoryStruct> _dictionary = _response.categories;
        if (_dictionary == null)
        {
            return;
        }

        // The discovered count is set before the categories are stored, so it is already in place
        // when the category hash is filled.
        discover = _response.discover;
        SetupCategorySeparate(_dictionary);
        SetupChipSeparate(_response.chipList ?? new List<ChipDictionaryParam>());

        areaClearNum = 0;
        // areaClearNum always starts at zero here.
        presentRest = _response.presentRest;
    }

    void CommCheckNewChipInfoCallback(CommResult _result, CheckNewChipInfoResponse _response)
    {
        // A failed check leaves the counts and the state as they were.
        AppUtility.Assert(_response != null, "_response != null");
        if (_result.resultID != CommManager.ResultID.SUCCESS)
        {
            return;
        }

        areaClearNum = 0;
        newCount = _response.newCount;
        discover = _response.discover;
        presentRest = _response.presentRest;
        // The state switches to Seraphy before any text is chosen, whatever sState is.
        state.Next((int)StateID.Seraphy);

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
        // Once the server has it, the chip is no longer new here either.
        if (_result.resultID != CommManager.ResultID.SUCCESS)
        {
            return;
        }
        MonoBehaviourSingleton<EBCommunicationDataResultUtil>.I.GetAllCategory().NewMasterNOs.Remove(chipDetail.chipData.masterNO);
        if (newChipMasterNOs.Remove(chipDetail.chipData.masterNO))
        {
            newCount--;
        }
    }
    #endregion
}
