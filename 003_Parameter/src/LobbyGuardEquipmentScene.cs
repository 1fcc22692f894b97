using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Talreria.Common.O;
using Talreria.Common.O.Response;
using _PDefinition;
using PresetResource;

public partial class LobbyGuardEquipmentScene : MenuBaseScene
{
    const int guardEquipKindNum = 7;
    enum StateID
    {
        GuardSetting,

        Max,
        None = -1
    }

    Typedefine.State state;

    [SerializeField]
    GameObject EquipmentMenuAll;

    [SerializeField]
    GameObject FooterReturnButton;

    [SerializeField]
    GameObject FooterRightButton;

    [SerializeField]
    Texture2D QuestCounterBG;

    [SerializeField]
    Font RequestTargetFont;

    bool bTest;

    [SerializeField]
    GuardSetting guardSetting;

    bool isCostumeParts;

    static readonly GuardChipData[] GuardChipDataTbl = new GuardChipData[]
    {
        new GuardChipData("All", ConstGuard.CandidateListState.GUARD,
                                 StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 100)),
        new GuardChipData("Head", ConstGuard.CandidateListState.HEAD,
                                  StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 101)),
        new GuardChipData("Body", ConstGuard.CandidateListState.BODY,
                                  StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 102)),
        new GuardChipData("Arm", ConstGuard.CandidateListState.ARMS,
                                 StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 103)),
        new GuardChipData("Weist", ConstGuard.CandidateListState.WAIST,
                                   StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 104)),
        new GuardChipData("Leg", ConstGuard.CandidateListState.LEG,
                                 StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 105)),
        new GuardChipData("OK", ConstGuard.CandidateListState.MAX),
    };

    static readonly GuardChipData[] GuardChipDataLongPressTbl = new GuardChipData[]
    {
        new GuardChipData("Head", ConstGuard.CandidateListState.HEAD_MAX),
        new GuardChipData("Body", ConstGuard.CandidateListState.BODY_MAX),
        new GuardChipData("Arm", ConstGuard.CandidateListState.ARMS_MAX),
        new GuardChipData("Weist", ConstGuard.CandidateListState.WAIST_MAX),
        new GuardChipData("Leg", ConstGuard.CandidateListState.LEG_MAX),
    };

    long selectedEquipID;
    int paletteIdx;
    ConstGuard.CandidateListState listState;


    enum DisplayState
    {
        main,
        selectWindow,
        equip,
        detailFromMain,
        detailFromWindow
    }
    DisplayState displayState;
    WeaponWindow currentWindow;

    Dictionary<long, uint> changeFavoriteList;

    List<Parameter.Item.Equipment> guardBak;
    string currentGuideMsg;
    string beforeGuideMsg;

    bool allowTap;

    [Serializable]
    class GuardSetting
    {
        public GameObject windowGuard;
        public GuardWindowTop windowTop;
        public GuardWindowStatus windowStatus;
        public ItemDetailWindowUI itemDetailWindow;
        public WeaponWindow itemSelectWindowPrefab;
    }

    class GuardChipData
    {
        public string chipName;
        public ConstGuard.CandidateListState listState;
        public string guideAssign;

        public GuardChipData(string _chipName, ConstGuard.CandidateListState _listState)
        {
            chipName = _chipName;
            listState = _listState;
        }

        public GuardChipData(string _chipName, ConstGuard.CandidateListState _listState, string _guideAssign)
        {
            chipName = _chipName;
            listState = _listState;
            guideAssign = _guideAssign;
        }
    }

    protected override void CallAwake()
    {
        // One Start/Update/End/MessageControl set per StateID: the guard setting, once the character's equipment is read.
        state = new Typedefine.State((int)StateID.None);
        state.Add(StartGuardSetting, UpdateGuardSetting, EndGuardSetting, MessageControlGuardSetting);


#if AllResident
        Configuration.OptionSetting.LoadOption(AssetManager.AssetOption.Resident);

        //cacheセットアップ
        Configuration.PlayerCacheSetup();
#endif


#if UseMem
        integrity_check = MemoryProtection.integrity_create();
        MemoryProtection.integrity_save(integrity_check);
#endif
    }

    protected override void CallStart()
    {
        // The character's equipment as the server keeps it goes on the preset before the screen opens.
        RebootStartupManager.RefreshExecute(this, (CommResult _result, object obj) =>
        {
            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                GuardPresetController.Load(paletteIdx, ((GetCharaInfoResponse)obj).charaDetailInfo.equip);
                Debug.Log("[guard] parts: " + string.Join(", ", Array.ConvertAll(GuardPresetController.Get(paletteIdx), _part => _part.ItemNO)));
                ResetData();
            }
        });
    }

    protected override void CallUpdate()
    {
        //シーン更新
        state.Update();
    }

    private void LateUpdate()
    {
    }

    protected override void CallMessage(string message, object parameter)
    {
        //メッセージ呼び出し
        state.MessageControl(message, parameter);
    }

    void GotoLobbyScene(bool bTop)
    {
        StopAllCoroutines();

        GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToEquipmentTop, false);

        MainAudio.Instance().BGM_PlayLobby();
    }

    void GotoQuestScene()
    {
        StopAllCoroutines();

        GotoNextScene("LobbyQuestScene", false);
    }

    void GotoTitleScene()
    {
        StopAllCoroutines();

        GotoNextScene("TitleScene", false);
    }

    void ResetData()
    {
        guardSetting.windowTop.Show();

        FooterReturnButton.SetActive(true);
        FooterRightButton.SetActive(true);

        state.Next((int)StateID.GuardSetting);
    }

    void StartGuardSetting()
    {
        InitGuardState();
        guardSetting.windowStatus.SetViewAttackStatus();
        guardSetting.windowGuard.SetActive(true);
    }

    void UpdateGuardSetting()
    {

    }

    void EndGuardSetting()
    {
    }

    void MessageControlGuardSetting(string message, object parameter)
    {
        switch (message)
        {
            case "OnReturn":
                OnReturnButton(message);
                break;

            case "EquipEquipment":
                EquipEquipment((long)parameter);
                break;

            case "SelectGuard":
                SelectGuard((long)parameter);
                break;

            case "ViewDetailGuard":
                ViewDetailGuard((long)parameter);
                break;

            case "FavoriteGuard":
                FavoriteGuard((long)parameter);
                break;

            case "FavoriteReleaseGuard":
                FavoriteReleaseGuard((long)parameter);
                break;

            case "OnMenuSelect":
                // The part picked on the top, by its row's name.
                GuardChipData picked = Array.Find(GuardChipDataTbl, _data => _data.chipName == (string)parameter);
                if (picked == null || picked.listState == ConstGuard.CandidateListState.MAX)
                {
                    Debug.LogError("Value Out of Range: " + parameter);
                    break;
                }
                ChangeCandidateList(picked.listState);
                break;

            case "StartGameButton":
                break;

            case "OnReady":
                break;

        }
    }

    void InitGuardState()
    {
        // The row of the list shown; the All row when the list is none of the parts.
        GuardChipData chipData = Array.Find(GuardChipDataTbl, _data => _data.listState == listState) ?? GuardChipDataTbl[0];

        guardSetting.windowTop.MessageContorol(chipData.chipName);
    }

    void OnReturnButton(string message)
    {
        GotoLobbyScene(false);
    }

    void EquipEquipment(long equipID)
    {
        guardSetting.itemDetailWindow.gameObject.SetActive(false);

        // すでに同じチップを装備しているかチェック
        if (GuardPresetController.IsDuplicateItem(paletteIdx, selectedEquipID, equipID))
        {
            //0 同じアイテムを複数装備することはできません
            string body = StringTable.Get(STRING_CATEGORY.EQUIPMENT_MOBILE_SUIT, 0);
            string menu0 = StringTable.Get(STRING_CATEGORY.SIMPLE, 0); // 閉じる

            Dialog.Create(DialogManager.DialogType.Message).Message(body).Ok(menu0, null).Open();
        }
        else
        {
            CommGuardEquip commGuardEquip = new CommGuardEquip(name, name);
            // From the main list the lobby follows the reply: a request still waiting out the comm
            // handler's interval would give way to the lobby's own.
            bool toLobby = displayState == DisplayState.main;
            commGuardEquip.Request(listState, equipID, paletteIdx, true, (result, response) =>
            {
                if (toLobby && result.resultID == CommManager.ResultID.SUCCESS)
                {
                    GotoLobbyScene(bTop: false);
                }
            });

            switch (displayState)
            {
                case DisplayState.main:
                    break;

                case DisplayState.selectWindow:
                    ChangeWindow(null);
                    break;

                default:
                    Debug.LogWarning("Error");
                    break;
            }
        }
    }

    void SelectGuard(long equipID)
    {
        // ガードパレット画面のガード枠のリストの場合は装備処理を行う
        if (displayState == DisplayState.main)
        {
            EquipEquipment(equipID);
        }
        else
        {
            switch (displayState)
            {
                case DisplayState.selectWindow:
                    ChangeWindow(() => {
                        StartGuardSetting();

                        guardSetting.windowTop.EquipmentGuard(equipID, listState);

                        GotoLobbyScene(bTop: false);
                    });
                    break;

                default:
                    Debug.LogWarning("Error");
                    break;
            }
        }
    }

    void ViewDetailGuard(long equipID)
    {
        ViewDetailGuard(equipID, listState);
    }

    // 専用表示の際にはitemではなくitemの可変部位を表示させるため専用処理で詳細表示を行う
    void ViewDetailGuard(long equipID, ConstGuard.CandidateListState _listState)
    {
        switch (displayState)
        {
            case DisplayState.main:
                displayState = DisplayState.detailFromMain;
                break;

            case DisplayState.selectWindow:
                displayState = DisplayState.detailFromWindow;
                break;

            default:
                break;
        }
        guardSetting.itemDetailWindow.gameObject.SetActive(true);
    }

    void FavoriteGuard(long weaponID)
    {
        ChangeFavoriteItem((uint)weaponID, false);
    }

    void FavoriteReleaseGuard(long weaponID)
    {
        ChangeFavoriteItem((uint)weaponID, false);
    }

    void SaveEquipment(bool gotoTop)
    {
        guardSetting.windowGuard.SetActive(false);
        GuardPresetController.PostData(paletteIdx);

        ChangeFavoriteItem((uint)selectedEquipID, gotoTop);
    }

    void ChangeFavoriteItem(uint charaNO, bool gotoTop)
    {
        if (isCostumeParts)
        {
            // The preset goes to the server; the lobby follows its reply.
            GuardPresetController.PostData(paletteIdx, (res, response) =>
            {
                GotoLobbyScene(bTop: gotoTop);
            });
        }
    }

    void ChangeCandidateList(ConstGuard.CandidateListState _state)
    {
        CreateCacheEquipData();

        listState = _state;

        guardSetting.itemDetailWindow.gameObject.SetActive(false);

        InitGuardState();
    }

    void CreateCacheEquipData()
    {
        // 現在の枠キャッシュの生成
        guardBak = new List<Parameter.Item.Equipment>(GuardPresetController.Get(paletteIdx));
    }

    void ChangeWindow(Action _callback)
    {
        FooterReturnButton.SetActive(_callback == null);
        FooterRightButton.SetActive(_callback == null);

        guardSetting.itemDetailWindow.gameObject.SetActive(false);

        if (null != currentWindow)
        {
            currentWindow.Hide();
        }

        if (null != _callback)
        {
            _callback();
            displayState = DisplayState.main;
        }
        else
        {
            // The item list of the part picked.
            if (null != guardSetting.itemSelectWindowPrefab)
            {
                guardSetting.itemSelectWindowPrefab.Show();

                currentWindow = guardSetting.itemSelectWindowPrefab;

                displayState = DisplayState.selectWindow;
            }
        }

    }
}
